/*
 * Shows the signed-in admin's company name in a header label. On the first load it looks up the
 * ZalvetroUserInfo profiles for the session admin. If one exists, it stores the first in ViewState
 * and shows its BranchName; otherwise it shows a prompt to fill in details. With no session it
 * alerts and sends the browser to the registration page.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;

public class madmin_carcs_admin_admin_top : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected Label Label1;

	ZalvetroUserInfo LoginZalvetro
	{
		get
		{
			if (ViewState["LoginZalvetro"] == null)
				return null;
			return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
		}
		set { ViewState["LoginZalvetro"] = value; }
	}
	protected void Page_Load(object sender, EventArgs e)
	{
		if(!IsPostBack)
		{
			if (Session["LoginZalvetroUser"] == null)
			{
				Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
				return;
			}
			Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
			IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
			// Only the first profile is used when an admin has several.
			if(list.Count>0)
			{
				LoginZalvetro=list[0];
				this.Label1.Text = LoginZalvetro.BranchName;
			}
			else
			{
				this.Label1.Text = "请填写您的详细资料，您的公司名称将出现在这里!";
			}
		}
	}
}
