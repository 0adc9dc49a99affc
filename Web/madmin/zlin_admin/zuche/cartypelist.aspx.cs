/*
 * Lists the car type entries of the logged-in admin's first SelrolioUserInfo in a repeater, with a
 * delete link per item. On first request it checks the session and resolves the admin to that
 * record, redirecting to ../about.aspx when none exists. It stores both objects in view state and
 * binds the repeater. The relative paths climb three levels because the page sits one folder
 * deeper than its siblings.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;

public partial class cartypelist : System.Web.UI.Page
{
    protected Repeater rptzclx;
    protected HtmlForm form1;

    /// <summary>
    /// The session admin copied into view state on first request.
    /// </summary>
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Mo_AdminInfo)this.ViewState["loginUser"];
            }
        }
        set
        {
            this.ViewState["loginUser"] = value;
        }
    }
    
    /// <summary>
    /// The first SelrolioUserInfo found for the admin; its Id selects which car types are listed.
    /// </summary>
    private Model.SelrolioUserInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)this.ViewState["Loginzlgs"];
        }
        set
        {
            this.ViewState["Loginzlgs"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
                return;
            }
            LoginUser = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            IList<Model.SelrolioUserInfo> model_zlgsuser = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
            if (model_zlgsuser.Count <= 0)
            {
                Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                return;
            }
            Loginzlgs = model_zlgsuser[0];
            IList<Model.Selrolio_ZucheTypeInfo> model_cartype = BLL.Selrolio_ZucheTypeInfoManager.GetSelrolio_ZucheTypeInfoBySelrolioUserInfo(Loginzlgs.Id);
            this.rptzclx.DataSource = model_cartype;
            this.rptzclx.DataBind();
        }
    }
    protected void linkDel_click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            return;
        }
        LinkButton lnkbtn = sender as LinkButton;
        // The type id comes from the link's CommandArgument; a non-numeric value makes int.Parse
        // throw.
        int id = int.Parse(lnkbtn.CommandArgument);
        int r = BLL.Selrolio_ZucheTypeInfoManager.DeleteSelrolio_ZucheTypeInfoById(id);
        if (r > 0)
        {
            // Success reloads the page with a plain GET, so Page_Load runs its first-request
            // branch and rebinds the repeater; on failure nothing is rebound.
            Response.Write("<script>alert('删除成功！');window.location.href='cartypelist.aspx';</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
    }
}
