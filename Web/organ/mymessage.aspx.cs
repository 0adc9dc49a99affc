/*
 * Lists the messages left for the logged-in admin's company, with paging, a reply status for each
 * row and a delete link. Page_Load checks the session and finds the company profile on the first
 * request; without one the browser goes to the profile page. Info loads the company's messages and
 * binds one page to Repeater1, and runs again after a page change or a successful delete. The
 * company is kept in ViewState, so Info works on postbacks.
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

public partial class organ_mymessage : System.Web.UI.Page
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
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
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

    /// <summary>
    /// Shortens text for list display: more than 6 characters keeps the first 6 plus an ellipsis,
    /// so abcdefgh becomes abcdef..., while text of 6 characters or fewer is returned unchanged.
    /// </summary>
    public string substr(string str)
    {
        string result = str;
        if (str.Length > 6)
        {
            result = str.Substring(0, 6) + "...";
        }
        return result;
    }

    public void Info()
    {
        // A null or empty result shows the no-content message; a non-empty list is paged like the
        // product list.
        IList<Cfjg_MessageInfo> cfjg = Cfjg_MessageInfoManager.GetCfjg_MessageInfoByCfjgUserInfo(LoginCfjg.Id);
        if (cfjg == null)
        {
            Repeater1.DataSource = cfjg;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }
        else
        {
            if (cfjg.Count == 0)
            {
                Repeater1.DataSource = cfjg;
                Repeater1.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }
            if (cfjg.Count > 0)
            {
                PagedDataSource pds = new PagedDataSource();
                pds.DataSource = cfjg;
                pds.AllowPaging = true;
                pds.PageSize = AspNetPager1.PageSize;
                // The pager counts pages from 1 and PagedDataSource from 0, so pager page 2 with
                // size 10 shows items 10 to 19.
                pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                AspNetPager1.RecordCount = cfjg.Count;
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
    //删除留言
    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton linkDel = sender as LinkButton;
        int id = int.Parse(linkDel.CommandArgument);
        // The message id comes from the clicked link's CommandArgument; on success the list is
        // bound again.
        int result = Cfjg_MessageInfoManager.DeleteCfjg_MessageInfoById(id);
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
    //公共方法状态
    public string status(string id)
    {
        // Takes the message id as a string, converts it, and returns the replied label when at
        // least one reply record exists, otherwise the not-replied label; each call queries the
        // reply records again.
        int cfjgid = Convert.ToInt32(id);
        IList<Cfjg_MessageReplayInfo> cfjg = Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(cfjgid);
        if (cfjg.Count > 0)
        {
            return "已回复";
        }
        else
        {
            return "未回复";
        }
    }
    //做删除操作的时候弹出提示框
    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Adds a browser confirm to each row's delete link; cancelling it stops the postback, so
        // lnkDel_Click does not run.
        LinkButton lnkDel = (LinkButton)e.Item.FindControl("lnkDel");
       
            lnkDel.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
        
    }
}
