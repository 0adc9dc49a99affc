/*
 * Shows an organisation's contact card and its published services, using the "id" query value on
 * the first request only. The card holds the name, province and city, contact person, phones, fax,
 * post code, address and click count. Page_Load loads the record once, keeps it in view state
 * through LoginCfjg and fills every label. It then calls getService, which reads LoginCfjg.Id and
 * so must run after it is set.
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

public partial class organ_member_company : System.Web.UI.Page
{
    /// <summary>
    /// 登录的机构
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get
        {
            // Gives null until a value has been stored, so reads before Page_Load assigns it see
            // no organisation.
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
            // Only a numeric id gets past here; other text makes int.Parse throw.
            int id = int.Parse(Request.QueryString["id"]);

            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            this.lblBranchNames.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            // Province and city names are joined with one space before encoding, so "A" and "B"
            // become "A B".
            this.lblProvice.Text = HttpUtility.HtmlEncode(LoginCfjg.Province.ProvinceName +" " +   LoginCfjg.City.CityName);
            this.lblLinkMen.Text = HttpUtility.HtmlEncode(LoginCfjg.LinkMen);
            this.lblTel.Text = HttpUtility.HtmlEncode(LoginCfjg.Tel);
            this.lblMobile.Text = HttpUtility.HtmlEncode(LoginCfjg.Mobile);
            this.lblFax.Text = HttpUtility.HtmlEncode(LoginCfjg.FaxNum);
            // PostNum is numeric, so it is written with ToString and is not HTML-encoded like the
            // text fields.
            this.lblPostNum.Text = LoginCfjg.PostNum.ToString();
            this.lblAddress.Text = HttpUtility.HtmlEncode(LoginCfjg.Address);
            lblren.Text = LoginCfjg.Click.ToString();
            this.getService();
        }
    }
    /// <summary>
    /// 获取机构发布积分业务信息
    /// </summary>
    private void getService()
    {
        IList<Cfjg_ServiceInfo> services = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);

        // Keeps the service list to 20 entries: 25 services bind items 0 to 19, while 20 or fewer
        // bind as they are.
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
}
