/*
 * Works out whether the current request renders the mobile or the desktop view, and builds a link
 * to the other view through the FriendlyUrls switch-view route. The link carries the current URL
 * as ReturnUrl. If that route is not registered, the control hides itself and SwitchUrl stays
 * null.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;
using Microsoft.AspNet.FriendlyUrls;

namespace SuJuWeb1
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            bool isMobile = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(this.Context));
            CurrentView = isMobile ? "Mobile" : "Desktop";
            AlternateView = isMobile ? "Desktop" : "Mobile";

            // Determine the URL to switch the view
            string SwitchViewRouteName = "AspNet.FriendlyUrls.SwitchView";
            RouteBase routeBase = RouteTable.Routes[SwitchViewRouteName];
            // The route table indexer returns null for a name that is not registered.
            if (routeBase == null)
            {
                this.Visible = false;
            }
            else
            {
                string switchViewUrl = GetRouteUrl(SwitchViewRouteName, new { view = AlternateView, force = true });
                // Encoding keeps the raw URL's own ? and & inside a single value; for example,
                // /page.aspx?song=a becomes %2fpage.aspx%3fsong%3da.
                switchViewUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
                SwitchUrl = switchViewUrl;
            }
        }
    }
}
