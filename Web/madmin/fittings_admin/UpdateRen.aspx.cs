/*
 * Edits one AddPersonInfo recruitment record for the logged-in admin. Page_Load loads the record
 * named by the Id query value and keeps it in ViewState only if its Mo_admin matches the session
 * user. It then copies the record's fields into the form. btnSave_Click copies the form back,
 * checks the wanted count and saves through AddPersonInfoManager. On success it returns to
 * renManager.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_fittings_admin_UpdateRen : System.Web.UI.Page
{
    private Model.AddPersonInfo person
    {
        get {
            if (ViewState["person"] == null) {
                return null;
            }
            else {
                return (Model.AddPersonInfo)ViewState["person"];
            }
        }
        set {
            ViewState["person"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {//判断是否登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // The key is "Id". If it is missing, ToString on null throws, and a non-numeric value
            // makes int.Parse throw.
            int id = int.Parse(Request.QueryString["Id"].ToString());
            person = AddPersonInfoManager.GetAddPersonInfoById(id);
            // The record must exist and have a Mo_admin whose Id equals the session user's;
            // otherwise the copy is cleared and the user goes back to the list.
            if (person == null || person.Mo_admin == null || person.Mo_admin.Id != ((Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
            {
                person = null;
                Response.Redirect("renManager.aspx");
                return;
            }
            // Setting SelectedValue to a value absent from the radio list throws, so stored values
            // must match the list items.
            rblExperience.SelectedValue = person.Experience.ToString();
            txtJob.Text = person.Job.ToString();
            txtWantNum.Text = person.WantNum.ToString();
            rblPay.SelectedValue = person.Pay.ToString();
            rblStudy.SelectedValue = person.Study.ToString();
            txtTerm.Text = person.Term.ToString();
            rblSex.SelectedValue = person.Sex.ToString();
            Editor1.Text = person.Remark.ToString();
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        person.Experience = rblExperience.SelectedValue;
        person.Job = txtJob.Text;
        int wantNum;
        // The count must parse as an int after trimming: " 3 " gives 3, while "3.5" stops the save
        // with an alert.
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('请您填写正确的需求人数！');</script>");
            return;
        }
        person.WantNum = wantNum;
        person.Pay = rblPay.SelectedValue;
        person.Study = rblStudy.SelectedValue;
        person.Term = txtTerm.Text;
        person.Remark = Editor1.Text;
        // The sex radio list must carry integer values for this parse.
        person.Sex = int.Parse(rblSex.SelectedValue);
        // Only the date is kept, with the time set to midnight.
        person.ReplyTime = DateTime.Now.Date;
        // Any result above zero counts as success and redirects to the list.
        int result = AddPersonInfoManager.UpdateAddPersonInfo(person);
        if (result > 0)
        {
            Response.Write("<script>alert('恭喜您，招聘信息修改成功!');window.location.href='renManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('对不起，招聘信息修改失败!');</script>");
        }
    }
}
