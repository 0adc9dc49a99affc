/*
 * Lists, edits and deletes news items for the admin's first SelrolioUserInfo record in gvNewsInfo.
 * On the first request Page_Load requires that record and at least one news item. It sends the
 * user to right.aspx or addNews.aspx when either is missing, then binds through Info. Edit
 * redirects to UpdateNews.aspx with the item id. Delete and paging handlers bind again through
 * Info, which reads the record stored in ViewState.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;

public partial class madmin_zlin_admin_newsManager : System.Web.UI.Page
{
    #region    字段
    /// <summary>
    /// 获得或设置,登录的企业账户
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        // Kept in ViewState so that delete and paging postbacks can reach the record loaded on the
        // first request.
        get
        {
            if (ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)ViewState["LoginSelrolio"];
        }
        set
        {
            ViewState["LoginSelrolio"] = value;
        }
    }
    #endregion

    #region    公用方法
    /// <summary>
    /// 截取字符串中某一部分(str 是字符串，num 是要截取的位数)
    /// </summary>
    /// <param name="str"></param>
    /// <param name="num"></param>
    public string subStr(string str, int num)
    {
        // Returns str as it is when it is no longer than num, otherwise its first num characters;
        // str must not be null.
        string istr = str;
        if (str.Length > num)
        {
            istr = str.Substring(0, num);
        }
        return istr;
    }
    #endregion

    #region    事件区
    /// <summary>
    /// 页面加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session and news checks run only on the first request; postbacks trust the record
        // already in ViewState.
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            IList<Model.SelrolioUserInfo> zlgss = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);
            if (zlgss.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                return;
            }
            LoginSelrolio = zlgss[0];
            // The news list is fetched here only to count it, and Info fetches it again, so the
            // first load makes two calls.
            if (Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginSelrolio.Id).Count == 0)
            {
                Response.Write("<script>alert('您还未发布过新闻，请您先发布新闻后使用此功能!');window.location.href='addNews.aspx';</script>");
                return;
            }
            Info();
        }
    }
    /// <summary>
    /// 编辑
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The argument is parsed and then turned back into text, so a non-numeric value throws
        // before any redirect happens.
        int id = int.Parse(lnk.CommandArgument);
        // Response.Redirect with only a URL ends the current response, so nothing after this line
        // runs.
        Response.Redirect("UpdateNews.aspx?id=" + id);
    }
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        // The session is checked again because deletion happens on a postback that may follow a
        // timeout.
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int result = Selrolio_NewsInfoManager.DeleteSelrolio_NewsInfoById(id);
        // A count of zero or less from the delete is treated as failure.
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        // After the last item is deleted the grid is just empty; the no-news redirect in Page_Load
        // does not run on postbacks.
        Info();
    }
    /// <summary>
    /// 绑定事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnk = (LinkButton)e.Row.FindControl("lnkDelete");
        // When the confirm dialog is cancelled it returns false, and the delete postback is not
        // sent.
        lnk.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    /// <summary>
    /// 分页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting the index and binding again is needed because the grid is bound in code.
        gvNewsInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    /// <summary>
    /// 首页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvNewsInfo.PageIndex = 0;
        Info();
    }
    /// <summary>
    /// 上一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != 0)
        {
            gvNewsInfo.PageIndex -= 1;
        }
        Info();
    }
    /// <summary>
    /// 下一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != gvNewsInfo.PageCount)
        {
            gvNewsInfo.PageIndex += 1;
        }
        Info();
    }
    /// <summary>
    /// 末页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0.
        gvNewsInfo.PageIndex = Math.Max(0, gvNewsInfo.PageCount - 1);
        Info();
    }

    #endregion

    #region    用户自定义区
    /// <summary>
    /// 绑定新闻列表
    /// </summary>
    private void Info()
    {
        // With no stored record nothing is bound, and the grid stays as it was.
        if (LoginSelrolio != null)
        {
            gvNewsInfo.DataSource = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginSelrolio.Id);
            gvNewsInfo.DataBind();
        }
    }
    #endregion

}
