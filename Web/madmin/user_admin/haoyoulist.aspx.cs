/*
 * Shows the Sq_haoyou records of the signed-in admin account in a repeater and lets each one be
 * deleted. On the first request Page_Load takes the account from Session["LoginUserAdmin"], keeps
 * its Id in ViewState through LoginUser and binds the list. Postbacks, such as a delete, read the
 * account back by that Id. For each row, rpthaoyous_ItemDataBound takes the record id from the
 * delete link, loads the record and the SydaniaUserInfo entries of its Cheyou, and fills the name
 * and image from the first entry. lnkDelete_Click deletes through Sq_haoyouManager and rebinds on
 * success.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



using System.Collections.Generic;

using Wuqi.Webdiyer;
using BLL;
using Model;
public partial class madmin_user_admin_haoyoulist : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        // Returns null when no Id is stored; otherwise each read loads the account again through
        // Mo_AdminInfoManager by the Id kept in ViewState.
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["loginUser"]);
        }
        set
        {
            // Only the Id goes into ViewState, so value must not be null or this throws.
            ViewState["loginUser"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session check runs only on the first request; postbacks depend on the Id already
        // held in ViewState.
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                // The script alerts and redirects in the browser; the return only skips binding,
                // and the page still renders.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
                GethaoyousByCondition();
            }
        }

    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GethaoyousByCondition();
    }       
    /// <summary>
    /// Pages the list in memory: with PageSize 10 and AspNetPager1 on page 2, index 1 shows items
    /// 10 to 19.
    /// </summary>
    private void BindList(IList<Sq_haoyou> haoyous)
    {
        if (haoyous.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
            pds.DataSource = haoyous;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // AspNetPager1 counts pages from 1, while PagedDataSource counts from 0.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = haoyous.Count;
            rpthaoyous.DataSource = pds;
            rpthaoyous.DataBind();
        }
        else
        {
            haoyoumessage.Text = "暂无好友信息";
        }
    }

    /// <summary>
    /// 好友列表
    /// </summary>
    public void GethaoyousByCondition()
    {
        // Binds the whole list with no paging; LoginUser must not be null, or reading Id throws.
        IList<Sq_haoyou> haoyous = Sq_haoyouManager.GetSq_haoyouByMo_AdminInfo(LoginUser.Id);
        rpthaoyous.DataSource = haoyous;
        rpthaoyous.DataBind();
    }
    protected void rpthaoyous_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Label haoyouname= (Label)e.Item.FindControl("haoyouname");
        LinkButton lnk = (LinkButton)e.Item.FindControl("lnkDelete");
        // The delete link's CommandArgument carries the record id and must parse as an int.
        int id = int.Parse( lnk.CommandArgument);
        Sq_haoyou haoyou = Sq_haoyouManager.GetSq_haoyouById(id);
        IList<SydaniaUserInfo> sydaniaUserInfos = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(haoyou.Cheyou);
        if (sydaniaUserInfos.Count>0)
        {
            // Only the first match is used for the name and image.
            SydaniaUserInfo cy = sydaniaUserInfos[0];
            haoyouname.Text = HttpUtility.HtmlEncode(cy.Nickname);
            Image haoyoulogo = (Image)e.Item.FindControl("haoyoulogo");
            haoyoulogo.ImageUrl = "../../userImg/cheyouImg/" + cy.Xingxianglogo;
        }
        else
        {
            Response.Write("<script>alert('暂无好友！');window.location.href='tjhaoyou.aspx';</script>");
            // This return also skips the delete confirmation for this row.
            return;
        }
       
        // If the confirm box returns false, the postback is cancelled and lnkDelete_Click does not
        // run.
        lnk.Attributes.Add("onclick", "return confirm('是否确认删除!')");
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lk = sender as LinkButton;
        int id = int.Parse(lk.CommandArgument);
        int result = Sq_haoyouManager.DeleteSq_haoyouById(id);
        // A result above zero counts as a deletion, and rebinding shows the shorter list in the
        // same response.
        if (result>0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            GethaoyousByCondition();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
}
