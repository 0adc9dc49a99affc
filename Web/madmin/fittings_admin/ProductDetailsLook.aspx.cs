/*
 * Shows one product read-only: on the first request it takes productId from the query string,
 * loads the record through Sys_Hot_ProductInfoManager and copies its fields into labels and the
 * logo image. A missing id and the back link both return to OrderVIPProduct.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;
using TorrolinExtInterface;
public partial class madmin_fittings_admin_ProductDetailsLook : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["productId"] == null)
            {
                Response.Redirect("OrderVIPProduct.aspx");
            }
            else
            {
                // int.Parse throws on a non-numeric id, so only whole-number ids reach the lookup.
                int productId = int.Parse(Request.QueryString["productId"].ToString());
                Sys_Hot_ProductInfo product = Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoById(productId);
                this.lblModel.Text = product.ProductModel;
                this.lblPrice.Text = product.Price.ToString();
                this.lblProductName.Text = product.ProductName;
                this.lblIntro.Text = product.Intro;
                this.lblSumNumber.Text = product.SumNumber;
                this.lblBrand.Text = product.Brand;
                this.lblProductCity.Text = product.ProduceCity;
                this.lblRemark.Text = product.Remark;
                // Logo holds a file name, joined to an image folder two levels above this page.
                this.imgLogo.Src = "../../userImg/pjypsImg/" + product.Logo;
            }
        }
    }
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderVIPProduct.aspx");
    }
}
