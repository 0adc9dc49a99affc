/*
 * Lists the Beltefen_StudyCarInfo records linked to the logged-in admin's detail record in a grid
 * with delete and paging controls. The first request checks the session and stores the admin's
 * first detail record in view state. When no record exists it does not redirect, so Info binds
 * nothing and the grid is never filled. Each later action reruns Info, which queries the records
 * again and rebinds the grid.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class madmin_jiaxiao_admin_StudyCarOrderManager : System.Web.UI.Page
{
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] is null)
                return null;
            else
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// Returns str cut to num characters, so subStr("hello", 2) is "he"; strings no longer than num
    /// come back unchanged.
    /// </summary>
    public string subStr(string str, int num)
    {
        string newStr = str;
        if (str.Length > num)
        {
            newStr = str.Substring(0, num);
        }
        return newStr;
    }
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo beltefenAdmin = (Mo_AdminInfo)Session["LoginBeltefenUser"];
            System.Collections.Generic.IList<BeltefenUserInfo> list1=BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(beltefenAdmin.Id);
            if (list1.Count != 0)
            {
                LoginBeltefen = list1[0];
            }
            Info();
        }
    }
    /// <summary>
    /// 用于填充GridView控件
    /// </summary>
    private void Info()
    {
        // A null record means nothing is bound, which also covers postbacks after a first load
        // that found no record.
        if (LoginBeltefen is not null)
        {
            gvAdmissionInfo.DataSource =Beltefen_StudyCarInfoManager.GetBeltefen_StudyCarInfoByBeltefenUserInfo(LoginBeltefen.Id);
            gvAdmissionInfo.DataBind();
        }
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
        // PageCount 3 gives last index 2; with no pages, Math.Max keeps the index at 0 rather than
        // -1.
        gvAdmissionInfo.PageIndex = Math.Max(0, gvAdmissionInfo.PageCount - 1);
        Info();
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        int studyCarId = int.Parse(lnkbtn.CommandArgument);
        // A result of zero or less from the delete counts as failure and leaves the grid as it is;
        // success rebinds it.
        int res_studyCarId = Beltefen_StudyCarInfoManager.DeleteBeltefen_StudyCarInfoById(studyCarId);
        if (res_studyCarId <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Info();
        }
    }
    protected void gvAdmissionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lnktbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        lnktbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvAdmissionInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid is bound by hand, so the new index takes effect only after Info rebinds it.
        gvAdmissionInfo.PageIndex = e.NewPageIndex;
        Info();
    }
}
