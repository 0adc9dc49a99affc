/*
 * Lets the logged-in user add a product. On the first load it checks the session, finds the user's
 * PjypsUserInfo and fills three cascading dropdowns. On submit, btnsub_Click validates the form,
 * builds a ProductInfo and one Product_Img, and stores both. The user is kept across postbacks
 * only as an Id in ViewState, read back through Loginpjyp. The dropdowns must be bound in the
 * order type, big type, small type, because each bind reads the selected value of the list before
 * it; the two change handlers repeat the tail of that chain.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public partial class fittings_addProduct : System.Web.UI.Page
{
    /// <summary>
    /// Per-request cache of the user object. It starts empty on every request, so the getter
    /// reloads it from the Id kept in ViewState.
    /// </summary>
    private PjypsUserInfo loginpjyp;
    private PjypsUserInfo Loginpjyp
    {
        // Returns null when no Id was stored, as happens when the first load stopped at the login
        // or profile alert. Otherwise it loads the user by Id once per request and reuses the
        // cached object.
        get
        {
            //如果没有绑定这个对象，就返回为null
            if (ViewState["Loginpjyp"] == null)
            {
                return null;
            }
            if (loginpjyp == null)
                loginpjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["Loginpjyp"]);
            return loginpjyp;
        }
        // Only the Id goes into ViewState, which lets it survive postbacks; assigning null would
        // throw when reading Id.
        set { loginpjyp = value; ViewState["Loginpjyp"] = value.Id; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first load; postbacks rely on ViewState for the user Id and the
        // dropdown contents.
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                // The alert and redirect run in the browser, so the server still renders the rest
                // of the page.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
                // Only the first PjypsUserInfo linked to the admin account is used; an empty list
                // sends the user to about.aspx instead.
                System.Collections.Generic.IList<Model.PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(admin.Id);
                if (pjyps.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                }
                else
                {
                    this.Loginpjyp = pjyps[0];
                    // Order matters because the big-type bind parses ddlType.SelectedValue and the
                    // small-type bind parses ddlBig.SelectedValue. If a list has no items its
                    // SelectedValue is "" and int.Parse throws.
                    this.DropDownListTypeBind();
                    this.DropDownListBigTypeBind();
                    DropDownListSmallTypeBind();
                }
            }
        }
    }
    protected void btnsub_Click(object sender, EventArgs e)
    {
        #region MyCode
        // Checks run in this order: name, the three dropdowns, unit, introduction. Only the first
        // failure is reported, and nothing is stored until all of them pass.
        if (txtName.Text.Trim() == "")
        {
            Response.Write("<script>alert('请填写您的产品名称！');</script>");
        }
        else
        {
            if (ddlBig.SelectedValue == "" || ddlSmall.SelectedValue == "" || ddlType.SelectedValue == "")
            {
                Response.Write("<script>alert('请您将信息完整化！');</script>");
            }
            else
            {
                if (txtunit.Text.Trim() == "")
                {
                    Response.Write("<script>alert('请填写您的产品单位！');</script>");
                }
                else
                {
                    if (Editor1.Text.Trim() == "")
                    {
                        Response.Write("<script>alert('请填写您的产品简介！');</script>");
                    }
                    else
                    {
                        // The dropdown values are the Id fields bound in the Bind methods, so they
                        // parse as ints and are looked up again to get full objects.
                        int tid = int.Parse(ddlType.SelectedValue);
                        TypeInfo type = TypeInfoManager.GetTypeInfoById(tid);
                        int btid = int.Parse(ddlBig.SelectedValue);
                        BigTypeInfo bigType = BigTypeInfoManager.GetBigTypeInfoById(btid);
                        int stid = int.Parse(ddlSmall.SelectedValue);
                        SmallTypeInfo smallType = SmallTypeInfoManager.GetSmallTypeInfoById(stid);

                        ProductInfo product = new ProductInfo();
                        product.BigType = bigType;
                        product.Introduce = Editor1.Text.Trim();
                        // Price is optional: blank stores 0, "12.50" stores 12.50, and text such
                        // as "abc" fails TryParse and returns before anything is saved.
                        if (txtprice.Text.Trim() == "")
                        {
                            product.Price = 0;
                        }
                        else
                        {
                            decimal price;
                            if (!decimal.TryParse(txtprice.Text.Trim(), out price))
                            {
                                Response.Write("<script>alert('请填写正确的产品价格！');</script>");
                                return;
                            }
                            product.Price = price;
                        }
                        product.Producer = txtproducer.Text.Trim();
                        product.ProductModel = txtModel.Text.Trim();
                        product.ProductName = txtName.Text.Trim();
                        product.Remark = txtRemark.Text.Trim();
                        product.SmallType = smallType;
                        product.Type = type;
                        product.Unit = txtunit.Text.Trim();
                        product.Brand = txtbrand.Text.Trim();
                        // On this postback the user comes from the Id in ViewState, through the
                        // Loginpjyp getter.
                        product.Pjyps = this.Loginpjyp;

                        product.Click = 0;

                        // Path.GetFileName drops any folder part of the posted name; what remains
                        // becomes the tail of the stored image name.
                        string name = Path.GetFileName(fpUploadImg.FileName);
                        Random ran = new Random();
                        // The upper bound of Next is exclusive, so key is 1 to 9999.
                        int key = ran.Next(1, 10000);
                        string EnterChar = key.ToString();

                        Product_Img proimg = null;




                        // An image record is created in every case, so each product gets one
                        // Product_Img holding either the upload or the placeholder.
                        proimg = new Product_Img();
                        //定义图片名
                        if (fpUploadImg.HasFile)
                        {
                            // The name is lower-cased first, which makes the extension check
                            // case-insensitive, so "PHOTO.JPG" passes as ".jpg".
                            FileInfo pr = new FileInfo(fpUploadImg.FileName.ToLower());
                            string fileex = pr.Extension;
                            if (fileex != ".png" && fileex != ".jpeg" && fileex != ".jpg" && fileex != ".bmp" && fileex != ".gif")
                            {
                                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                                return;
                            }
                            else
                            {
                                proimg.Product = product;
                                // The name joins the year, month and day without zero padding, the
                                // random key, product.Id and the original file name. product.Id is
                                // read here, before AddProductInfo runs.
                                string strType2 = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                                + EnterChar + product.Id + name;
                                proimg.Url = strType2;

                            }

                        }
                        else
                        {

                            proimg.Product = product;
                            proimg.Url = "noimg.jpg";
                        }

                        // The product is added before the image record that references it.
                        ProductInfo successPro = ProductInfoManager.AddProductInfo(product);
                        Product_Img successProImg = Product_ImgManager.AddProduct_Img(proimg);
                        // Success requires both inserts to return a non-null object.
                        if (successPro != null && successProImg != null)
                        {
                            // The script is only written into the response, so the file save below
                            // still runs on the server before the page is sent.
                            Response.Write("<script>alert('信息填写成功！');window.location.href='myProduct.aspx';</script>");

                            if (fpUploadImg.HasFile)
                            {

                                string filePath = Server.MapPath("../../userImg/pjypsImg/");

                                // The file is written only after both records exist, under the
                                // same name stored in proimg.Url.
                                fpUploadImg.SaveAs(filePath + proimg.Url);
                            }
                        }
                        else
                        {
                            Response.Write("<script>alert('信息填写失败！');</script>");
                        }
                    }
                }
            }
        }
        #endregion
    }

    protected void ddlBig_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the small-type list depends on the big type.
        DropDownListSmallTypeBind();
    }
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Big types are rebound from the new type first, because the small-type bind reads the
        // newly selected big type.
        this.DropDownListBigTypeBind();
        this.DropDownListSmallTypeBind();
    }

    #region MyCode

    /// <summary>
    /// 专用于给第一个下拉绑定数据的方法
    /// </summary>
    private void DropDownListTypeBind()
    {
        this.ddlType.DataSource = TypeInfoManager.GetTypeInfos();
        this.ddlType.DataTextField = "TypeName";
        this.ddlType.DataValueField = "Id";
        this.ddlType.DataBind();
    }
    /// <summary>
    /// 专用于给第二个下拉绑定数据的方法
    /// </summary>
    private void DropDownListBigTypeBind()
    {
        // Reads the current selection of ddlType, so ddlType must already be bound.
        int id = int.Parse(this.ddlType.SelectedValue);
        this.ddlBig.DataSource = BigTypeInfoManager.GetBigTypeInfoByTypeInfo(id);
        this.ddlBig.DataTextField = "BigTypeName";
        this.ddlBig.DataValueField = "Id";
        this.ddlBig.DataBind();
    }
    /// <summary>
    /// 专用于给第三个下拉绑定数据的方法
    /// </summary>
    private void DropDownListSmallTypeBind()
    {
        int id = int.Parse(this.ddlBig.SelectedValue);
        this.ddlSmall.DataSource = SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(id);
        this.ddlSmall.DataTextField = "SmallTypeName";
        this.ddlSmall.DataValueField = "Id";
        this.ddlSmall.DataBind();
    }
    #endregion
}
