/*
 * Builds SqlDataSource objects from a named connection string in the application configuration and
 * runs SELECT queries through them. Select_Site picks the connection-string name, DataSourceConfig
 * sets the connection, provider and SQL text, and _Data_DV runs the select and returns the rows as
 * a DataView.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;


public class DBConn
{
    protected string Select_Site(String site)
    {
        // Every site code, including the default "D", resolves to the same configuration entry.
        switch (site)
        {
            case "D":
                return "SUJUConnectionString";

        }

        return "SUJUConnectionString";
    }

    public SqlDataSource DataSourceConfig(string arg_query,string site="D")
    {
        string db_constr = Select_Site(site);
        // A missing entry makes this null, and the next line then throws.
        ConnectionStringSettings connectionSettings = ConfigurationManager.ConnectionStrings[db_constr];
        SqlDataSource ds = new SqlDataSource();
        ds.ConnectionString = connectionSettings.ConnectionString;
        ds.ProviderName = connectionSettings.ProviderName;
        // DataSet mode makes Select return a DataView, which the casts rely on.
        ds.DataSourceMode = SqlDataSourceMode.DataSet;
        ds.SelectCommand = arg_query;
        ds.InsertCommand = arg_query;
        ds.UpdateCommand = arg_query;
        ds.DeleteCommand = arg_query;
        return ds;
    }

    public DataView _Data_DV(string SQL)
    {
        SqlDataSource ds = DataSourceConfig(SQL);
        return (DataView)ds.Select(DataSourceSelectArguments.Empty);
    }
}
