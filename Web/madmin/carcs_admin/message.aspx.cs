/*
 * Shows the messages of the logged-in account in gvAdmissionInfo, with delete links and first,
 * previous, next and last buttons for paging. Page_Load resolves the session's Mo_AdminInfo to its
 * first ZalvetroUserInfo and keeps it in view state. Info binds only when that value is present,
 * so an account without one sees an empty grid. Each paging and delete handler changes state first
 * and then calls Info to rebind the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;

public partial class madmin_carcs_admin_message : System.Web.UI.Page
{
    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
    }

    #region 自定义方法
    /// <summary>
    /// 用于进行字符串的截取
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public string subStr(string str,int num)
    {
        string strNew = str;
        // Cuts to num characters with no ellipsis, then HTML-encodes the result. For example,
        // subStr("<b>hello</b>", 4) takes "<b>h" and returns "&lt;b&gt;h". Cutting before encoding
        // means an entity is never split.
        if(str.Length>num)
        {
            strNew = str.Substring(0, num);
        }
        return HttpUtility.HtmlEncode(strNew);
    }
    #endregion

    #region 生成事件后执行代码
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo mo = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> csccuser = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(mo.Id);
            // A missing ZalvetroUserInfo is not reported here; LoginZalvetro stays null and Info
            // binds nothing.
            if (csccuser.Count != 0)
            {
                LoginZalvetro = csccuser[0];
            }
            Info();
        }
    }
    #endregion

    #region 用户自定义方法
    private void Info()
    {
        if (LoginZalvetro != null)
        {
            // The grid receives the whole list and pages it by PageIndex, which the handlers below
            // set before calling here.
            gvAdmissionInfo.DataSource =Zalvetro_MessageInfoManager.GetZalvetro_MessageInfoByZalvetroUserInfo(LoginZalvetro.Id);
            gvAdmissionInfo.DataBind();
        }
    }
    #endregion

    #region gvAdmissionInfo的事件
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        System.Web.UI.WebControls.LinkButton lnkParam = sender as System.Web.UI.WebControls.LinkButton;
        int deleteId = int.Parse(lnkParam.CommandArgument);
        int result = Zalvetro_MessageInfoManager.DeleteZalvetro_MessageInfoById(deleteId);
        if(result<=0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        Info();
    }
    #endregion

    #region
    /// <summary>
    /// 执行删除的确认操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvAdmissionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows are skipped, so only data rows are searched for lnkDelete.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        System.Web.UI.WebControls.LinkButton btn = (System.Web.UI.WebControls.LinkButton)e.Row.FindControl("lnkDelete");

        btn.Attributes.Add("onclick", "return confirm('是否删除该留言!')");//添加属性
    }
    #endregion

    #region 实现按钮的分页显示
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvAdmissionInfo.PageIndex = 0;
        Info();
    }

    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stops at the first page so PageIndex never drops below 0.
        if (gvAdmissionInfo.PageIndex != 0)
        {
            gvAdmissionInfo.PageIndex -= 1;
        }
        Info();
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvAdmissionInfo.PageIndex != gvAdmissionInfo.PageCount)
        {
            gvAdmissionInfo.PageIndex += 1;
        }
        Info();
    }

    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0, as with an empty grid; with 3 pages
        // the index becomes 2.
        gvAdmissionInfo.PageIndex = Math.Max(gvAdmissionInfo.PageCount - 1, 0);
        Info();
    }

    protected void gvAdmissionInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Serves the grid's own pager by applying NewPageIndex and rebinding.
        gvAdmissionInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    #endregion
}
