/*
 * Posts a job opening for the signed-in admin's linked profile. First load checks the session,
 * stores the first linked profile's Id in ViewState through Loginpjyp and preselects the first
 * option in each radio list. Save checks the login again, requires the text fields and a choice in
 * every list, then builds the posting. It copies company name, location and contact from the
 * stored profile and takes the rest from the form. Reset clears the text fields and three of the
 * radio lists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class fittings_addren : System.Web.UI.Page
{
    /// <summary>
    /// Per-request cache of the profile rebuilt from the Id kept in ViewState.
    /// </summary>
    private Model.PjypsUserInfo loginpjyp;
    /// <summary>
    /// ViewState keeps only the profile Id across postbacks, so the getter fetches the object once
    /// per request. The setter dereferences value, so it needs a non-null profile.
    /// </summary>
    private Model.PjypsUserInfo Loginpjyp
    {
        get {
            if (ViewState["Loginpjyp"] == null) {
                return null;
            }
            else {
                if (loginpjyp == null)
                    loginpjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["Loginpjyp"]);
                return loginpjyp;
            }
        }
        set {
            loginpjyp = value;
            ViewState["Loginpjyp"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //判断是否登录成功
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            //判断企业资料是否完全
            Model.Mo_AdminInfo adminInfo = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> pjypList = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(adminInfo.Id);
            if (pjypList.Count == 0)
            {
                // With no profile linked to the admin's Id, the user is sent to complete it and
                // the radio defaults are never set.
                Response.Write("<script>alert('对不起，您的资料不全，请完善您的资料后使用此功能！');window.location.href='about.aspx';</script>");
                return;
            }
            Loginpjyp = pjypList[0];

            //初始化
            rblExperience.Items[0].Selected = true;
            rblPay.Items[0].Selected = true;
            rblSex.Items[0].Selected = true;
            rblStudy.Items[0].Selected = true;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginPjypsUser"] == null || Loginpjyp == null)
        {
            Response.Write("<script>alert('对不起，您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (txtJob.Text.Trim() == "" || txtJob.Text.Trim() == null)
        {
            Response.Write("<script>alert('请您填写职位名称！');</script>");
            return;
        }
        if (txtWantNum.Text.Trim() == "" || txtWantNum.Text.Trim() == null)
        {
            Response.Write("<script>alert('请您填写需求人数！');</script>");
            return;
        }
        if (txtTerm.Text.Trim() == "" || txtTerm.Text.Trim() == null)
        {
            Response.Write("<script>alert('请您填写招聘期限！');</script>");
            return;
        }
        // These checks index fixed positions, so the lists must hold at least 3 (sex), 6 (pay), 5
        // (experience) and 6 (study) items, or indexing throws.
        if (rblSex.Items[0].Selected == false && rblSex.Items[1].Selected == false && rblSex.Items[2].Selected == false)
        {
            Response.Write("<script>alert('请您选择性别！');</script>");
            return;
        }
        if (rblPay.Items[0].Selected == false && rblPay.Items[1].Selected == false && rblPay.Items[2].Selected == false && rblPay.Items[3].Selected == false && rblPay.Items[4].Selected == false && rblPay.Items[5].Selected == false)
        {
            Response.Write("<script>alert('请您选择薪资！');</script>");
            return;
        }
        if (rblExperience.Items[0].Selected == false && rblExperience.Items[1].Selected == false && rblExperience.Items[2].Selected == false && rblExperience.Items[3].Selected == false && rblExperience.Items[4].Selected==false)
        {
            Response.Write("<script>alert('请您选择工作经验！');</script>");
            return;
        }
        if (rblStudy.Items[0].Selected == false && rblStudy.Items[1].Selected == false && rblStudy.Items[2].Selected == false && rblStudy.Items[3].Selected == false && rblStudy.Items[4].Selected == false && rblStudy.Items[5].Selected == false)
        {
            Response.Write("<script>alert('请您选择学历！');</script>");
            return;
        }
        AddPersonInfo person = new AddPersonInfo();
        person.BranchName = Loginpjyp.BranchName;
        person.Province = Loginpjyp.Province;
        person.City = Loginpjyp.City;
        // Only the date part is kept, so a posting made at 15:40 stores midnight of that day.
        person.ReplyTime = DateTime.Now.Date;
        person.LinkMen = Loginpjyp.LinkMen;
        person.LinkTel = Loginpjyp.Tel;
        person.Job = txtJob.Text.Trim();
        int wantNum;
        // TryParse rejects text such as "abc" or "3 people" with an alert; "12" gives WantNum 12.
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('请您填写正确的需求人数！');</script>");
            return;
        }
        person.WantNum = wantNum;
        // int.Parse throws unless the sex list's item values are integer strings.
        person.Sex = int.Parse(rblSex.SelectedValue);//此地方需要转换成整型
        person.Pay = rblPay.SelectedValue;
        person.Study = rblStudy.SelectedValue;
        person.Experience = rblExperience.SelectedValue;
        person.Term = txtTerm.Text.Trim();
        person.Remark = Editor1.Text.Trim();
        person.Mo_admin = Loginpjyp.Mo_Admin;
        // Every new posting gets the transaction record with Id 1.
        person.Transact = TransactInfoManager.GetTransactInfoById(1);
        // A null return from the add call is reported as failure; otherwise the browser goes to
        // the posting list.
        AddPersonInfo personResult = AddPersonInfoManager.AddAddPersonInfo(person);
        if (personResult != null)
        {
            Response.Write("<script>alert('恭喜您，招聘信息添加成功！');window.location.href='renManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('对不起，招聘信息添加失败！');</script>");
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        //将相应控件值设置为初始值
        txtJob.Text = "";
        Editor1.Text = "";
        txtTerm.Text = "";
        txtWantNum.Text = "";
        // Clearing every item leaves these lists with no selection, so a save straight after reset
        // stops at the selection checks; rblSex keeps its current choice.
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
}
