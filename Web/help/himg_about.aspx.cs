/*
 * On first load, takes the first record from the info list, fetches it again by its Id, and shows
 * its AboutUs text in lblAbout.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class help_himg_about : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // An empty list makes the [0] index throw.
            Model.WebButtomInfo model1 = BLL.WebButtomInfoManager.GetWebButtomInfos()[0];
            Model.WebButtomInfo model = BLL.WebButtomInfoManager.GetWebButtomInfoById(model1.Id);          
            this.lblAbout.Text = model.AboutUs;
        }
    }
}
