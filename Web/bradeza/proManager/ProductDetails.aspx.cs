/*
 * Shows one hot product, read-only, to a logged-in admin. On the first request it reads the id
 * from the query string and loads the product through the BLL. It keeps the product in ViewState
 * so it survives postbacks, then fills the labels and the logo image from it. The back button
 * returns to the product list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class bradeza_proManager_ProductDetails : System.Web.UI.Page
{
    /// <summary>
    /// 获取或设置要修改的产品对象
    /// </summary>
    private Model.Sys_Hot_ProductInfo RequestProduct
    {
        // When ViewState holds nothing, a new empty product is returned, so reads never give null.
        // That object is not stored, so any change made to it is lost.
        get
        {
            if (ViewState["RequestProduct"] == null)
            {
                return new Model.Sys_Hot_ProductInfo();
            }

            return (Model.Sys_Hot_ProductInfo)ViewState["RequestProduct"];
        }
        set
        {
            // The model is kept in ViewState, so it has to be serializable for the page to save
            // its state.
            ViewState["RequestProduct"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            // Response.End stops the rest of the request, so no product is loaded for a visitor
            // without a login session.
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("ProductManager.aspx");
                return;
            }
            // The id must parse as an int. The product is read from the BLL once here, and
            // postbacks reuse it from ViewState.
            RequestProduct = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoById(int.Parse(Request.QueryString["id"].ToString()));
            InitPage();
        }
    }

    private void InitPage()
    {
        lblBigType.Text=RequestProduct.SumNumber;
        lblBrand.Text = RequestProduct.Brand;
        lblProduceCity.Text = RequestProduct.ProduceCity;
        lblIntroduce.Text = RequestProduct.Remark;
        lblModel.Text = RequestProduct.ProductModel;
        lblName.Text = RequestProduct.ProductName;
        lblPrice.Text = RequestProduct.Price.ToString();
        // SmallType and Type are followed through to their names, so the loaded product needs both
        // of them set.
        lblSmallType.Text = RequestProduct.SmallType.SmallTypeName;
        lblType.Text = RequestProduct.Type.TypeName;
        lblIntro.Text = RequestProduct.Intro;
        // The logo is a file name joined to an image folder two levels above this page.
        imgLogo.ImageUrl = "../../userImg/pjypsImg/" + RequestProduct.Logo;
        
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("ProductManager.aspx");
    }
}
