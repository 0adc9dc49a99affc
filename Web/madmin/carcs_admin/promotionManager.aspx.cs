/*
 * Lists the sales promotions of the signed-in admin's first profile in a paged repeater, with edit
 * and delete links on each row. The first load checks the session and the profile, stores the
 * profile in ViewState, and binds the list through Info. Paging and each successful delete call
 * Info again, which re-queries the manager and rebinds the current page.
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

public class madmin_carcs_admin_promotionManager : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected Repeater Repeater1;
	protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
	protected Label lblMessage;
	protected HtmlForm myform;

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
			LoginZalvetro = list[0];
			Info();
		}
	}

	/// <summary>
	/// Cuts text longer than 10 characters to its first 10 plus "...", so a 12-character title
	/// shows as 10 characters followed by the dots; null input throws on Length.
	/// </summary>
	public string substr(string str)
	{
		string s = str;
		if (str.Length > 10)
		{
			s = str.Substring(0, 10) + "...";
		}
		return s;
	}
	/// <summary>
	/// Truncates to num characters without an ellipsis; for example, "2010-12-31 08:00:00" with num
	/// 10 gives "2010-12-31".
	/// </summary>
	public string substr_Time(string str,int num)
	{
		string s = str;
		if (str.Length > num)
		{
			s = str.Substring(0, num);
		}
		return s;
	}

	public void Info()
	{
		IList<Zalvetro_SalesPromotionInfo> promotions = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(this.LoginZalvetro.Id);
		BindList(promotions);
	}

	private void BindList(IList<Zalvetro_SalesPromotionInfo> promotions)
	{
		// A null list and an empty list both bind the repeater to nothing and show the no-content
		// message. The null case returns early because Count below would throw on null.
		if (promotions == null)
		{
			Repeater1.DataSource = promotions; 
			Repeater1.DataBind();
			this.lblMessage.Text = "对不起.没有相关内容!";
			return;
		}
		if (promotions.Count == 0)
		{
			Repeater1.DataSource = promotions; 
			Repeater1.DataBind();
			this.lblMessage.Text = "对不起.没有相关内容!";
		}
		if (promotions.Count > 0)
		{
			// PagedDataSource slices the full list. The pager's index is 1-based and
			// PagedDataSource's is 0-based, hence the minus one: page 2 with a page size of 12
			// shows items 12 to 23.
			PagedDataSource ps = new PagedDataSource();
			ps.DataSource = promotions;
			ps.AllowPaging = true;
			ps.PageSize = this.AspNetPager1.PageSize;
			ps.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
			// RecordCount lets the pager work out how many page links to show.
			this.AspNetPager1.RecordCount = promotions.Count;
			this.AspNetPager1.PageSize = 12;
			Repeater1.DataSource = ps;
			Repeater1.DataBind();
			this.lblMessage.Text = "";
		}
	}
	protected void AspNetPager1_PageChanged(object sender, EventArgs e)
	{
		Info();
	}
	protected void lnkUpdate_Click(object sender,EventArgs e)
	{
		LinkButton btn = sender as LinkButton;
		// CommandArgument must hold the promotion id as an integer, or int.Parse throws.
		int id = int.Parse(btn.CommandArgument);
		Response.Redirect("updateSalesPromotion.aspx?spId=" + id);
	}

	public void lnkDel_Click(object sender,EventArgs e)
	{
		if (Session["LoginZalvetroUser"] == null)
		{
			Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
			return;
		}
		LinkButton btn = sender as LinkButton;
		int id = int.Parse(btn.CommandArgument);
		// A positive count of deleted rows counts as success, after which the list is rebound so
		// the row disappears.
		int result = BLL.Zalvetro_SalesPromotionInfoManager.DeleteZalvetro_SalesPromotionInfoById(id);
		if (result > 0)
		{
			Response.Write("<script>confirm('删除成功！');</script>");
			Info();
		}
		else
		{
			Response.Write("<script>alert('删除失败！');</script>");
		}
	}

	public void Repeater1_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)   
	{   
		// The FindControl result is cast without a check, so every bound item, including any
		// header or footer, needs a lnkDel control. Returning the confirm result cancels the
		// postback when the user declines.
		LinkButton btn = (LinkButton)e.Item.FindControl("lnkDel");   
		btn.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");   
	}
}
