/*
 * Code-behind for the mobile master page, with an empty load handler.
 */
using System;
using System.Web;
using System.Web.UI;

namespace SuJuWeb1
{
    public partial class Site_Mobile : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }

}
