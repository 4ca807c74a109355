namespace SuJuWeb1
{
    public partial class page
    {
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgSinger;
        protected global::System.Web.UI.WebControls.Label lblSinger;
        protected global::System.Web.UI.WebControls.Label lblRelease;
        protected global::System.Web.UI.WebControls.Label lblLyrics;
    }
}
