/*
 * Lets a logged-in driving-school user list, page through, delete and open for editing the
 * school's learner-driver guides in a GridView. The first load finds the school record for the
 * session's admin and stores it in ViewState as LoginBeltefen. If the school has no guides, it
 * redirects to the add page. Info rebinds the grid from that stored record. Deleting and every
 * paging control call Info after changing state, because the grid is bound by hand rather than
 * through a data source control.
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

public partial class madmin_jiaxiao_admin_xcznManager : System.Web.UI.Page
{
    #region ==============全局变量==============
    /// <summary>
    /// Kept in ViewState so postbacks can reach the school record without repeating the session
    /// lookup; it stays null if the first load returned early.
    /// </summary>
    private Model.BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (this.ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            return (Model.BeltefenUserInfo)this.ViewState["LoginBeltefen"];
        }
        set
        {
            this.ViewState["LoginBeltefen"] = value;
        }
    }
    #endregion
    #region========公共方法==============
    /// <summary>
    /// 对字符串长度进行控制
    /// </summary>
    /// <param name="str"></param>
    /// <param name="num"></param>
    /// <returns></returns>
    public string subStr(string str, int num)
    {
        // Returns str unchanged when it is no longer than num, otherwise its first num characters;
        // for example ("abcdef", 3) gives "abc". str must not be null, since Length is read
        // directly.
        string resultStr = str;
        if (str.Length > num)
        {
            resultStr = str.Substring(0, num);
        }
        return resultStr;
    }
    #endregion
    #region ==========事件方法=============
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check and lookups happen only on the first request.
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            //获得当前登陆者的Mo_AdminInfo
            Model.Mo_AdminInfo loginMo_Admin = (Model.Mo_AdminInfo)Session["loginBeltefenUser"];
            //查询此登陆者的驾校登陆信息
            System.Collections.Generic.IList<Model.BeltefenUserInfo> beltefenIdlist = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(loginMo_Admin.Id);
            // No school record for this admin means the profile is incomplete, so the user is sent
            // to about.aspx.
            if (beltefenIdlist.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            this.LoginBeltefen = beltefenIdlist[0];
            //查询该登陆者的相应学车指南
            if (BLL.Beltefen_XcznInfoManager.GetBeltefen_XcznInfoByBeltefenUserInfo(this.LoginBeltefen.Id).Count == 0)
            {
                Response.Write("<script>alert('您还未发布过学车指南，请您先发布学车指南后再使用此功能!');window.location.href='addxczn.aspx';</script>");
                return;
            }
            this.Info();
        }
    }

    /// <summary>
    /// 更新行服务器超链(修改)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // Redirect ends the current response, so nothing after it runs.
        int xcznId = int.Parse(lnk.CommandArgument);
        Response.Redirect("updateXczn.aspx?id=" + xcznId);
    }

    /// <summary>
    /// 删除行服务器超链
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {

        LinkButton lnk = sender as LinkButton;
        int xcznId = int.Parse(lnk.CommandArgument);
        int result = BLL.Beltefen_XcznInfoManager.DeleteBeltefen_XcznInfoById(xcznId);
        // A result of zero or less counts as failure and the grid is left as it was.
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        // Rebinding drops the deleted row; PageIndex is kept as it is.
        this.Info();
    }

    /// <summary>
    /// 根据此登陆者查询出的对应的学车资讯条数加载出相关的信息
    /// </summary>
    private void Info()
    {
        // When no record is stored, the method does nothing and the grid keeps its ViewState
        // contents.
        if (this.LoginBeltefen != null)
        {
            // Binds the school's whole list; the GridView then shows only the rows of the current
            // PageIndex.
            this.gvNewsInfo.DataSource = BLL.Beltefen_XcznInfoManager.GetBeltefen_XcznInfoByBeltefenUserInfo(this.LoginBeltefen.Id);
            this.gvNewsInfo.DataBind();
        }
    }

    /// <summary>
    /// 创建GridView的行时产生的一些绑定数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have no lnkDelete, so only data rows are handled.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        //产生删除驾校提示提示信息
        System.Web.UI.WebControls.LinkButton lnkDelete = (System.Web.UI.WebControls.LinkButton)e.Row.FindControl("lnkDelete");
        // Returning false from confirm cancels the delete postback.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");

    }

    /// <summary>
    /// GridView分页代码
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // With a hand-set DataSource, the GridView needs the new index and then a rebind to change
        // page.
        this.gvNewsInfo.PageIndex = e.NewPageIndex;
        this.Info();
    }

    /// <summary>
    /// 首页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvNewsInfo.PageIndex = 0;
        this.Info();
    }

    /// <summary>
    /// 前一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stops at the first page, so the index never goes below 0.
        if (this.gvNewsInfo.PageIndex != 0)
        {
            this.gvNewsInfo.PageIndex -= 1;
        }
        this.Info();
    }

    /// <summary>
    /// 下一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (this.gvNewsInfo.PageIndex != this.gvNewsInfo.PageCount)
        {
            this.gvNewsInfo.PageIndex += 1;
        }
        this.Info();
    }

    /// <summary>
    /// 末页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // With 5 pages the index becomes 4; with no rows PageCount is 0, and Math.Max keeps the
        // index at 0.
        this.gvNewsInfo.PageIndex = Math.Max(0, this.gvNewsInfo.PageCount - 1);
        this.Info();
    }
    #endregion
}
