/*
 * Shows one ZalvetroUserInfo record, picked by the id query value, as read-only labels. It does
 * this only for an admin session holding loginSys. The first load fetches the record through
 * ZalvetroUserInfoManager and copies its fields into labels, and the button returns to the list
 * page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;

public partial class uadmin_carcsadmin_LookZalvetroUserInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The session check runs only on the first request. Without a loginSys entry it writes
            // a redirect script and leaves the labels empty.
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            // int.Parse throws when the id key is missing or not a number, e.g. ?id=abc.
            int id = int.Parse(Request.QueryString["id"].ToString());
            Model.ZalvetroUserInfo info = ZalvetroUserInfoManager.GetZalvetroUserInfoById(id);
            this.lblbranchName.Text = HttpUtility.HtmlEncode(info.BranchName.ToString());
            this.lbllinkMen.Text = info.LinkMen.ToString();
            this.lbllinkTel.Text = info.LinkTel.ToString();
            this.lbllinkMobile.Text = info.LinkMobile.ToString();
            this.lblprovince.Text =info.Province.ProvinceName.ToString();
            this.lblcity.Text =info.City.CityName.ToString();
            this.lbladdress.Text = HttpUtility.HtmlEncode(info.Address.ToString());
            this.lblfax.Text = info.Fax.ToString();
            this.lblurl.Text = info.Url.ToString();
            // IsAuditing false shows the not-audited text, and true shows the audited text.
            this.lblisAuditing.Text =info.IsAuditing==false?"未审核":"审核";
            this.lblpostNum.Text = info.PostNum.ToString();
            this.lblintroduce.Text = info.Introduce.ToString();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("ZalvetroUserInfo.aspx");
    }
}
