CREATE TABLE song_lyrics (
    name NVARCHAR(100) NOT NULL,
    name_desc NVARCHAR(200),
    singer NVARCHAR(100),
    release NVARCHAR(50),
    Refrain NVARCHAR(1000),
    singer_img NVARCHAR(200),
    lyrics NVARCHAR(4000)
);
