/*
 * Lists, pages and deletes messages for the signed-in account's profile in a GridView. The first
 * load resolves the profile from the Session admin object and keeps its Id in ViewState through
 * LoginPjyp. Info() rebinds the grid from the manager whenever the profile exists. Each paging or
 * delete handler changes state first and then calls Info(), so the grid shows the new page or the
 * remaining rows. Without a profile the grid is simply left unbound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Model;
using BLL;
public partial class madmin_fittings_admin_message : System.Web.UI.Page
{
    /// <summary>
    /// Cuts a string to at most num characters. For example, ("abcdef", 3) gives "abc", and ("ab",
    /// 3) returns "ab" unchanged.
    /// </summary>
    public string subStr(string str, int num)
    {
        string newStr = str;
        if (str.Length > num)
        {
            newStr =  str.Substring(0, num);
        }
        return newStr;
    }
    private PjypsUserInfo loginPjyp;
    private PjypsUserInfo LoginPjyp
    {
        // Returns null if no Id was saved. Otherwise it loads the record once per request from the
        // Id kept in ViewState.
        get
        {
            if (ViewState["LoginPjyp"] == null)
                return null;
            if (loginPjyp == null)
                loginPjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyp"]);
            return loginPjyp;

        }
        set
        {
            loginPjyp = value;
            ViewState["LoginPjyp"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> listpjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(madmin.Id);
            // Unlike the publish page, a missing profile does not redirect. LoginPjyp stays null
            // and Info() binds nothing.
            if (listpjyps.Count != 0)
            {
                LoginPjyp = listpjyps[0];
            }
            Info();
        }

    }
    /// <summary>
    /// Rebinds from a fresh query each time, so PageIndex must be set before calling this.
    /// </summary>
    private void Info()
    {
        if (LoginPjyp != null)
        {
            gvAdmissionInfo.DataSource = Pjyps_MessageInfoManager.GetPjyps_MessageInfoByPjypsUserInfo(LoginPjyp.Id);
            gvAdmissionInfo.DataBind();
        }
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        // The link's CommandArgument is expected to hold the message Id as an integer.
        int pjypsMsgId = int.Parse(lbtn.CommandArgument);
        int result = Pjyps_MessageInfoManager.DeletePjyps_MessageInfoById(pjypsMsgId);
        // A result of zero or less counts as failure and skips the rebind.
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        Info();
    }
    protected void gvAdmissionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        // The client-side confirm cancels the postback when the user declines, so the delete
        // handler never runs.
        lbtn.Attributes.Add("onclick", "return confirm('是否删除该留言!')");
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvAdmissionInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvAdmissionInfo.PageIndex != 0)
        {
            gvAdmissionInfo.PageIndex -= 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        // Stops at the last page. For example, with PageCount 3, index 1 moves to 2, and index 2
        // stays at 2.
        if (gvAdmissionInfo.PageIndex < gvAdmissionInfo.PageCount - 1)
        {
            gvAdmissionInfo.PageIndex += 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0. With PageCount 3 it goes to 2.
        gvAdmissionInfo.PageIndex = Math.Max(gvAdmissionInfo.PageCount - 1, 0);
        Info();
    }
    protected void gvAdmissionInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvAdmissionInfo.PageIndex = e.NewPageIndex;
        Info();
    }
}
