/*
 * Renders the home page's song list: on the first request it fetches all lyric rows through Biz
 * and appends one HTML card per row to Literal1. Each card links to page.aspx with the row's name
 * as the song query value, which page.aspx then uses to look up the lyrics.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace SuJuWeb1
{
    public partial class _Default : Page
    {
        Biz _Biz = new Biz();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Text is appended with +=, so cards are built only on the first request and are not
            // added again on postback.
            if (!IsPostBack)
            {
                SetData();
            }
        }

        public void SetData()
        {
           
            DataView dv = _Biz.GetAll();
            if (dv != null)
            {
                foreach (DataRowView dr in dv)
                {
                    var name = dr["name"].ToString();
                    var name_desc = dr["name_desc"].ToString();
                    var singer = dr["singer"].ToString();
                    var release = dr["release"].ToString();
                    var refrain = dr["Refrain"].ToString();
                    var singer_img = dr["singer_img"].ToString();
                    // {0} is the name in both links, {1} is name_desc as the title, {2} the
                    // singer, {3} the release, {4} the refrain and {5} the image file; for
                    // example, singer_img "a.jpg" gives src assets/images/a.jpg.
                    Literal1.Text += string.Format(@"<div class=""col-lg-4 mb-4""><div class=""post-entry-alt""><div class=""excerpt""><h2><a href=""page.aspx?song={0}"">{1}</a></h2><div class=""post-meta align-items-center text-left clearfix""><figure class=""author-figure mb-0 me-3 float-start""><img src=""assets/images/{5}"" alt=""Image"" class=""img-fluid""></figure><span class=""d-inline-block mt-1"">By <a href=""#"">{2}</a></span><span>&nbsp;-&nbsp; {3}</span></div><p>{4}</p><p><a href=""page.aspx?song={0}"" class=""read-more"">Continue Reading</a></p></div></div></div>",name,name_desc,singer,release,refrain,singer_img);

                }
            }

        }
    }
}
