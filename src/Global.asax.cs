/*
 * Hands the global route table to RouteConfig.RegisterRoutes once, when the application starts.
 */
using System;
using System.Web;
using System.Web.Routing;

namespace SuJuWeb1
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
