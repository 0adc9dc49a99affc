/*
 * Edits a staff-wanted entry that belongs to the logged-in Beltefen admin. Page_Load loads the
 * entry by the Id query value on the first request, checks its owner, keeps it in ViewState and
 * fills the form. btnSave_Click copies the form values onto that stored object and writes it back
 * through BLL.AddPersonInfoManager.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_UpdateRen : System.Web.UI.Page
{
    //全局变量
    private Model.AddPersonInfo person
    {

        // Holds the entry across postbacks; it is null when nothing was stored, for example after
        // a failed ownership check.
        get
        {
            if (this.ViewState["person"] == null)
            {
                return null;
            }
            return (Model.AddPersonInfo)this.ViewState["person"];
        }
        set
        {
            this.ViewState["person"] = value;
        }
    }

    #region 事件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
           
            if (Session["LoginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["Id"].ToString());
            this.person = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
            // The entry's Mo_admin.Id must equal the Id of the logged-in admin. Otherwise the
            // stored entry is cleared and the user is sent to the list.
            if (this.person == null || this.person.Mo_admin == null || this.person.Mo_admin.Id != ((Model.Mo_AdminInfo)Session["LoginBeltefenUser"]).Id)
            {
                this.person = null;
                Response.Redirect("renManager.aspx");
                return;
            }
            // Each stored value must match an item value in its RadioButtonList, because setting
            // SelectedValue to a value that is not among the items throws.
            this.rblExperience.SelectedValue = this.person.Experience.ToString();
            this.txtJob.Text = this.person.Job.ToString();
            this.txtWantNum.Text = this.person.WantNum.ToString();
            this.rblPay.SelectedValue = this.person.Pay.ToString();
            this.rblStudy.SelectedValue = this.person.Study.ToString();
            this.txtTerm.Text = this.person.Term.ToString();
            this.rblSex.SelectedValue = this.person.Sex.ToString();
            this.Editor1.Text = this.person.Remark.ToString();
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        int wantNum;
        // The head count is parsed before anything is changed, so bad input leaves the record
        // untouched. For example, "12 " is trimmed and parses to 12, while "1.5" is rejected.
        if (!int.TryParse(this.txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('需求人数必须为整数！');</script>");
            return;
        }

        //获得页面上输入的数据
        this.person.Experience = this.rblExperience.SelectedValue;
        this.person.Job = this.txtJob.Text;
        this.person.WantNum = wantNum;
        this.person.Pay =this.rblPay.SelectedValue;
        this.person.Study = this.rblStudy.SelectedValue;
        this.person.Term = this.txtTerm.Text;
        this.person.Remark = this.Editor1.Text;
        // The item values of rblSex must be integers for this parse to succeed.
        this.person.Sex = int.Parse(rblSex.SelectedValue);
        // Every save resets ReplyTime to today at midnight, since .Date drops the time of day.
        this.person.ReplyTime=System.DateTime.Now.Date;//报名时间
        //修改数据库中此人的基本信息
        int result = BLL.AddPersonInfoManager.UpdateAddPersonInfo(this.person);
        // A positive count from the update means the row was written.
        if (result > 0)
        {
            Response.Write("<script>alert('您的基本信息修改成功!');window.location.href='renManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('您的基本信息修改失败!');</script>");
        }
    }
    #endregion
}
