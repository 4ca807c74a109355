/*
 * A thin layer in which each method forwards to the matching Dao query and passes on its DataView,
 * or null, unchanged.
 */
using System.Web;
using System.Data;

namespace SuJuWeb1
{
    public class Biz
    {
        Dao _Dao = new Dao();
        public DataView GetLyrics(string name)
        {
            return _Dao.GetLyrics(name);
        }

        public DataView GetAll()
        {
            return _Dao.GetAll();
        }



    }
}
