/*
 * Shows an organisation's message board and lets a visitor leave a message for it. On the first
 * request, Page_Load loads the organisation named by the "id" query value and keeps it in view
 * state through LoginCfjg. It then binds the services with getService and the messages with
 * BindList. On postback, btnGuest_Click checks four fields, saves a message linked to LoginCfjg
 * and reloads the page by script. AspNetPager1_PageChanged1 refetches all messages and rebinds the
 * requested page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class organ_member_guestbook : System.Web.UI.Page
{
    /// <summary>
    /// 登录的机构
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
                return null;
            return (CfjgUserInfo)ViewState["LoginCfjg"];
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    /// <summary>
    /// Cuts str to its first length characters and appends "...": with length 5, "abcdefgh" becomes
    /// "abcde...", while "abc" is returned as is.
    /// </summary>
    public string Substr(string str, int length)
    {
        string s = str;
        if (str.Length > length)
        {
            s = str.Substring(0, length) + "...";

        }
        return s;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../../fuwu/index.aspx");
                return;
            }
            int id = int.Parse(Request.QueryString["id"]);

            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName); lblren.Text = LoginCfjg.Click.ToString();
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            this.getService();
            this.BindList(Cfjg_MessageOnlineManager.GetCfjg_MessageOnlineByCfjgUserInfo(LoginCfjg.Id));
        }
    }
    /// <summary>
    /// 获取机构发布积分业务信息
    /// </summary>
    private void getService()
    {
        IList<Cfjg_ServiceInfo> services = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);

        if (services.Count > 20)
        {
            IList<Cfjg_ServiceInfo> serviceList = new List<Cfjg_ServiceInfo>();

            for (int i = 0; i < 20; i++)
            {
                serviceList.Add(services[i]);
            }

            this.rpService.DataSource = serviceList;
            this.rpService.DataBind();
        }
        else
        {
            this.rpService.DataSource = services;
            this.rpService.DataBind();
        }
    }
    protected void btnGuest_Click(object sender, EventArgs e)
    {
        // Fields are checked in order, and the first empty one stops the handler with a script
        // alert; a field of only spaces counts as filled because only the empty string is tested.
        if (this.txtName.Text == "")
        {
            Response.Write("<script>alert('姓名不能为空！');</script>");
            return;
        }

        if (this.txtLinkTel.Text == "")
        {
            Response.Write("<script>alert('联系电话不能为空！');</script>");
            return;
        }

        if (this.txtAddress.Text == "")
        {
            Response.Write("<script>alert('地址不能为空！');</script>");
            return;
        }

        if (this.txtContent.Text == "")
        {
            Response.Write("<script>alert('内容不能为空！');</script>");
            return;
        }

        Model.Cfjg_MessageOnline messageOnline = new Model.Cfjg_MessageOnline();
        messageOnline.Name = this.txtName.Text;
        messageOnline.Tel = this.txtLinkTel.Text;
        messageOnline.Address = this.txtAddress.Text;
        messageOnline.Content = this.txtContent.Text;
        messageOnline.Cfjg = this.LoginCfjg;
        // ReplyTime takes today's date with the time part cleared; messageLook shows this value as
        // the message date.
        messageOnline.ReplyTime = DateTime.Now.Date;

        // A null result is treated as failure. Otherwise the alert is followed by a reload of
        // guestbook.aspx for the same organisation, which runs a fresh first-load bind.
        Model.Cfjg_MessageOnline message = BLL.Cfjg_MessageOnlineManager.AddCfjg_MessageOnline(messageOnline);

        if (message != null)
        {
            Response.Write("<script>alert('添加成功！');window.location.href='guestbook.aspx?id=" + LoginCfjg.Id + "';</script>");
        }
        else
        {
            Response.Write("<script>alert('添加失败！');</script>");
        }
    }
    private void BindList(IList<Model.Cfjg_MessageOnline> messages)
    {
        // Null and empty lists take the same path: the repeater is cleared, the no-records text is
        // shown and the pager is hidden.
        if (messages == null)
        {
            this.rpConsult.DataSource = messages;
            this.rpConsult.DataBind();
            this.lblMessage.Text = "此机构暂无预约信息!";
            this.AspNetPager1.Visible = false;
            return;
        }
        if (messages.Count == 0)
        {
            this.rpConsult.DataSource = messages;
            this.rpConsult.DataBind();
            this.lblMessage.Text = "此机构暂无预约信息!";
            this.AspNetPager1.Visible = false;
            return;
        }

        if (messages.Count > 0)
        {
            this.AspNetPager1.DataBind();
            this.AspNetPager1.Visible = true;

            // The pager counts pages from 1 while PagedDataSource counts from 0; with a page size
            // of 10, pager page 2 selects items 10 to 19.
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = messages;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            this.AspNetPager1.RecordCount = messages.Count;
            this.AspNetPager1.PageSize = 10;

            this.rpConsult.DataSource = pds;
            this.rpConsult.DataBind();
            this.lblMessage.Text = "";
        }
    }
    protected void AspNetPager1_PageChanged1(object sender, EventArgs e)
    {
        // Refetches the full message list on every page change; only the current page's slice is
        // bound.
        this.BindList(Cfjg_MessageOnlineManager.GetCfjg_MessageOnlineByCfjgUserInfo(LoginCfjg.Id));
    }
}
