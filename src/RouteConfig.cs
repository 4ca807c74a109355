/*
 * Registers friendly-URL routing with a custom resolver and keeps automatic redirects off.
 */
using Microsoft.AspNet.FriendlyUrls;
using System.Web;
using System.Web.Routing;

namespace SuJuWeb1
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            var settings = new FriendlyUrlSettings();
            // With redirects off, links such as page.aspx?song=... are served as written.
            settings.AutoRedirectMode = RedirectMode.Off;
            routes.EnableFriendlyUrls(settings, new MyWebFormsFriendlyUrlResolver());
        }
    }
}
