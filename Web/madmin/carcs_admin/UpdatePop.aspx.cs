/*
 * Lets a logged-in user edit one staffing request record. On first load the record is fetched by
 * the Id query value, kept in view state and copied into the form. On save, the form values are
 * written onto that cached object and sent to the update call, but only when the record's owner
 * matches the session user. Each outcome is shown as a script alert written into the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public class madmin_carcs_admin_UpdatePop : System.Web.UI.Page
{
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
    protected HtmlForm form1;

    /// <summary>
    /// Held in view state so the object read on first load survives to the save postback; it is
    /// null if no first load has filled it.
    /// </summary>
    private Model.AddPersonInfo person
    {
        get
        {
            if (ViewState["person"] == null) return null;
            return (Model.AddPersonInfo)ViewState["person"];
        }
        set { ViewState["person"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // The Id query value must be present and parse as an int. Each field below is
            // converted with ToString, so the radio lists are selected by the stored text.
            int i = int.Parse(Request.QueryString["Id"].ToString());
            person = AddPersonInfoManager.GetAddPersonInfoById(i);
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
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Rejects the save when no record is cached, when the record has no owner, or when the
        // owner's Id differs from the Id of the session's Mo_AdminInfo.
        if (person == null || person.Mo_admin == null || person.Mo_admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
        {
            Response.Write("<script>alert('您的基本信息修改失败!');</script>");
            return;
        }
        int wantNum;
        // A blank or non-numeric count, such as "12a", stops here before any field of the cached
        // record is changed.
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('请填写需求人数！');</script>");
            return;
        }
        person.Experience = rblExperience.SelectedValue;
        person.Job = txtJob.Text;
        person.WantNum = wantNum;
        person.Pay = rblPay.SelectedValue;
        person.Study = rblStudy.SelectedValue;
        person.Term = txtTerm.Text;
        person.Remark = Editor1.Text;
        // Sex is stored as an int, so the selected radio value must parse. ReplyTime takes today's
        // date with the time part cleared.
        person.Sex = int.Parse(rblSex.SelectedValue);
        person.ReplyTime = DateTime.Now.Date;
        int i = AddPersonInfoManager.UpdateAddPersonInfo(person);
        if (i > 0)
        {
            Response.Write("<script>alert('您的基本信息修改成功!');window.location.href='popManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('您的基本信息修改失败!');</script>");
        }
    }
}
