using System.Web;
using System.Data;

namespace SuJuWeb1
{
    /// <summary>
    /// Pass-through layer between pages and Dao.
    /// </summary>
    public class Biz
    {
        Dao _Dao = new Dao();
        public DataView GetLyrics(string name)
        {
            // Null when the query failed.
            DataView dv = _Dao.GetLyrics(name);
            return dv;
        }

        public DataView GetAll()
        {
            DataView dv = _Dao.GetAll();
            return dv;
        }



    }
}
