/*
 * Shows one song's details: the song query value is looked up through Biz, and the first matching
 * row fills the name, singer, release and lyrics labels and the singer image. With no match, or a
 * failed query that returns null, the controls keep their markup values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace SuJuWeb1
{
    public partial class page : System.Web.UI.Page
    {
        Biz _Biz = new Biz();
        public string song;
        protected void Page_Load(object sender, EventArgs e)
        {
             song = Request.QueryString["song"];
            if (!IsPostBack)
            {
                SetData();
            }
        }

        public void SetData()
        {
            DataView dv = _Biz.GetLyrics(song);
            if (dv!=null)
            {
                if (dv.ToTable().Rows.Count>0)
                {
                    // Only the first row is used when several rows share the name.
                    var dr = dv.ToTable().Rows[0];
                    lblName.Text = dr["name_desc"].ToString();
                    lblSinger.Text = dr["singer"].ToString();
                    lblRelease.Text = dr["release"].ToString();
                    lblLyrics.Text = dr["lyrics"].ToString();
                    imgSinger.Src = string.Format("assets/images/{0}", dr["singer_img"].ToString());
                }
            }

        }
}
}
