/*
 * Edits one product of the logged-in member, chosen by the id query string. First load resolves
 * the session admin to its first profile, loads the product and rejects it unless its Pjyps Id
 * matches that profile. It then fills the three category lists and the text fields. The whole
 * product is kept in view state as NewproductInfo, so btnsub_Click can recheck ownership, copy the
 * edits onto it and save it with its first image record. An uploaded file is written to disk only
 * after both updates succeed. The category lists are chained: type drives big types, and big type
 * drives small types.
 */
using TorrolinExtInterface;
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
using System.IO;
public partial class fittings_updateproduct : System.Web.UI.Page
{
    /// <summary>
    /// Holds the whole ProductInfo in view state, so that type must be serializable. It stays null
    /// until first load finds a product owned by the user.
    /// </summary>
    public ProductInfo NewproductInfo
    {
        get { return (ProductInfo)ViewState["productInfo"]; }
        set { ViewState["productInfo"] = value; }
    }
    private PjypsUserInfo loginPjyp;
    /// <summary>
    /// Only the profile Id is kept in view state; the object is fetched once per request and
    /// cached.
    /// </summary>
    private PjypsUserInfo LoginPjyp
    {
        get
        {
            if (ViewState["LoginPjyp"] == null) return null;
            if (loginPjyp == null)
                loginPjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyp"]);
            return loginPjyp;
        }
        set
        {
            loginPjyp = value;
            ViewState["LoginPjyp"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo m_do = (Mo_AdminInfo)Session["LoginPjypsUser"];
                IList<PjypsUserInfo> pjyp = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(m_do.Id);
                if (pjyp.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginPjyp = pjyp[0];
                }
            }

            int productId = int.Parse(Request.QueryString["id"]);
            // An id of 0 leaves the form unfilled.
            if (productId == 0)
            {

                return;
            }
            else
            {
                NewproductInfo = ProductInfoManager.GetProductInfoById(productId);
                // A product that is missing, has no owner or belongs to another profile is cleared
                // from view state, and the user goes back to the product list.
                if (NewproductInfo == null || NewproductInfo.Pjyps == null || NewproductInfo.Pjyps.Id != LoginPjyp.Id)
                {
                    NewproductInfo = null;
                    Response.Redirect("myProduct.aspx");
                    return;
                }
                int tId = NewproductInfo.Type.Id;
                int bId = NewproductInfo.BigType.Id;
                int sId = NewproductInfo.SmallType.Id;
                // The lists are bound for the product's own type and big type so that the
                // SelectedValue assignments below find matching entries.
                this.ddlType.DataSource = TypeInfoManager.GetTypeInfos();
                this.ddlType.DataBind();
                ddlBig.DataSource = BigTypeInfoManager.GetBigTypeInfoByTypeInfo(tId);
                ddlBig.DataBind();
                ddlSmall.DataSource = SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(bId);
                ddlSmall.DataBind();
                this.txtbrand.Text = NewproductInfo.Brand;
                this.Editor1.Text = NewproductInfo.Introduce;
                this.txtModel.Text = NewproductInfo.ProductModel;
                this.txtName.Text = NewproductInfo.ProductName;
                this.txtprice.Text = NewproductInfo.Price.ToString();
                this.txtproducer.Text = NewproductInfo.Producer;
                this.txtRemark.Text = NewproductInfo.Remark;
                this.txtunit.Text = NewproductInfo.Unit;
                ddlType.SelectedValue = tId.ToString();
                ddlBig.SelectedValue = bId.ToString();
                ddlSmall.SelectedValue = sId.ToString();
            }
        }


    }
    protected void btnsub_Click(object sender, EventArgs e)
    {

        // Ownership is checked again on submit, because the postback works only from values kept
        // in view state.
        if (LoginPjyp == null || NewproductInfo.Pjyps == null || NewproductInfo.Pjyps.Id != LoginPjyp.Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        // Category objects come from the current list selections, which may differ from the
        // product's original ones.
        int bigId = int.Parse(ddlBig.SelectedValue);
        BigTypeInfo bigInfo = BigTypeInfoManager.GetBigTypeInfoById(bigId);
        int smaId = int.Parse(ddlSmall.SelectedValue);
        SmallTypeInfo smallInfo = SmallTypeInfoManager.GetSmallTypeInfoById(smaId);
        int typId = int.Parse(ddlType.SelectedValue);
        TypeInfo typeInfo = TypeInfoManager.GetTypeInfoById(typId);
        string units = this.txtunit.Text.Trim();
        string remarks = this.txtRemark.Text.Trim();
        string producer = this.txtproducer.Text.Trim();
        string prices = this.txtprice.Text.Trim();
        string pName = this.txtName.Text.Trim();
        string pMod = this.txtModel.Text.Trim();
        string intro1 = Editor1.Text.Trim();
        string brand = this.txtbrand.Text.Trim();
        if (units == NewproductInfo.Unit && remarks == NewproductInfo.Remark && producer == NewproductInfo.Producer)
        {
            if (prices == NewproductInfo.Price.ToString() && pName == NewproductInfo.ProductName && pMod == NewproductInfo.ProductModel && intro1 == NewproductInfo.Introduce && brand == NewproductInfo.Brand)
            {
                Response.Write("<script>return confirm('资料未行修改，确认退出？');<script>");
            }
        }
        ProductInfo productInfo = NewproductInfo;
        productInfo.BigType = bigInfo;
        productInfo.Brand = brand;
        productInfo.Introduce = intro1;
        decimal price;
        // The price must parse as a decimal; otherwise the handler stops before either update is
        // made.
        if (!decimal.TryParse(prices, out price))
        {
            Response.Write("<script>alert('请填写正确的产品价格！');</script>");
            return;
        }
        productInfo.Price = price;
        productInfo.Producer = producer;
        productInfo.ProductModel = pMod;
        productInfo.ProductName = pName;
        productInfo.Remark = remarks;
        productInfo.SmallType = smallInfo;
        productInfo.Type = typeInfo;
        productInfo.Unit = units;
        string fileName = fileImg.FileName;
        Random r = new Random();
        // The new file name joins year, month and day without padding, a random number from 1 to
        // 9999, the product Id and the lowercase extension. For example, random 57 and product 12
        // with ".jpg" end in "5712.jpg".
        string img = (r.Next(1, 10000)).ToString();
        string url = null;
        // The product's image records are loaded so that the first one can take the new file name.
        IList<Product_Img> imgs = Product_ImgManager.GetProduct_ImgByProductInfo(productInfo.Id);
        if (fileImg.HasFile)
        {
            // The extension check uses only the uploaded file name, lowercased, compared against
            // five image extensions.
            FileInfo inf = new FileInfo(fileImg.FileName);
            string hz = inf.Extension.ToLower();
            if (hz != ".png" && hz != ".jpeg" && hz != ".jpg" && hz != ".bmp" && hz != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            url = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + img + NewproductInfo.Id + hz;
            imgs[0].Url = url;
        }
        // Both updates must report a non-zero count; if either is 0, the page reloads itself for
        // this product.
        int pId = ProductInfoManager.UpdateProductInfo(productInfo);
        int imgId = Product_ImgManager.UpdateProduct_Img(imgs[0]);
        if (pId == 0 || imgId == 0)
        {
            Response.Write("<script>alert('修改失败！');window.location.href='updateproduct.aspx?id=" + NewproductInfo.Id + "';</script>");
            return;
        }
        // The file is saved only after both database updates succeed, under userImg/pjypsImg two
        // folders up.
        if (fileImg.HasFile)
        {
            string path = Server.MapPath("../../userImg/pjypsImg/");
            fileImg.SaveAs(path + url);
        }
        Response.Write("<script>alert('修改成功！');window.location.href='myProduct.aspx';</script>");

    }
    protected void ddlBig_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownListSmallTypeBind();
    }
    /// <summary>
    /// Big types are rebound first, because the small-type list is built from whichever big type is
    /// then selected.
    /// </summary>
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownListBigTypeBind();
        DropDownListSmallTypeBind();
    }
    private void DropDownListTypeBind()
    {
        this.ddlType.DataSource = TypeInfoManager.GetTypeInfos();
        this.ddlType.DataTextField = "TypeName";
        this.ddlType.DataValueField = "Id";
        this.ddlType.DataBind();
    }
    private void DropDownListBigTypeBind()
    {
        int typId = int.Parse(ddlType.SelectedValue);
        // Reloads big types for the selected type and binds their name and Id as text and value.
        this.ddlBig.DataSource = BigTypeInfoManager.GetBigTypeInfoByTypeInfo(typId);
        this.ddlBig.DataTextField = "BigTypeName";
        this.ddlBig.DataValueField = "Id";
        this.ddlBig.DataBind();
    }
    private void DropDownListSmallTypeBind()
    {
        int bigId = int.Parse(ddlBig.SelectedValue);
        // Reloads small types for the selected big type and binds their name and Id as text and
        // value.
        this.ddlSmall.DataSource = SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(bigId);
        this.ddlSmall.DataTextField = "SmallTypeName";
        this.ddlSmall.DataValueField = "Id";
        this.ddlSmall.DataBind();
    }
}
