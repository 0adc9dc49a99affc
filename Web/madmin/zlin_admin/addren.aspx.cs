/*
 * Publishes a new recruitment post for the logged-in admin's company. First load finds the admin's
 * first company profile, keeps it in view state and preselects the first item of each radio list.
 * Save validates the text boxes and radio choices, then builds an AddPersonInfo that takes company
 * name, place and contact data from the profile and job details from the form. It attaches the
 * transaction type with Id 1 and adds the post. Reset clears the text fields and most radio
 * selections.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using System.Collections.Generic;
using BLL;

public partial class madmin_zlin_admin_addren : System.Web.UI.Page
{
    #region 属性定义
    /// <summary>
    /// Company profile loaded on the first visit; a null value stops the save.
    /// </summary>
    private SelrolioUserInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)(this.ViewState["Loginzlgs"]);
            }
        }
        set { this.ViewState["Loginzlgs"] = value; }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Mo_AdminInfo loinUser = (Mo_AdminInfo)Session["LoginZlinUser"];
                //按用户ID查看其基本信息
                IList<SelrolioUserInfo> selrolioUserInfoList = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(loinUser.Id);
                // A null list is handled the same way as an empty one: the user is told to
                // complete the profile and sent to right.aspx.
                if (selrolioUserInfoList == null || selrolioUserInfoList.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                    return;
                }
                else
                {
                    Loginzlgs = selrolioUserInfoList[0];
                }
                // Preselecting the first item means each list starts with a choice; the radio
                // checks in btnSave_Click can fail after btnReset_Click has cleared the
                // selections.
                rblExperience.Items[0].Selected = true;
                rblPay.Items[0].Selected = true;
                rblSex.Items[0].Selected = true;
                rblStudy.Items[0].Selected = true;
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        #region 验证
        if (Loginzlgs == null)
        {
            Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');</script>");
            return;
        }
        // Each text check trims first, so a field of spaces counts as empty.
        if (txtJob.Text.Trim() == "" || txtJob.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写职位名称！');</script>");
            return;
        }
        if (txtWantNum.Text.Trim() == "" || txtWantNum.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写需求人数！');</script>");
            return;
        }
        int wantNum;
        // A non-empty but non-numeric count, for example "ten", fails TryParse and gets the same
        // alert as a blank one; on success wantNum is reused when building the post.
        if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum))
        {
            Response.Write("<script>alert('请填写需求人数！');</script>");
            return;
        }



        if (txtTerm.Text.Trim() == "" || txtTerm.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写招聘期限！');</script>");
            return;
        }
        // The radio checks read fixed indices: five pay items and six each for experience and
        // study. The lists must hold at least that many items, or the indexing throws.
        if (((rblPay.Items[0].Selected) == false) &&
            ((rblPay.Items[1].Selected) == false) &&
            ((rblPay.Items[2].Selected) == false) &&
            ((rblPay.Items[3].Selected) == false) &&
            ((rblPay.Items[4].Selected) == false))
        {
            Response.Write("<script>alert('请选薪资！');</script>");
            return;
        }
        if (((rblExperience.Items[0].Selected) == false) &&
            ((rblExperience.Items[1].Selected) == false) &&
            ((rblExperience.Items[2].Selected) == false) &&
            ((rblExperience.Items[3].Selected) == false) &&
            ((rblExperience.Items[4].Selected) == false) &&
            ((rblExperience.Items[5].Selected) == false))
        {
            Response.Write("<script>alert('请选择工作经验！');</script>");
            return;
        }
        if (((rblStudy.Items[0].Selected) == false) &&
            ((rblStudy.Items[1].Selected) == false) &&
            ((rblStudy.Items[2].Selected) == false) &&
            ((rblStudy.Items[3].Selected) == false) &&
            ((rblStudy.Items[4].Selected) == false) &&
            ((rblStudy.Items[5].Selected) == false))
        {
            Response.Write("<script>alert('请选择学历！');</script>");
            return;
        }
        
        #endregion
        // Name, place and contact fields come from the stored company profile; job, pay, study,
        // experience, term and remark come from the form.
        AddPersonInfo person = new AddPersonInfo();

        //公司名称
        person.BranchName = Loginzlgs.BranchName;
        //公司地点
        //省
        person.Province = Loginzlgs.Province;
        //市
        person.City = Loginzlgs.City;
        //编辑日期
        person.ReplyTime = DateTime.Now.Date;
        //联系人名称
        person.LinkMen = Loginzlgs.LinkMen;
        //联络人电话
        person.LinkTel = Loginzlgs.LinkTel;
        //招聘职位
        person.Job = txtJob.Text.Trim();
        //需求人数
        person.WantNum=wantNum;
        //性别
        person.Sex = int.Parse(rblSex.SelectedValue);
        //薪资
        person.Pay = rblPay.SelectedValue;
        //学历要求 0为不限 其他标识见管理中心公用标识
        person.Study = rblStudy.SelectedValue;
        //工作经验
        person.Experience = rblExperience.SelectedValue;
        //招聘期限
        person.Term = txtTerm.Text.Trim();
        //描述
        person.Remark = Editor1.Text.Trim();
        //招聘单位的ID
        person.Mo_admin = Loginzlgs.Mo_Admin;
        //交易类型
        //招聘默认为发布
        person.Transact = TransactInfoManager.GetTransactInfoById(1);


        //调用方法
        AddPersonInfo personNum=AddPersonInfoManager.AddAddPersonInfo(person);

        // The add returns the stored post or null; null reports failure and keeps the form filled
        // in.
        if (personNum!= null)//添加成功
        {
            Response.Write("<script>alert('信息添加成功！');window.location.href='renManager.aspx';</script>");
        }
        else//添加失败
        {
            Response.Write("<script>alert('对不起，操作失败！');</script>");
        }

        



    }
    /// <summary>
    /// Clears the text boxes and the pay, study and experience lists, but leaves rblSex selected.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtJob.Text = "";
        Editor1.Text = "";
        txtTerm.Text = "";
        txtWantNum.Text = "";
        for (int i = 0; i < rblPay.Items.Count; i++)
        {
            rblPay.Items[i].Selected = false;
        }
        for (int j = 0; j < rblStudy.Items.Count; j++)
        {
            rblStudy.Items[j].Selected = false;
        }
        for (int j = 0; j < rblExperience.Items.Count; j++)
        {
            rblExperience.Items[j].Selected = false;
        }
    }
}
