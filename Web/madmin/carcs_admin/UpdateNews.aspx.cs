/*
 * Edits the title and body of one news record owned by the signed-in admin. The first load reads
 * the record whose Id comes from the query string, keeps it in ViewState as LoginNews, and fills
 * the title box and the editor. On a save postback, the edited text is copied back onto that same
 * stored object and passed to the update manager. The save goes through only when a session user
 * exists and owns the record through its Zalvetro link.
 */
using BLL;
using Model;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class madmin_carcs_admin_UpdateNews : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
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
	/// <summary>
	/// Holds the record loaded on the first request so postbacks can reach it again; a null here
	/// means no record was loaded.
	/// </summary>
	Zalvetro_NewsInfo LoginNews
	{
		get
		{
			if (ViewState["LoginNews"] == null)
				return null;
			return (Zalvetro_NewsInfo)ViewState["LoginNews"];
		}
		set { ViewState["LoginNews"] = value; }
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
			if (Request.QueryString["Id"] == null)
			{
				Response.Redirect("newsManager.aspx");
				return;
			}
			// A missing Id has already redirected above, and a non-numeric Id makes int.Parse
			// throw.
			LoginNews = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoById(int.Parse(Request.QueryString["Id"].ToString()));
			this.txtTitle.Text = LoginNews.Title;
			this.Editor1.Text = LoginNews.Content;
		}
	}

	protected void btnSave_Click(object sender, EventArgs e)
	{
		if (Session["LoginZalvetroUser"] == null)
		{
			Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
			return;
		}
		// Compares the Id of the record's owning admin with the Id of the session admin. A missing
		// record or a missing owner produces the same failure alert as a mismatch.
		if (LoginNews == null || LoginNews.Zalvetro == null || LoginNews.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
		{
			Response.Write("<script>alert('修改失败！');</script>");
			return;
		}
		if (this.txtTitle.Text == "")
		{
			Response.Write("<script>alert('标题不能为空！');</script>");
			return;
		}
		LoginNews.Title = this.txtTitle.Text;
		LoginNews.Content = this.Editor1.Text;
		int result = Zalvetro_NewsInfoManager.UpdateZalvetro_NewsInfo(LoginNews);
		if (result > 0)
		{
			Response.Write("<script>alert('修改成功！');window.location.href='newsManager.aspx';</script>");
		}
		else
		{
			Response.Write("<script>alert('修改失败！');</script>");
		}
	}

	protected void btnReset_Click(object sender, EventArgs e)
	{
		this.txtTitle.Text = "";
		this.Editor1.Text = "";
	}
}
