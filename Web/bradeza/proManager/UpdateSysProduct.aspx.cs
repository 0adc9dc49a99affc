/*
 * Adds or edits a site product for a logged-in system admin. On first load it fills the type list
 * and, given productId, loads the product into ViewState and the fields, then binds the small
 * types for the selected type. A type change rebinds the small types. btnOk_Click checks the
 * input, copies it onto the loaded product or a new one, optionally saves a logo, then adds or
 * updates.
 */
using System;
using System.IO;

/// <summary>
/// 添加或修改网站产品：ProductManager.aspx 的“修改”带 productId 来此，不带则添加
/// </summary>
public partial class bradeza_proManager_UpdateSysProduct : System.Web.UI.Page
{
    /// <summary>
    /// 要修改的产品，添加时为空
    /// </summary>
    private Model.Sys_Hot_ProductInfo RequestProduct
    {
        // Kept in ViewState so a postback still knows whether it is editing; null means adding.
        get { return (Model.Sys_Hot_ProductInfo)ViewState["RequestProduct"]; }
        set { ViewState["RequestProduct"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Without the loginSys session value, the page writes a redirect script and ends the
        // response, so nothing below runs.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            ddlType.DataSource = BLL.Sys_Product_TypeInfoManager.GetSys_Product_TypeInfos();
            ddlType.DataBind();
            // int.Parse throws on a productId that is not a number.
            if (Request.QueryString["productId"] != null)
            {
                RequestProduct = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoById(int.Parse(Request.QueryString["productId"]));
                txtName.Text = RequestProduct.ProductName;
                txtSumNumber.Text = RequestProduct.SumNumber;
                txtBrand.Text = RequestProduct.Brand;
                txtModel.Text = RequestProduct.ProductModel;
                txtPrice.Text = RequestProduct.Price.ToString();
                txtProduceCity.Text = RequestProduct.ProduceCity;
                txtIntro.Text = RequestProduct.Intro;
                txtRemark.Text = RequestProduct.Remark;
                cbHot.Checked = RequestProduct.IsHot;
                cbNew.Checked = RequestProduct.IsNew;
                cbAuditing.Checked = RequestProduct.IsAuditing;
                // The type is selected before SmallTypeBind, so the bound small types belong to
                // the product's type and its small type can then be selected.
                ddlType.SelectedValue = RequestProduct.Type.Id.ToString();
            }
            SmallTypeBind();
            if (RequestProduct != null)
            {
                ddlSmallType.SelectedValue = RequestProduct.SmallType.Id.ToString();
            }
        }
    }

    //按类别绑定小类
    private void SmallTypeBind()
    {
        // With no type selected, binding null leaves the small-type list empty, and btnOk_Click
        // then refuses to save.
        ddlSmallType.DataSource = ddlType.SelectedValue == "" ? null
            : BLL.Sys_Product_SmallTypeInfoManager.GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int.Parse(ddlType.SelectedValue));
        ddlSmallType.DataBind();
    }

    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        SmallTypeBind();
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        if (txtName.Text.Trim() == "" || ddlSmallType.SelectedValue == "")
        {
            Response.Write("<script>alert('产品名称和小类均不能为空!');</script>");
            return;
        }
        decimal price;
        // "12.5" passes and "abc" is rejected before any field is changed.
        if (!decimal.TryParse(txtPrice.Text.Trim(), out price))
        {
            Response.Write("<script>alert('价格必须是数字!');</script>");
            return;
        }

        // When editing, the ViewState copy is changed and sent to the update, so fields not on the
        // form keep their loaded values.
        Model.Sys_Hot_ProductInfo product = RequestProduct ?? new Model.Sys_Hot_ProductInfo();
        product.ProductName = txtName.Text.Trim();
        product.Type = BLL.Sys_Product_TypeInfoManager.GetSys_Product_TypeInfoById(int.Parse(ddlType.SelectedValue));
        product.SmallType = BLL.Sys_Product_SmallTypeInfoManager.GetSys_Product_SmallTypeInfoById(int.Parse(ddlSmallType.SelectedValue));
        product.SumNumber = txtSumNumber.Text.Trim();
        product.Brand = txtBrand.Text.Trim();
        product.ProductModel = txtModel.Text.Trim();
        product.Price = price;
        product.ProduceCity = txtProduceCity.Text.Trim();
        product.Intro = txtIntro.Text.Trim();
        product.Remark = txtRemark.Text.Trim();
        product.IsHot = cbHot.Checked;
        product.IsNew = cbNew.Checked;
        product.IsAuditing = cbAuditing.Checked;
        // A new product without an upload gets an empty logo; an edited one keeps its old logo
        // unless a file is uploaded.
        if (product.Logo == null)
        {
            product.Logo = "";
        }
        if (fuLogo.HasFile)
        {
            string hz = Path.GetExtension(fuLogo.FileName).ToLower();
            if (hz != ".png" && hz != ".jpeg" && hz != ".jpg" && hz != ".bmp" && hz != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            // The new name is the time to the millisecond (17 digits) plus the checked extension,
            // so uploads a millisecond apart get different names.
            product.Logo = DateTime.Now.ToString("yyyyMMddHHmmssfff") + hz;
            fuLogo.SaveAs(Server.MapPath("../../userImg/pjypsImg/") + product.Logo);
        }

        // A null RequestProduct means add; the add result is not checked, but an update counting
        // zero or fewer rows shows a failure and stays on the page.
        if (RequestProduct == null)
        {
            BLL.Sys_Hot_ProductInfoManager.AddSys_Hot_ProductInfo(product);
        }
        else if (BLL.Sys_Hot_ProductInfoManager.UpdateSys_Hot_ProductInfo(product) <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }
        Response.Write("<script>alert('保存成功!');window.location.href='ProductManager.aspx';</script>");
    }
}
