/*
 * Publishes a job posting for the logged-in admin's school. On the first request only, Page_Load
 * checks the session and requires that the admin already has a school record; otherwise it sends
 * the browser to about.aspx. It then stores that record in ViewState and preselects the first
 * option of each radio list. btnSave_Click validates the text boxes and radio lists. It then
 * copies the school's name, region and contact data, together with the form values, into a new
 * AddPersonInfo and adds it, moving to renManager.aspx on success. btnReset_Click clears the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class jiaxiao_addren : System.Web.UI.Page
{
    /// <summary>
    /// School record of the logged-in admin. btnSave_Click copies the name, region, contacts and
    /// admin from here, so this must have been set on the first load.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] == null)
            {
                // Stops on first request only; a postback never rechecks the session, so LoginBeltefen
                // stays null if the page was never set up.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo MoAdmin = (Mo_AdminInfo)Session["LoginBeltefenUser"];
            IList<BeltefenUserInfo> list = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(MoAdmin.Id);
            if (list.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请您完善资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            // Uses the first record, the same one about.aspx edits.
            LoginBeltefen = list[0];
            // Preselecting the first item of each list means a fresh form already passes the
            // radio-list checks in btnSave_Click.
            rblExperience.Items[0].Selected = true;
            rblPay.Items[0].Selected = true;
            rblSex.Items[0].Selected = true;
            rblStudy.Items[0].Selected = true;
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears the text boxes and the pay, study and experience selections; rblSex keeps its
        // choice.
        txtJob.Text = "";
        Editor1.Text = "";
        txtTerm.Text = "";
        txtWantNum.Text = "";
        for (int i = 0; i < rblPay.Items.Count; i++)
        {
            rblPay.Items[i].Selected = false;
        }
        for (int i = 0; i < rblStudy.Items.Count; i++)
        {
            rblStudy.Items[i].Selected = false;
        }
        for (int i = 0; i < rblExperience.Items.Count; i++)
        {
            rblExperience.Items[i].Selected = false;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (txtJob.Text.Trim()=="" || txtJob.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写职位名称！');</script>");
            return;
        }
        if (txtWantNum.Text.Trim() == "" || txtWantNum.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写需求人数！');</script>");
            return;
        }
        if (txtTerm.Text.Trim() == "" || txtTerm.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写招聘期限！');</script>");
            return;
        }
        // rblPay is read by index up to item 4, so it needs at least five items. Any one selected
        // item passes the check.
        if (rblPay.Items[0].Selected == false && rblPay.Items[1].Selected == false && rblPay.Items[2].Selected == false && rblPay.Items[3].Selected == false && rblPay.Items[4].Selected == false)
        {
            Response.Write("<script>alert('请选薪资！');</script>");
            return;
        }
        // The same check covers six experience items; the study check below also reads six items.
        if (rblExperience.Items[0].Selected == false && rblExperience.Items[1].Selected == false && rblExperience.Items[2].Selected == false && rblExperience.Items[3].Selected == false && rblExperience.Items[4].Selected == false && rblExperience.Items[5].Selected == false)
        {
            Response.Write("<script>alert('请选择工作经验！');</script>");
            return;
        }
        if (rblStudy.Items[0].Selected == false && rblStudy.Items[1].Selected == false && rblStudy.Items[2].Selected == false && rblStudy.Items[3].Selected == false && rblStudy.Items[4].Selected == false && rblStudy.Items[5].Selected == false)
        {
            Response.Write("<script>alert('请选择学历！');</script>");
            return;
        }
        AddPersonInfo info = new AddPersonInfo();
        info.BranchName = LoginBeltefen.BranchName;
        info.Province = LoginBeltefen.Province;
        info.City = LoginBeltefen.City;
        // Stores today's date with no time part.
        info.ReplyTime = DateTime.Now.Date;
        info.LinkMen = LoginBeltefen.LinkMen;
        info.LinkTel = LoginBeltefen.LinkTel;
        info.Job = txtJob.Text.Trim();
        // Non-numeric or out-of-range input is answered with a message instead of saving.
        int wantNum;
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('需求人数必须为整数！');</script>");
            return;
        }
        info.WantNum = wantNum;
        // Sex is stored as the integer value of the selected item; GetSex in renManager.aspx maps
        // 0, 1 and 2 back to text.
        info.Sex = int.Parse(rblSex.SelectedValue);
        // Pay, study and experience are kept as the value strings of the selected items.
        info.Pay = rblPay.SelectedValue;
        info.Study = rblStudy.SelectedValue;
        info.Experience = rblExperience.SelectedValue;
        info.Term = txtTerm.Text.Trim();
        info.Remark = Editor1.Text.Trim();
        info.Mo_admin = LoginBeltefen.Mo_Admin;
        // Every new posting is linked to the transact record with id 1.
        info.Transact = TransactInfoManager.GetTransactInfoById(1);
        // AddAddPersonInfo returns null when the add fails.
        AddPersonInfo info1=AddPersonInfoManager.AddAddPersonInfo(info);
        if (info1 != null)
        {
            Response.Write("<script>alert('信息添加成功！');window.location.href='renManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('对不起，操作失败！');</script>");
        }
    }
}
