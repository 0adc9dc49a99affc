/*
 * Adds a business outlet for the logged-in admin's company. First load finds the admin's first
 * company profile and keeps it in view state, or sends the user to right.aspx when none exists.
 * Save checks that the four text fields are filled, builds a Selrolio_NetPoint linked to that
 * profile and adds it. The result is reported with a script alert.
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

public partial class madmin_zlin_admin_addnet : System.Web.UI.Page
{
    /// <summary>
    /// Company profile found on first load; the new outlet is attached to it, and a null value
    /// blocks the save.
    /// </summary>
    private SelrolioUserInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)(this.ViewState["Loginzlgs"]);
            }
        }
        set { this.ViewState["Loginzlgs"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)//判断是否登录
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // Session holds the logged-in Mo_AdminInfo, whose Id selects the company profile.
            Mo_AdminInfo loinUser = (Mo_AdminInfo)Session["LoginZlinUser"];

            //按用户ID查看其基本信息
            IList<SelrolioUserInfo> selrolioUserInfoList = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(loinUser.Id);
            if (selrolioUserInfoList.Count==0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
            }
            else
            {
                Loginzlgs = selrolioUserInfoList[0];
            }
        }

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Checks run in order name, contact, phone, address; the first empty box gets its alert
        // and focus and stops the save. The text is not trimmed here, so a box holding only spaces
        // passes.
        if (txtName.Text == "")
        {
            Response.Write("<script>alert('请输入您的营业网点名称！');</script>");
            txtName.Focus();
            return;
        }
        
        if (txtMen.Text == "")
        {
            Response.Write("<script>alert('请输入联系人名称！');</script>");
            txtMen.Focus();
            return;
        }
        
        
        if (txtTel.Text == "")
        {
            Response.Write("<script>alert('请输入联系方式！');</script>");
            txtTel.Focus();
            return;
        }
        
        if (txtAddress.Text == "")
        {
            Response.Write("<script>alert('请输入联系地址！');</script>");
            txtAddress.Focus();
            return;
        }

        // Needed because the alert written on first load does not stop a later postback, so a user
        // without a profile can still press save.
        if (Loginzlgs == null)
        {
            Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
            return;
        }

        Selrolio_NetPoint point = new Selrolio_NetPoint();
        //营业点名称
        point.BranchName = txtName.Text;
        //联系人名称
        point.LinkMen = txtMen.Text;
        //联系方式
        point.LinkType = txtTel.Text;
        //地址
        point.Address = txtAddress.Text;
        //租凭公司
        point.Selrolio = Loginzlgs;

        //点击添加后点击进来 进行添加方法
        object result = Selrolio_NetPointManager.AddSelrolio_NetPoint(point);

        // The add call returns null on failure; any other object counts as success and leads to
        // network.aspx.
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
        }

        else
        {
            Response.Write("<script>alert('发布成功!');window.location.href='network.aspx';</script>");
        }
        

    }
}
