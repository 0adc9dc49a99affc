/*
 * Edits one promotion record, chosen by the spId query-string value, for the logged-in account. On
 * first load Page_Load caches the account's first ZalvetroUserInfo in view state, then fills the
 * title box and editor from the record. On save the record is loaded again and changed only when
 * it exists and belongs to that same account. It is then written back through
 * UpdateZalvetro_SalesPromotionInfo.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;
using System.Collections.Generic;

public partial class madmin_carcs_admin_updateSalesPromotion : System.Web.UI.Page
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
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> csccuser = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            // int.Parse throws when spId is missing or non-numeric; the record is fetched before
            // the profile check below.
            int id =int.Parse(Request.QueryString["spId"]);
            Zalvetro_SalesPromotionInfo salesPromotion = Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoById(id);
            if(csccuser.Count==0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                return;
            }
            LoginZalvetro = csccuser[0];
            // Reaching here requires a found record, since Title and Content are read from it
            // directly.
            txtTitle.Text = salesPromotion.Title.ToString();
            Editor1.Text = salesPromotion.Content.ToString();
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Content that is blank after trimming is rejected and the editor is cleared.
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('请您填写内容！');</script>");
            Editor1.Text = "";
            return;
        }
        int id = int.Parse(Request.QueryString["spId"]);
        Zalvetro_SalesPromotionInfo salespromotion = Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoById(id);
        // Ownership is checked by comparing ids, so an spId belonging to another account, or a
        // missing record or owner, gets the failure message.
        if (salespromotion == null || LoginZalvetro == null || salespromotion.Zalvetro == null || salespromotion.Zalvetro.Id != LoginZalvetro.Id)
        {
            Response.Write("<script>alert('活动信息修改失败！');</script>");
            return;
        }

        salespromotion.Content = Editor1.Text.Trim();
        salespromotion.Title = txtTitle.Text.Trim();
        // Reassigning the owner keeps the same id, because the check above already required a
        // match.
        salespromotion.Zalvetro = LoginZalvetro;
        int result = Zalvetro_SalesPromotionInfoManager.UpdateZalvetro_SalesPromotionInfo(salespromotion);
        if (result > 0)
        {
            Response.Write("<script>alert('活动信息修改成功！');window.location.href='promotionManager.aspx';</script>");
            return;
        }
        Response.Write("<script>alert('活动信息修改失败！');</script>");
    }
}
