namespace SuJuWeb1
{
    public partial class SiteMaster
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
