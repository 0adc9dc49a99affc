/*
 * Shows an organisation's services and a paged list of person records read through the
 * organisation's Mo_Admin id. On the first request, Page_Load loads the organisation named by the
 * "id" query value and keeps it in view state through LoginCfjg. It then calls getService and
 * BindList. AspNetPager1_PageChanged reuses the stored LoginCfjg to refetch and rebind a page, and
 * rpAddPersonInfo_ItemDataBound fills each bound row's sex label.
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

public partial class organ_member_job : System.Web.UI.Page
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
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName); tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblren.Text = LoginCfjg.Click.ToString();
            this.getService();
            // Person records are fetched by LoginCfjg.Mo_Admin.Id, not by the organisation's own
            // Id as the services are.
            this.BindList(AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginCfjg.Mo_Admin.Id));
        }
    }
    /// <summary>
    /// 获取机构发布积分业务信息
    /// </summary>
    private void getService()
    {
        IList<Cfjg_ServiceInfo> services = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);

        // At most 20 services are bound; 24 services bind items 0 to 19.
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
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindList(AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginCfjg.Mo_Admin.Id));
    }
    private void BindList(IList<AddPersonInfo> addPerson)
    {
        // Null and empty lists both clear the repeater, show the no-data text and hide the pager.
        if (addPerson == null)
        {
            this.rpAddPersonInfo.DataSource = addPerson;
            this.rpAddPersonInfo.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
            this.AspNetPager1.Visible = false;
            return;
        }
        if (addPerson.Count == 0)
        {
            this.rpAddPersonInfo.DataSource =addPerson;
            this.rpAddPersonInfo.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
            this.AspNetPager1.Visible = false;
            return;
        }

        if (addPerson.Count >0)
        {
            this.AspNetPager1.DataBind();
            this.AspNetPager1.Visible = true;

            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = addPerson;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // The pager's page index starts at 1 and PagedDataSource's at 0; with 3 rows a page,
            // pager page 2 shows items 3 to 5.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            this.AspNetPager1.RecordCount = addPerson.Count;
            this.AspNetPager1.PageSize = 3;

            this.rpAddPersonInfo.DataSource = pds;
            this.rpAddPersonInfo.DataBind();
            this.lblMessage.Text = "";
        }
    }
    protected void rpAddPersonInfo_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Runs as the repeater binds each item: the hidden field's value is parsed as an
        // AddPersonInfo id, and that record is loaded again to read its Sex value.
        Label lblSex = (Label)e.Item.FindControl("lblSex");
        HiddenField hfSex = (HiddenField)e.Item.FindControl("hfSex");
        int id =int.Parse(hfSex.Value);
        AddPersonInfo person = AddPersonInfoManager.GetAddPersonInfoById(id);
        lblSex.Text = GetSex(person.Sex);
    }
    /// <summary>
    /// 性别
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    private string GetSex(int i)
    {
        // Maps the stored code to a display word: 0 for male, 1 for female, 2 for either; any
        // other number yields the error word.
        switch (i)
        {
            case 0:
                return "男";
            case 1:
                return "女";
            case 2:
                return "不限";
            default:
                return "错误";
        }
    }
}
