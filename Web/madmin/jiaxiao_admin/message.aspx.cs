/*
 * Shows the Beltefen_MessageInfo records addressed to the current admin's profile in a paged
 * GridView and lets the user delete them. Page_Load resolves the session's Mo_AdminInfo to its
 * first BeltefenUserInfo, stores it in ViewState, and calls Info. Unlike the sibling pages, a
 * missing profile causes no redirect; the grid simply stays unbound. Delete and every paging
 * handler update state and then call Info, which reruns the BLL query and rebinds. Each delete
 * link gets a confirm prompt when its row is bound.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
using System.Collections.Generic;
using System.Web.UI.WebControls;


public class jiaxiao_message : System.Web.UI.Page,IRequiresSessionState
{
    protected HtmlHead Head1;
    protected GridView gvAdmissionInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm form1;

    /// <summary>
    /// ViewState keeps the profile for later postbacks. It remains null when the admin has no
    /// profile, and then Info does nothing.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
    }
    /// <summary>
    /// Cuts str to its first num characters. For example, subStr("hello", 2) is "he" and
    /// subStr("hi", 5) is "hi"; a null str throws.
    /// </summary>
    public string subStr(string str, int num)
    {
        string strValue = str;
        if (str.Length > num)
        {
            strValue = str.Substring(0, num);
            return strValue;
        }
        else
        {
            return strValue;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request looks up the profile; postbacks reuse ViewState.
        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo mo_AdminInfo = (Mo_AdminInfo)Session["LoginBeltefenUser"];
                IList<BeltefenUserInfo> beltefenUserList = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(mo_AdminInfo.Id);
                // Without a profile, LoginBeltefen is left null and the page still loads, just
                // with an empty grid.
                if (beltefenUserList.Count != 0)
                {
                    LoginBeltefen = beltefenUserList[0];
                }
                Info();
            }
        }
    }
    private void Info()
    {
        if (LoginBeltefen != null)
        {
            // The data is fetched fresh on every bind, so a deleted row disappears after the
            // rebind below.
            gvAdmissionInfo.DataSource = Beltefen_MessageInfoManager.GetBeltefen_MessageInfoByBeltefenUserInfo(LoginBeltefen.Id);
            gvAdmissionInfo.DataBind();
        }
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;
        // The row's message id arrives as text in CommandArgument and must parse as an integer.
        int admissionId = Int32.Parse(lnkDelete.CommandArgument);
        // Zero or fewer affected rows counts as failure, and the grid is not rebound in that case.
        int count = Beltefen_MessageInfoManager.DeleteBeltefen_MessageInfoById(admissionId);
        if (count <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
        }
        Info();
    }
    protected void gvAdmissionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
            // Returning the confirm result from onclick cancels the postback when the user
            // declines.
            lnkDelete.Attributes.Add("onclick", "return confirm('是否删除该留言!')");
        }
    }

    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvAdmissionInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // On page 0 the index is left alone and the grid is only rebound.
        if (gvAdmissionInfo.PageIndex != 0)
        {
            gvAdmissionInfo.PageIndex = gvAdmissionInfo.PageIndex - 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvAdmissionInfo.PageIndex != gvAdmissionInfo.PageCount)
        {
            gvAdmissionInfo.PageIndex = gvAdmissionInfo.PageIndex + 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when there are no pages; otherwise it is the last page,
        // PageCount - 1 (4 pages give 3).
        gvAdmissionInfo.PageIndex = Math.Max(gvAdmissionInfo.PageCount - 1, 0);
        Info();
    }
    protected void gvAdmissionInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Built-in pager links land here; the index is set first so Info binds the requested page.
        gvAdmissionInfo.PageIndex = e.NewPageIndex;
        Info();
    }
}
