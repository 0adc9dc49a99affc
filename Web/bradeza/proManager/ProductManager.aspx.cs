/*
 * Lists hot products in a GridView for a logged-in admin. It filters them by small type and a name
 * keyword, deletes rows, and pages through them with its own first, previous, next and last
 * buttons. Filtering happens in memory, after the BLL returns the full list or the small-type
 * list. Setting ViewState["Searched"] switches later paging from the plain list to replaying the
 * search, which reads the current dropdown and text box. Because of that, every page change
 * rebinds the grid from a fresh query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;


public partial class bradeza_proManager_ProductManager : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            // Only the first request binds here; postbacks rely on the grid's own state until a
            // handler rebinds it.
            GVBind();
        }
    }

    //绑定硬点产品信息
    private void GVBind()
    {
        IList<Model.Sys_Hot_ProductInfo> Products = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfos();
        gvProductInfo.DataSource=Products;
        gvProductInfo.DataBind();
    }

    //翻页时保留查询条件
    private void PageBind()
    {
        // Any search sets this flag and nothing here clears it, so once a search has run, all
        // later paging re-applies the filter.
        if (ViewState["Searched"] != null)
        {
            btnByProductName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }

    //删除硬点产品地点信息
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
       
        // A result of zero or less counts as failure and leaves the grid as it was.
        int intResult = BLL.Sys_Hot_ProductInfoManager.DeleteSys_Hot_ProductInfoById(id);
        if (intResult <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        // After a delete the unfiltered list is bound, even when a search was showing.
        GVBind();
    }

    //按关键字查询硬点产品信息
    protected void btnByProductName_Click(object sender, EventArgs e)
    {
        IList<Model.Sys_Hot_ProductInfo> productInfos;

        // With no small type to choose every product is searched, otherwise the chosen small type's.
        if (ddlSmallTypeInfo.SelectedValue == "")
        {
            productInfos = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfos();
        }
        else
        {
            productInfos = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int.Parse(ddlSmallTypeInfo.SelectedValue));

        }

        string keyWord = txtProductName.Text.Trim();
        ViewState["Searched"] = true;

        IList<Model.Sys_Hot_ProductInfo> selectedproductInfos = new List<Model.Sys_Hot_ProductInfo>();

        foreach (Model.Sys_Hot_ProductInfo proudctInfo in productInfos)
        {
            // The keyword is matched against the product name, case-sensitively; an empty keyword
            // matches every row.
            if (proudctInfo.ProductName.IndexOf(keyWord) > -1)
            {
                selectedproductInfos.Add(proudctInfo);
            }
        }

        gvProductInfo.DataSource = selectedproductInfos;
        gvProductInfo.DataBind();
    }

    protected void gvProductInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");

        // A false result from confirm cancels the click, so when the user declines there is no
        // postback and no delete.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");

    }

    //跳转到下一页
    protected void gvProductInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid does not rebind on its own when its source is set in code, so the new index is
        // applied and the data is bound again.
        gvProductInfo.PageIndex = e.NewPageIndex;
        PageBind();

    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvProductInfo.PageIndex = 0;
        PageBind();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // On the first page nothing changes and no rebind happens.
        if (gvProductInfo.PageIndex != 0)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageIndex - 1;
            PageBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Unlike the previous button, this one rebinds whether or not the index moved.
        if (gvProductInfo.PageIndex != gvProductInfo.PageCount)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageIndex + 1;
        }
        PageBind();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // With no rows PageCount is 0, so the index is left as it is.
        if (gvProductInfo.PageCount > 0)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageCount - 1;
        }
        PageBind();
    }

    /// <summary>
    /// 修改产品
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        // The link's CommandArgument carries the product id into the edit page's query string.
        Response.Redirect("UpdateSysProduct.aspx?productId=" + lnk.CommandArgument);

    }
}
