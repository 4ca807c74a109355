/*
 * Code-behind for the desktop master page; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;

namespace SuJuWeb1
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

  
    }

}
