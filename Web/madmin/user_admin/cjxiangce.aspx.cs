/*
 * Creates a new Sq_photoname album for the logged-in admin. Page_Load on the first GET checks the
 * session and stores the admin's Id in ViewState. cjxiangce_Click checks the session again and
 * builds the album from the name box and the class picked in DropDownList1. It links the album to
 * the admin's first SydaniaUserInfo and saves it with Sq_photonameManager.AddSq_photoname.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BLL;
using Model;
using System.Collections.Generic;
public partial class madmin_user_admin_cjxiangce : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["loginUser"]);
        }
        set
        {
            ViewState["loginUser"] = value.Id;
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
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            }
        }
    }
    protected void cjxiangce_Click(object sender, EventArgs e)
    {
        if (Session["LoginUserAdmin"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        Sq_photoname photoname = new Sq_photoname();
        photoname.Photoname = xiangcename.Text.Trim();
        // A non-numeric selected value makes int.Parse throw.
        photoname.Photoclass = Sq_photoclasManager.GetSq_photoclasById(int.Parse(DropDownList1.SelectedValue));
        // LoginUser comes from the Id saved in ViewState on the first load. When the admin has no
        // SydaniaUserInfo, the album is added with Cheyou left unset.
        IList<SydaniaUserInfo> sydaniaUserInfos = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
        if (sydaniaUserInfos.Count>0)
        {
            SydaniaUserInfo cy = sydaniaUserInfos[0];
            photoname.Cheyou = cy;
        }
        // A non-null result counts as success, and both outcomes show an alert and return to
        // xiangceguanli.aspx.
        Sq_photoname result = Sq_photonameManager.AddSq_photoname(photoname);
        if (result!=null)
        {
            Response.Write("<script>alert('相册创建成功!');window.location.href='xiangceguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('相册创建失败!');window.location.href='xiangceguanli.aspx';</script>");
        }
    }
}
