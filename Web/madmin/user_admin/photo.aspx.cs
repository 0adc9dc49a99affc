/*
 * On first load, reads the photoId query value, fetches that Sq_photo and shows its Imgname in the
 * photoname label and its Photoimg file, under the club image folder, in Image1. The session admin
 * is copied into view state; with no session admin, a script alert sends the browser to the member
 * login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_user_admin_photo : System.Web.UI.Page
{
    private Model.Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)this.ViewState["loginUser"];
        }
        set
        {
            this.ViewState["loginUser"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            LoginUser = (Model.Mo_AdminInfo)Session["LoginUserAdmin"];
            // int.Parse throws when photoId is absent or not a number.
            Model.Sq_photo sq_p = BLL.Sq_photoManager.GetSq_photoById(int.Parse(Request.QueryString["photoId"]));
            photoname.Text = sq_p.Imgname;
            Image1.ImageUrl = "../../userImg/clubimg/"+sq_p.Photoimg;
        }
    }
}
