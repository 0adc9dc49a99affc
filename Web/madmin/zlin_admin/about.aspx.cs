/*
 * Maintains the "about us" introduction in the logged-in admin's company profile. On first load,
 * the session admin and the first profile found for that admin are stored in view state, and the
 * introduction is shown in the editor. On submit, when no profile was found, a new one is created
 * with blank or default values plus the introduction. Otherwise only the introduction of the
 * stored profile is changed and updated.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
using System.Collections.Generic;

public partial class madmin_zlin_admin_about : System.Web.UI.Page
{
    /// <summary>
    /// Company profile of the logged-in admin, read from view state; null means none was found at
    /// load, which makes submit create a new one.
    /// </summary>
    private SelrolioUserInfo LoginSelrolio
    {
        get
        {
            if (this.ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)(this.ViewState["LoginSelrolio"]);
            }
        }
        set { this.ViewState["LoginSelrolio"] = value; }
    }
    /// <summary>
    /// Session admin copied into view state so that btnSub_Click can attach it as the owner of a
    /// newly created profile.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (this.ViewState["moAdmin"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)(this.ViewState["moAdmin"]);
            }
        }
        set { this.ViewState["moAdmin"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                // This local variable shadows the property of the same name; the next line copies
                // it into the property through this.
                Mo_AdminInfo moAdmin = (Mo_AdminInfo)Session["LoginZlinUser"];
                this.moAdmin = moAdmin;

                //按用户ID查看其基本信息
                IList<SelrolioUserInfo> selrolioUserInfoList = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(moAdmin.Id);
                // When the admin has several profiles, only the first one in the list is used.
                if (selrolioUserInfoList.Count!=0)
                {
                    LoginSelrolio = selrolioUserInfoList[0];
                    Editor1.Text = LoginSelrolio.Introduce;
                }

            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Text made only of spaces is rejected through Trim, but the text that is saved keeps its
        // original spacing.
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('关于我们的内容不能为空！');</script>");
            return;
        }

        if (LoginSelrolio == null)//添加
        {
            

            // New profile: text fields empty, province and city both set to the records with Id 1,
            // logo "noimg.jpg", post count and clicks zero, IsFaithUser false and IsAuditing true.
            LoginSelrolio = new SelrolioUserInfo();
            LoginSelrolio.BranchName = "";
            LoginSelrolio.Province = ProvinceInfoManager.GetProvinceInfoById(1);
            LoginSelrolio.City = CityInfoManager.GetCityInfoById(1);
            LoginSelrolio.Address = "";
            LoginSelrolio.LinkMen = "";
            LoginSelrolio.Fax = "";
            LoginSelrolio.LinkTel = "";
            LoginSelrolio.LinkMobile = "";
            LoginSelrolio.PostNum = 0;
            LoginSelrolio.Mo_Admin = moAdmin;
            LoginSelrolio.Logo = "noimg.jpg";
            LoginSelrolio.Introduce = Editor1.Text;
            LoginSelrolio.RegistTime = DateTime.Now.Date;
            LoginSelrolio.Click = 0;
            LoginSelrolio.IsFaithUser = false;
            LoginSelrolio.IsAuditing = true;

            // The add call returns the saved profile, and a null return is reported as failure.
            SelrolioUserInfo Selrolio = SelrolioUserInfoManager.AddSelrolioUserInfo(LoginSelrolio);

            if (Selrolio != null)//添加成功
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                Editor1.Text = "";
            }
            else//添加失败
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        else//修改
        {
            LoginSelrolio.Introduce = Editor1.Text;
            // The update returns a count; any value above zero is treated as success.
            int result = SelrolioUserInfoManager.UpdateSelrolioUserInfo(LoginSelrolio);
            if (result > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.aspx';</script>");
                Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
    }
}
