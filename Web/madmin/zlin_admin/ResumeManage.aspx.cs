/*
 * Shows the resumes returned by Dorlarel_ResumeInfoManager in gvResumeInfo, with paging and a
 * search on WantJob. Only an admin whose first SelrolioUserInfo record has IsFaithUser set can use
 * the page. Page_Load repeats that check on every request, postbacks included. Bind either lists
 * every resume or, when the search box has text, runs the search again, so paging keeps the
 * filter.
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
using BLL;
using System.Collections.Generic;
public partial class madmin_zlin_admin_ResumeManage : System.Web.UI.Page
{
    #region    事件
    protected void Page_Load(object sender, EventArgs e)
    {
        // Unlike the first-request-only checks, this runs on every postback too, so a session that
        // expires mid-use is caught before any handler acts.
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }

        Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZlinUser"];
        IList<SelrolioUserInfo> listZlin = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);

        if (listZlin.Count > 0)
        {
            SelrolioUserInfo selrolio = listZlin[0];
            if (selrolio.IsFaithUser)
            {
                // The grid is bound only on the first request; later binds come from the search
                // and paging handlers.
                if (!IsPostBack)
                {
                    Bind();
                }
            }
            else
            {
                Response.Write("<script>alert('您还不是诚信宝会员，还不能享受此功能！');window.location.href='right.aspx';</script>");
                return;

            }
        }
        else
        {
            Response.Write("<script>alert('您还不是诚信宝会员，还不能享受此功能！');window.location.href='right.aspx';</script>");
            return;
        }
        
    }

    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The row's CommandArgument is passed as the Id query parameter of the detail page.
        Response.Redirect("ResumeDetails.aspx?Id=" + lnk.CommandArgument);
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Trim is used only for the emptiness check; the search itself uses the untrimmed text.
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        string name = txtDorlarelName.Text;
        // All resumes are loaded and filtered in memory, and any record whose WantJob contains the
        // text as a substring is kept.
        IList<Dorlarel_ResumeInfo> hyrcs = Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos();
        IList<Dorlarel_ResumeInfo>newList=new List<Dorlarel_ResumeInfo>();
        foreach (Dorlarel_ResumeInfo dorlarel in hyrcs)
        {
            if (dorlarel.WantJob.IndexOf(name)>=0)
            {
                newList.Add(dorlarel);
            }
        }
        gvResumeInfo.DataSource = newList;
        gvResumeInfo.DataBind();
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvResumeInfo.PageIndex = e.NewPageIndex;
        Bind();
    }
    #endregion

    #region    数据绑定
    private void Bind()
    {
        // Running the search again here is what keeps the filter when the page index changes;
        // btnByName_Click ignores its arguments, so empty ones are passed.
        if (txtDorlarelName.Text.Trim() != "")
        {
            btnByName_Click(this, EventArgs.Empty);
            return;
        }
        gvResumeInfo.DataSource = Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos();
        gvResumeInfo.DataBind();
    }
    #endregion
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvResumeInfo.PageIndex = 0;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != 0)
        {
            gvResumeInfo.PageIndex -= 1;
        }
        Bind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != gvResumeInfo.PageCount)
        {
            gvResumeInfo.PageIndex += 1;
        }
        Bind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when the list is empty and PageCount is 0.
        gvResumeInfo.PageIndex = Math.Max(0, gvResumeInfo.PageCount - 1);
        Bind();
    }
}
