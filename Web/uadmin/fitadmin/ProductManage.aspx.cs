/*
 * Lists products in a GridView for a logged-in admin. It offers in-memory searches by product name
 * or by the branch name of each product's Pjyps, plus row deletion and custom paging buttons. Each
 * search stores its mode in ViewState["SearchMode"], and PageBind replays that search on every
 * page change, so the filter follows the user across pages. With no mode stored, the full list is
 * bound. Deleting removes the product's images first and then the product itself.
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


public partial class uadmin_fitadmin_ProductManage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;

        }
        if (!IsPostBack)
        {
            GVBind();
        }
    }

    private void GVBind()
    {
        gvProductInfo.DataSource = BLL.ProductInfoManager.GetProductInfos();
        gvProductInfo.DataBind();
    }

    //翻页时保留查询条件
    private void PageBind()
    {
        // "name".Equals takes the ViewState object, so a missing entry compares false instead of
        // throwing and falls through to the full list.
        if ("name".Equals(ViewState["SearchMode"]))
        {
            btnByProductName_Click(this, EventArgs.Empty);
        }
        else if ("branch".Equals(ViewState["SearchMode"]))
        {
            btnByBranchName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        // The product id comes from the clicked link's CommandArgument.
        int id = int.Parse(lnk.CommandArgument);

        //根据产品id删除产品中包括的图片
        BLL.Product_ImgManager.DeleteProduct_ImgByProductInfo(id);
        
        // The images are deleted before this call and stay deleted even when this delete reports
        // failure.
        int intResult = BLL.ProductInfoManager.DeleteProductInfoById(id);
        if (intResult <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        // After a delete the full list is bound, dropping whatever search was shown.
        GVBind();
    }
    protected void btnByProductName_Click(object sender, EventArgs e)
    {
        IList<Model.ProductInfo> productInfos = BLL.ProductInfoManager.GetProductInfos();

        string keyWord = txtProductName.Text.Trim();
        // A later branch search replaces this mode, so only the latest search is replayed on
        // paging.
        ViewState["SearchMode"] = "name";

        IList<Model.ProductInfo> selectedproductInfos = new List<Model.ProductInfo>();

        foreach (Model.ProductInfo proudctInfo in productInfos)
        {
            if (proudctInfo.ProductName.IndexOf(keyWord) > -1)
            {
                selectedproductInfos.Add(proudctInfo);
            }
        }


        gvProductInfo.DataSource = selectedproductInfos;
        gvProductInfo.DataBind();
    }
    protected void btnByBranchName_Click(object sender, EventArgs e)
    {
        IList<Model.ProductInfo> productInfos = BLL.ProductInfoManager.GetProductInfos();

        string keyWord = txtBranchName.Text.Trim();
        ViewState["SearchMode"] = "branch";

        IList<Model.ProductInfo> selectedproductInfos = new List<Model.ProductInfo>();

        foreach (Model.ProductInfo proudctInfo in productInfos)
        {
            // Each product's Pjyps must be set, because its BranchName is read for every row.
            if (proudctInfo.Pjyps.BranchName.IndexOf(keyWord) > -1)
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

        // Declining the confirm returns false and cancels the postback, so the row is kept.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");

    }

    //跳转到下一页
    protected void gvProductInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid's source is set in code, so the new index only shows once PageBind rebinds the
        // data.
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
        // On the first page the button does nothing, not even a rebind.
        if (gvProductInfo.PageIndex != 0)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageIndex - 1;
            PageBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvProductInfo.PageIndex != gvProductInfo.PageCount)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageIndex + 1;
        }
        PageBind();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // An empty grid gives PageCount 0, so the index is left as it is.
        if (gvProductInfo.PageCount > 0)
        {
            gvProductInfo.PageIndex = gvProductInfo.PageCount - 1;
        }
        PageBind();
    }
}
