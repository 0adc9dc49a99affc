/*
 * Lists the sell-car records of the logged-in account in a Repeater paged by AspNetPager1, and
 * deletes single records. Page_Load resolves the session's Mo_AdminInfo to its first
 * ZalvetroUserInfo, stores it in view state and calls Info. Info repeats that lookup from the
 * session, fetches the records and hands them to BindList, which slices them through a
 * PagedDataSource. The paging and delete handlers both rebuild the list by calling Info again.
 * Each Repeater row gets a client-side confirm before deletion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;

public partial class madmin_carcs_admin_SellCarManage : System.Web.UI.Page
{
    /// <summary>
    /// Kept in view state so it survives postbacks; it returns null until Page_Load has set it.
    /// </summary>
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
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo mo = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> csccuser = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(mo.Id);
            // An account with no ZalvetroUserInfo is sent to about.aspx, and Info is not reached
            // on that request.
            if (csccuser.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginZalvetro = csccuser[0];
            Info();
        }
    }

    /// <summary>
    /// 进行字符串的截取
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public string substr(string str)
    {
        string strNew = str;
        // Keeps at most six characters plus an ellipsis, so "ABCDEFGH" becomes "ABCDEF..." and a
        // string of six or fewer comes back unchanged. A null str throws.
        if (str.Length > 6)
        {
            strNew = str.Substring(0, 6) + "...";
        }
        return strNew;
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        Info();
    }


    /// <summary>
    /// 加载数据
    /// </summary>
    public void Info()
    {
        Mo_AdminInfo mo = (Mo_AdminInfo)Session["LoginZalvetroUser"];
        if (mo == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Takes the first match, so it relies on the account having at least one ZalvetroUserInfo,
        // which Page_Load checks on first load.
        ZalvetroUserInfo zalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(mo.Id)[0];
        IList<Zalvetro_SellCarInfo> sellcar = Zalvetro_SellCarInfoManager.GetZalvetro_SellCarInfoByZalvetroUserInfo(zalvetro.Id);

        BindList(sellcar);
    }

    private void BindList(IList<Zalvetro_SellCarInfo> sellcar)
    {
        if (sellcar == null)
        {
            Repeater1.DataSource = sellcar;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        if (sellcar.Count == 0)
        {
            Repeater1.DataSource = sellcar;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }

        if (sellcar.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource objPage = new System.Web.UI.WebControls.PagedDataSource();
            objPage.DataSource = sellcar;
            objPage.AllowPaging = true;
            objPage.PageSize = AspNetPager1.PageSize;
            // AspNetPager1 counts pages from 1 while PagedDataSource counts from 0, so pager page
            // 3 maps to index 2.
            objPage.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = sellcar.Count;
            AspNetPager1.PageSize = 12;
            Repeater1.DataSource = objPage;
            Repeater1.DataBind();
            lblMessage.Text = "";
        }
    }

    /// <summary>
    /// 执行删除操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void lnkDel_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        System.Web.UI.WebControls.LinkButton lnkParam = sender as System.Web.UI.WebControls.LinkButton;
        // CommandArgument carries the id to delete, and int.Parse throws on a non-numeric value.
        int delid = int.Parse(lnkParam.CommandArgument);
        int result = Zalvetro_SellCarInfoManager.DeleteZalvetro_SellCarInfoById(delid);
        if (result > 0)
        {
            Response.Write("<script>alert('删除数据成功！');</script>");
            // Rebinding after a successful delete drops the removed row from the list and resets
            // the paging counts.
            Info();
            return;
        }
        Response.Write("<script>alert('删除失败!');</script>");
    }

    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Runs for each Repeater item, and the cast expects the item to contain a lnkDel control.
        // When the user cancels, the confirm returns false and the postback stops.
        System.Web.UI.WebControls.LinkButton btn = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lnkDel");
        btn.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
    }
}
