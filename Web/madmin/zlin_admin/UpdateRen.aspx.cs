/*
 * Edits a recruitment post owned by the logged-in admin. First load reads the "Id" query value,
 * loads the post and rejects it unless its admin Id matches the session user's. An accepted post
 * is stored in view state and its fields are copied into text boxes, radio lists and the editor.
 * On save, the stored post is updated from those controls, with the wanted head count parsed as an
 * integer and the edit date set to today, and then written back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class madmin_zlin_admin_UpdateRen : System.Web.UI.Page
{
    /// <summary>
    /// Post being edited, kept in view state between the first load and the save postback; null
    /// until it has been loaded and accepted.
    /// </summary>
    private AddPersonInfo person
    {
        get
        {
            if (this.ViewState["person"] == null)
            {
                return null;
            }
            else
            {
                return (AddPersonInfo)(this.ViewState["person"]);
            }
        }
        set { this.ViewState["person"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            //编辑招聘信息按钮传过来的ID
            int id = int.Parse(Request.QueryString["Id"].ToString());
           
            //调用方法
            person = AddPersonInfoManager.GetAddPersonInfoById(id);
            // Ownership check compares the post's admin Id with the Id of the Mo_AdminInfo held in
            // session; a missing post or admin also leads back to renManager.aspx.
            if (person == null || person.Mo_admin == null || person.Mo_admin.Id != ((Mo_AdminInfo)Session["LoginZlinUser"]).Id)
            {
                person = null;
                Response.Redirect("renManager.aspx");
                return;
            }

            //招聘对象   0为不限 其他标识见管理中心公用标识
            rblExperience.SelectedValue = person.Experience.ToString();//工作经验
            //招聘职位
            txtJob.Text = person.Job.ToString();
            //需求人数
            txtWantNum.Text=person.WantNum.ToString();
            //薪资
            rblPay.SelectedValue = person.Pay.ToString();
            //学历
            rblStudy.SelectedValue=person.Study.ToString();
            //招聘期限
            txtTerm.Text=person.Term.ToString();
            //性别
            rblSex.SelectedValue = person.Sex.ToString();
            //描述
            Editor1.Text = person.Remark.ToString();
            
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        //取值
        //招聘对象   0为不限 其他标识见管理中心公用标识
        person.Experience = rblExperience.SelectedValue;
        //招聘职位
        person.Job = txtJob.Text;
        //需求人数
        int wantNum;
        // TryParse rejects blanks and non-numbers: "3" gives 3, while "three" stops the save with
        // an alert before any field is written to the database.
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('需求人数必须为数字!');</script>");
            return;
        }
        person.WantNum = wantNum;
        //薪资
        person.Pay = rblPay.SelectedValue;
        //学历
        person.Study = rblStudy.SelectedValue;
        //招聘期限
        person.Term = txtTerm.Text;
        //描述
        person.Remark = Editor1.Text;

        //性别
        person.Sex = int.Parse(rblSex.SelectedValue);
        //编辑时间
        person.ReplyTime = DateTime.Now.Date;

        int Num = AddPersonInfoManager.UpdateAddPersonInfo(person);
        // A positive count means success and sends the user back to the post list; otherwise the
        // form stays as entered.
        if (Num > 0)
        {
            Response.Write("<script>alert('您的基本信息修改成功!');window.location.href='renManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('您的基本信息修改失败!');</script>");   
        }
    }
}
