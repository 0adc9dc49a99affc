/*
 * Shows one driving school record read-only, looked up by the "Id" query value; the button goes
 * back to the list page.
 */
using System;
using BLL;

/// <summary>
/// 查看驾校信息：BeltefenUserInfoMessage.aspx 的“查看”带 Id 来此
/// </summary>
public partial class uadmin_jiaxiaoadmin_LookBeltefenUserInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // This session check sits inside the first-load branch, so postbacks such as the
            // Button1 click skip it; the return only stops the rest of Page_Load.
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            // int.Parse throws if "Id" is missing or not numeric; Province and City are
            // dereferenced directly below.
            Model.BeltefenUserInfo info = BeltefenUserInfoManager.GetBeltefenUserInfoById(int.Parse(Request.QueryString["Id"]));
            this.lblbranchName.Text = info.BranchName;
            this.lbllinkMen.Text = info.LinkMen;
            this.lbllinkTel.Text = info.LinkTel;
            this.lbllinkMobile.Text = info.LinkMobile;
            this.lblprovince.Text = info.Province.ProvinceName;
            this.lblcity.Text = info.City.CityName;
            this.lbladdress.Text = info.Address;
            this.lblfax.Text = info.Fax;
            // False shows the unaudited text, true shows the audited one.
            this.lblisAuditing.Text = info.IsAuditing == false ? "未审核" : "审核";
            this.lblpostNum.Text = info.PostNum.ToString();
            this.lblintroduce.Text = info.Introduce;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("BeltefenUserInfoMessage.aspx");
    }
}
