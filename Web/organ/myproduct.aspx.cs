/*
 * Lists the sale products published by the logged-in admin's company, with paging and a delete
 * link on each row. Page_Load checks the session and that a company profile exists, then calls
 * Info. Unlike the other list pages, Info reads the admin from the session and looks up the
 * company again on every call, including page changes and deletes, and stores the first match in
 * ViewState. Text longer than 8 characters is shortened for display.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Model;
using System.Collections.Generic;
using BLL;

public partial class organ_myproduct : System.Web.UI.Page
{
    //企业用户
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            if (this.ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (CfjgUserInfo)this.ViewState["LoginCfjg"];
            }
        }
        set
        {
            this.ViewState["LoginCfjg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
                IList<CfjgUserInfo> cfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
                if (cfjg.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='../madmin/organ_admin/about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginCfjg = cfjg[0];

                }
            }
            Info();
         }
    }
    //公共方法，实现截取字符串
    public string substr(string str)
    {
        // Shortens text to 8 characters plus an ellipsis when it is longer, so abcdefghij becomes
        // abcdefgh..., while text of 8 characters or fewer is returned unchanged.
        string result = str;
        if (str.Length > 8)
        {
            result = str.Substring(0, 8) + "...";
        }
        return result;
    }
    //公共方法
    public void Info()
    {
        // The session admin is read on each call, so the company is looked up again on every
        // postback instead of being taken from ViewState.
        Mo_AdminInfo moadmin = (Mo_AdminInfo)Session["LoginCfjgUser"];
        int AdminId = moadmin.Id;
        // Index 0 is taken without a count check; Page_Load has already made sure at least one
        // profile exists on the first request.
        LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(AdminId)[0];
        IList<Cfjg_SellProductInfo> product = Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoByCfjgUserInfo(LoginCfjg.Id);
        if (product == null)
        {
            Repeater1.DataSource = product;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }
        else
        {
            if (product.Count == 0)
            {
                Repeater1.DataSource = product;
                Repeater1.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }
            if (product.Count > 0)
            {
                PagedDataSource pds = new PagedDataSource();
                pds.DataSource = product;
                pds.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource from 0; the page size is read
                // before the assignment of 10 below.
                pds.PageSize = AspNetPager1.PageSize;
                pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                AspNetPager1.RecordCount = product.Count;
                AspNetPager1.PageSize = 10;
                Repeater1.DataSource = pds;
                Repeater1.DataBind();
                lblMessage.Text = "";
            }
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        Info();
    }
    //删除发布的产品
    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton linkDel = sender as LinkButton;
        // The product id comes from the clicked link's CommandArgument; after a successful delete
        // Info binds the remaining products again.
        int id = int.Parse(linkDel.CommandArgument);
        int result = Cfjg_SellProductInfoManager.DeleteCfjg_SellProductInfoById(id);
        if (result > 0)
        {
            Response.Write("<script>confirm('删除后的数据无法恢复，确认删除？');</script>");
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
    }

    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Each row's delete link gets a browser confirm; cancelling it stops the postback, so no
        // delete request is sent.
        LinkButton lnkDel = (LinkButton)e.Item.FindControl("lnkDel");
       
            lnkDel.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
        
    }
}
