/*
 * Lists the products of the logged-in member's profile in a paged repeater and lets each one be
 * deleted. On first load the session admin is resolved to its first profile, and that profile's Id
 * is kept in view state so that later postbacks can reload it through LoginPjyp. Paging and
 * deletes both call show, which fetches the profile's products again. BindList then wraps them in
 * a PagedDataSource sized and positioned by AspNetPager1. A delete removes the product's image
 * rows first, then the product, and rebinds when the product row was removed.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public partial class madmin_fittings_admin_myProduct : System.Web.UI.Page
{
    private Model.PjypsUserInfo loginPjyp;
    /// <summary>
    /// Only the profile Id lives in view state. On the first read in a request the object is
    /// fetched by that Id and cached in loginPjyp for the rest of that request.
    /// </summary>
    private Model.PjypsUserInfo LoginPjyp
    {
        get
        {
            //如果没有绑定这个对象，就返回为null
            if (ViewState["LoginPjyp"] == null)
            {
                return null;
            }
            if (loginPjyp == null)
                loginPjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyp"]);
            return loginPjyp;
        }
        set { loginPjyp = value; ViewState["LoginPjyp"] = value.Id; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Login and profile lookup run only on the first request; postbacks rely on the Id already
        // stored in view state.
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                // Ends server-side setup; the script written above does the redirect in the
                // browser.
                return;

            }
            Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            System.Collections.Generic.IList<Model.PjypsUserInfo> pjyp = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(admin.Id);
            if (pjyp.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
            }
            else
            {
                // When an admin has several profiles, only the first one returned is used.
                this.LoginPjyp = pjyp[0];
                show();
            }
        }
    }
    /// <summary>
    /// Shortens text for display: "ABCDEFGH" becomes "ABCDEF...", and strings of six characters or
    /// fewer come back unchanged.
    /// </summary>
    public string substr(string str)
    {

        string aa = str;

        if (str.Length > 6)
        {
            aa = str.Substring(0, 6) + "...";
        }

        return aa;
    }
    public void show()
    {
        System.Collections.Generic.IList<Model.ProductInfo> product = ProductInfoManager.GetProductInfoByPjypsUserInfo(LoginPjyp.Id);

        BindList(product);
    }
    private void BindList(System.Collections.Generic.IList<Model.ProductInfo> product)
    {
        if (product == null)
        {
            Repeater1.DataSource = product;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }
        else
        {
            // An empty list is still bound so the repeater drops old rows, and the label tells the
            // user nothing was found.
            if (product.Count == 0)
            {
                Repeater1.DataSource = product;
                Repeater1.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }

            if (product.Count > 0)
            {

                PagedDataSource dataSource = new PagedDataSource();
                dataSource.DataSource = product;

                dataSource.AllowPaging = true;

                dataSource.PageSize = AspNetPager1.PageSize;
                // The pager counts pages from one while PagedDataSource counts from zero, so pager
                // page 3 maps to index 2.
                dataSource.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

                // RecordCount lets the pager work out its page links; for example, 45 records at
                // 20 per page gives 3 pages.
                AspNetPager1.RecordCount = product.Count;

                AspNetPager1.PageSize = 20;

                Repeater1.DataSource = dataSource;
                Repeater1.DataBind();
                lblMessage.Text = "";
            }
        }
    }
    /// <summary>
    /// By now the pager holds the new page index, so rebinding the full list shows that page's
    /// slice.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        show();
    }
    #region MyCode
    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton del = sender as LinkButton;
        int PId = int.Parse(del.CommandArgument);
        // Image rows are removed before the product itself; only the product deletion count
        // decides success.
        int i = Product_ImgManager.DeleteProduct_ImgByProductInfo(PId);
        int j = ProductInfoManager.DeleteProductInfoById(PId);
        if (j > 0)
        {
            show();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }

    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Each delete link gets a browser confirm, and cancelling it stops the postback.
        LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("lnkDelete");
        lbtnDelete.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
    }
    #endregion
}
