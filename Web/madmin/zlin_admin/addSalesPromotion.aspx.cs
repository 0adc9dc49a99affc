/*
 * Publishes a promotion made of a title and editor content for the logged-in admin's first
 * SelrolioUserInfo record. Page_Load stores that record in ViewState on the first request and
 * stops with a message if there is none. btnSave_Click checks the session and the stored record
 * again, requires both fields, and passes a new Selrolio_PromotionsInfo to the business layer. A
 * non-null result leads to salesPromotionManager.aspx.
 */
using System;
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

public partial class madmin_zlin_admin_addSalesPromotion : System.Web.UI.Page
{
    #region    字段
    /// <summary>
    /// 获得或设置,登录的企业账户
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        // The record lives in ViewState so that btnSave_Click, which runs on a postback, can still
        // reach what Page_Load found.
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

    #region    事件
    protected void Page_Load(object sender, EventArgs e)
    {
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
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The session is checked again because it can expire between the first load and the save
        // postback.
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // This stays null when Page_Load found no record, and in that case the save is refused.
        if (LoginSelrolio == null)
        {
            Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
            return;
        }
        string title = txtTitle.Text.Trim();
        // The editor text is trimmed, so content made only of whitespace is rejected below.
        string content = Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        if (content=="")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }
        Selrolio_PromotionsInfo selrolioPInfo = new Selrolio_PromotionsInfo();
        selrolioPInfo.RegistTime = DateTime.Now;
        selrolioPInfo.Content = content;
        selrolioPInfo.Title = title;
        // The promotion is tied to the record stored in ViewState, not to one looked up again from
        // the session.
        selrolioPInfo.Selrolio = LoginSelrolio;
        object result = Selrolio_PromotionsInfoManager.AddSelrolio_PromotionsInfo(selrolioPInfo);
        // The business layer signals failure by returning null.
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        Response.Write("<script>alert('发布成功!');window.location.href='salesPromotionManager.aspx';</script>");
    }
    #endregion
}
