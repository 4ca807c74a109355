// Stand-in for SQL Server, which can't be had here: an ADO.NET provider that runs the site's T-SQL
// on the SQLite file that the connection string names, through Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServerOnSqlite : DbProviderFactory
    {
        public static readonly SqlServerOnSqlite Instance = new SqlServerOnSqlite();

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new Adapter();
        }

        class Adapter : DbDataAdapter
        {
            protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
            {
                // [database].[schema].[table] is that table of the SQLite file.
                command.CommandText = Regex.Replace(command.CommandText, @"(\[\w+\]\.){2}(\[\w+\])", "$2");
                return base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
            }
        }
    }
}
