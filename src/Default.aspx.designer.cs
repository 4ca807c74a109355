namespace SuJuWeb1
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
