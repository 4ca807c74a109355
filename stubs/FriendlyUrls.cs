// Stand-in for Microsoft.AspNet.FriendlyUrls, which no package registry here serves: extensionless
// URLs for the .aspx pages, the desktop/mobile view switch and the .Mobile master of the mobile view.
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// This stub has only Off, unlike the library, which also has Temporary and Permanent.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlExtensions
    {
        // Redirects are off, so "page.aspx" is served as it is, beside its extensionless URL.
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings, WebFormsFriendlyUrlResolver resolver)
        {
            // The settings argument goes unused in this stub, unlike the library, which reads
            // AutoRedirectMode.
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}/{force}", new SwitchViewHandler()));
            routes.Add(new FriendlyUrlRoute(resolver));
        }
    }

    class FriendlyUrlRoute : RouteBase, IRouteHandler
    {
        readonly WebFormsFriendlyUrlResolver resolver;

        public FriendlyUrlRoute(WebFormsFriendlyUrlResolver resolver)
        {
            this.resolver = resolver;
        }

        public override RouteData GetRouteData(HttpContextBase context)
        {
            string page = resolver.ResolvePage(context.Request.AppRelativeCurrentExecutionFilePath);
            if (page == null)
                return null;
            RouteData data = new RouteData(this, this);
            data.DataTokens["page"] = page;
            return data;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            return null;
        }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            Page page = (Page)BuildManager.CreateInstanceFromVirtualPath((string)requestContext.RouteData.DataTokens["page"], typeof(Page));
            if (WebFormsFriendlyUrlResolver.IsMobileView(requestContext.HttpContext))
                page.PreInit += delegate
                {
                    // Site.Master gives Site.Mobile.master, where that file exists.
                    if (page.MasterPageFile == null)
                        return;
                    string mobile = Path.ChangeExtension(page.MasterPageFile, ".Mobile.master");
                    if (HostingEnvironment.VirtualPathProvider.FileExists(mobile))
                        page.MasterPageFile = mobile;
                };
            return page;
        }
    }

    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            RouteValueDictionary values = context.Request.RequestContext.RouteData.Values;
            if (bool.Parse((string)values["force"]))
                context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)values["view"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/", false);
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "FriendlyUrls.View";

        // The view chosen through the switch, else the browser's own.
        public static bool IsMobileView(HttpContextBase context)
        {
            HttpCookie chosen = context.Request.Cookies[ViewCookie];
            return chosen != null ? chosen.Value == "Mobile" : context.Request.Browser.IsMobileDevice;
        }

        // "~/About" gives "~/About.aspx" and "~/" gives "~/Default.aspx"; null where there is no such page.
        public virtual string ResolvePage(string path)
        {
            // Only the whole path maps to a page here, so "~/About/5" gives null unless
            // About/5.aspx exists, unlike the library, which tries shorter paths and passes the
            // rest on as URL segments.
            string page = (path.EndsWith("/") ? path + "Default" : path) + ".aspx";
            return HostingEnvironment.VirtualPathProvider.FileExists(page) ? page : null;
        }
    }
}
