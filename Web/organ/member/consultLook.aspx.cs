/*
 * Shows one consultation request (name, phone, address, content, date) for an organisation. It
 * reads two query values on the first request: "id" for the organisation and "consultId" for the
 * request. Page_Load loads the organisation and keeps it in view state through LoginCfjg. It
 * redirects to the organisation's counsel list when consultId is missing, and otherwise fills the
 * labels and calls getService. On postback, btnBack_Click relies on the stored LoginCfjg to return
 * to the same list.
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

public partial class organ_consultLook : System.Web.UI.Page
{
    /// <summary>
    /// 登录的机构
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get
        {
            // Null until Page_Load stores the organisation; on postback the value comes back from
            // view state, not from the query string.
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
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);

            // The organisation is loaded first so that this redirect can carry its id to
            // counsel.aspx.
            if (Request.QueryString["consultId"] == null)
            {
                Response.Redirect("counsel.aspx?id=" + LoginCfjg.Id);
                return;
            }

            int consultID = int.Parse(Request.QueryString["consultId"].ToString());
            Model.Cfjg_ConsultInfo consult = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoById(consultID);

            this.lblren.Text = LoginCfjg.Click.ToString();
            this.lblAddress.Text = HttpUtility.HtmlEncode(consult.Address);
            // Only the date part of RegistTime is shown, in the server culture's short date
            // format.
            this.lblApplyTime.Text = consult.RegistTime.ToShortDateString();
            this.lblContent.Text = HttpUtility.HtmlEncode(consult.Content);
            this.lblLinkTel.Text = HttpUtility.HtmlEncode(consult.LinkTel);
            this.lblName.Text = HttpUtility.HtmlEncode(consult.Name);

            this.getService();
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Uses the organisation kept in view state, since Page_Load reads the query string only on
        // the first request.
        Response.Redirect("counsel.aspx?id=" + LoginCfjg.Id);
    }
    /// <summary>
    /// 获取机构发布积分业务信息
    /// </summary>
    private void getService()
    {
        IList<Cfjg_ServiceInfo> services = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);

        // At most 20 services are bound; 30 services bind items 0 to 19.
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
