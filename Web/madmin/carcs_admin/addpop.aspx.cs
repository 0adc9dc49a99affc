/*
 * Creates an AddPersonInfo record for the signed-in admin. The first load requires a session user
 * with at least one ZalvetroUserInfo profile; otherwise it sends the browser to relation.aspx.
 * When a profile exists, it preselects the first item of each radio list. On save, each input is
 * checked in turn, and the first failing check shows an alert and stops. The record then takes
 * company, location and contact fields from the admin's first profile and the rest from the form
 * before the add manager stores it.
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

public class madmin_carcs_admin_addpop : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected HtmlHead Head1;
	protected TextBox txtJob;
	protected TextBox txtWantNum;
	protected RegularExpressionValidator revWantNum;
	protected RadioButtonList rblSex;
	protected RadioButtonList rblExperience;
	protected RadioButtonList rblStudy;
	protected RadioButtonList rblPay;
	protected TextBox txtTerm;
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
			// An empty list means this admin has no profile yet; taking list[0] without this check
			// would throw.
			if (list.Count == 0)
			{
				Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
				return;
			}
			LoginZalvetro = list[0];
			// Selecting item 0 of each list gives defaults that pass the save checks below. Reset
			// later clears every list except rblSex, so Sex always keeps a selection.
			this.rblExperience.Items[0].Selected = true;
			this.rblPay.Items[0].Selected = true;
			this.rblSex.Items[0].Selected = true;
			this.rblStudy.Items[0].Selected = true;
		}
	}
	protected void btnSave_Click(object sender, EventArgs e)
	{
		if (Session["LoginZalvetroUser"] == null)
		{
			Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");return;
		}
		if (txtJob.Text.Trim() == "" || txtJob.Text.Trim() == null)
		{
			Response.Write("<script>alert('请填写职位名称！');</script>");return;
		}
		if (txtWantNum.Text.Trim() == "" || txtWantNum.Text.Trim() == null)
		{
			Response.Write("<script>alert('请填写需求人数！');</script>");return;
		}
		int wantNum;
		// TryParse rejects text such as "3a" or "99999999999" with the same alert as an empty box.
		// A negative value such as "-2" still passes.
		if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
		{
			Response.Write("<script>alert('请填写需求人数！');</script>");return;
		}
		if (txtTerm.Text.Trim() == "" || txtTerm.Text.Trim() == null)
		{
			Response.Write("<script>alert('请填写招聘期限！');</script>");return;
		}
		// Selecting any one of the indexed items passes this check. After Reset has cleared the
		// lists, saving without reselecting stops here. The fixed indexes require rblPay to have
		// at least five items, and rblExperience and rblStudy at least six.
		if (!rblPay.Items[0].Selected && !rblPay.Items[1].Selected && !rblPay.Items[2].Selected && !rblPay.Items[3].Selected && !rblPay.Items[4].Selected)
		{
			Response.Write("<script>alert('请选薪资！');</script>");return;
		}
		if (!rblExperience.Items[0].Selected && !rblExperience.Items[1].Selected && !rblExperience.Items[2].Selected && !rblExperience.Items[3].Selected && !rblExperience.Items[4].Selected && !rblExperience.Items[5].Selected)
		{
			Response.Write("<script>alert('请选择工作经验！');</script>");return;
		}
		if (!rblStudy.Items[0].Selected && !rblStudy.Items[1].Selected && !rblStudy.Items[2].Selected && !rblStudy.Items[3].Selected && !rblStudy.Items[4].Selected && !rblStudy.Items[5].Selected)
		{
			Response.Write("<script>alert('请选择学历！');</script>");return;
		}
		Mo_AdminInfo AdminInfo = (Mo_AdminInfo)Session["LoginZalvetroUser"];
		int adminId = AdminInfo.Id;
		// Reads the admin's profiles again and takes the first entry; indexing [0] throws if none
		// exist.
		ZalvetroUserInfo ZalvetroUserInfoModel = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(adminId)[0];
		AddPersonInfo AddPersonInfoModel = new AddPersonInfo();
		AddPersonInfoModel.BranchName = ZalvetroUserInfoModel.BranchName;
		AddPersonInfoModel.Province = ZalvetroUserInfoModel.Province;
		AddPersonInfoModel.City = ZalvetroUserInfoModel.City;
		AddPersonInfoModel.ReplyTime = DateTime.Now.Date;
		AddPersonInfoModel.LinkMen = ZalvetroUserInfoModel.LinkMen;
		AddPersonInfoModel.LinkTel = ZalvetroUserInfoModel.LinkTel;
		AddPersonInfoModel.Job = txtJob.Text.Trim();
		AddPersonInfoModel.WantNum = wantNum;
		// Sex is stored as an int, so the selected value must parse as a number; the other lists
		// keep their values as strings.
		AddPersonInfoModel.Sex = int.Parse(rblSex.SelectedValue);
		AddPersonInfoModel.Pay = rblPay.SelectedValue;
		AddPersonInfoModel.Study = rblStudy.SelectedValue;
		AddPersonInfoModel.Experience = rblExperience.SelectedValue;
		try { AddPersonInfoModel.Term = txtTerm.Text.Trim(); }
		catch (Exception)
		{
			Response.Write("<script>alert('输入的招聘期限格式应为2010-12-31(年-月-日)');</script>");return;
		}
		AddPersonInfoModel.Remark = this.Editor1.Text.Trim();
		AddPersonInfoModel.Mo_admin = ZalvetroUserInfoModel.Mo_Admin;
		// Each new record is linked to the TransactInfo whose Id is 1.
		AddPersonInfoModel.Transact = BLL.TransactInfoManager.GetTransactInfoById(1);
		// A null return from the add manager is treated as failure, and the form keeps what was
		// entered.
		AddPersonInfo addModel = AddPersonInfoManager.AddAddPersonInfo(AddPersonInfoModel);
		if (addModel != null)
		{
			Response.Write("<script>alert('信息添加成功！');window.location.href='popManager.aspx';</script>");
		}
		else
		{
			Response.Write("<script>alert('对不起，操作失败！');</script>");
		}
	}

	/// <summary>
	/// Clears the text fields and the pay, study and experience selections, while the sex choice
	/// stays as it was.
	/// </summary>
	protected void btnReset_Click(object sender, EventArgs e)
	{
		this.txtJob.Text = "";
		this.Editor1.Text = "";
		this.txtTerm.Text = "";
		this.txtWantNum.Text = "";
		for (int i = 0; i < this.rblPay.Items.Count; i++)
		{
			this.rblPay.Items[i].Selected = false;
		}
		for (int i = 0; i < this.rblStudy.Items.Count; i++)
		{
			this.rblStudy.Items[i].Selected = false;				
		}
		for (int i = 0; i < this.rblExperience.Items.Count; i++)
		{
			this.rblExperience.Items[i].Selected = false;
		}
	}
}
