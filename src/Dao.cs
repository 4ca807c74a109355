/*
 * Runs the song_lyrics queries for Biz and inherits its connection setup from DBConn. GetLyrics
 * fetches the rows whose name equals the given value, and GetAll fetches every row. Both catch any
 * exception, write it to Trace, and return null instead of throwing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;

namespace SuJuWeb1
{
    public class Dao : DBConn
    {
        public DataView GetLyrics(string name)
        {
            try
            {
                string query = @"SELECT * FROM [SUJU].[dbo].[song_lyrics] where name = @name ";
                SqlDataSource ds = DataSourceConfig(query);
                // The value is bound to @name as a parameter, so quotes in a name cannot change
                // the SQL text.
                ds.SelectParameters.Add("name", name);
                ds.DataBind();
                return (DataView)ds.Select(DataSourceSelectArguments.Empty);
            }
            catch (Exception EX)
            {
                System.Diagnostics.Trace.TraceError(EX.ToString());
                // Failures are logged; callers must treat null as "no data".
                return null;
            }
        }

        public DataView GetAll()
        {
            try
            {
                // The query has no WHERE or ORDER BY clause, so rows come back in whatever order
                // the database returns them.
                string query = @"SELECT * FROM [SUJU].[dbo].[song_lyrics] ";
                SqlDataSource ds = DataSourceConfig(query);
                ds.DataBind();
                return (DataView)ds.Select(DataSourceSelectArguments.Empty);
            }
            catch (Exception EX)
            {
                System.Diagnostics.Trace.TraceError(EX.ToString());
                return null;
            }
        }

    }
}
