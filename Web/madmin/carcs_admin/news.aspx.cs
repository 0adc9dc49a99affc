/*
 * Adds a news record for the signed-in admin's profile. The first load requires a session user and
 * at least one ZalvetroUserInfo profile, and keeps the first profile in ViewState. The save
 * handler builds a Zalvetro_NewsInfo from the title box and editor, links it to that profile,
 * dates it today, and hands it to the add manager.
 */
using BLL;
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

public class madmin_carcs_admin_news : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected TextBox txtTitle;
	protected Torrolin.Control.Editor Editor1;
	protected Button btnSave;
	protected Button btnReset;
	protected HtmlForm form1;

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
			if (list.Count == 0)
			{
				Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
				return;
			}
			// btnSave_Click links the news to this stored profile, which on postback comes back
			// from ViewState rather than from a new lookup.
			LoginZalvetro = list[0];
		}
	}


	protected void btnSave_Click(object sender, EventArgs e)
	{
		if (this.txtTitle.Text == "")
		{
			Response.Write("<script>alert('标题不能为空！');</script>");
			return;
		}
		// If the first load stopped before storing a profile, saving does nothing and shows no
		// message.
		if (LoginZalvetro != null)
		{
			Zalvetro_NewsInfo NewsInfoModel = new Zalvetro_NewsInfo();
			NewsInfoModel.Title = this.txtTitle.Text;
			NewsInfoModel.Content = this.Editor1.Text;
			NewsInfoModel.Zalvetro = this.LoginZalvetro;
			// Date drops the time of day, so ReplyTime is midnight of the current day.
			NewsInfoModel.ReplyTime = System.DateTime.Now.Date;
			Zalvetro_NewsInfo addModel = Zalvetro_NewsInfoManager.AddZalvetro_NewsInfo(NewsInfoModel);
			if (addModel != null)
			{
				Response.Write("<script>alert('添加成功！');window.location.href='newsManager.aspx';</script>");
			}
			else
			{
				Response.Write("<script>alert('添加失败！');</script>");
			}
		}
	}

	protected void btnReset_Click(object sender, EventArgs e)
	{
		this.txtTitle.Text = "";
		this.Editor1.Text = "";
	}
}
