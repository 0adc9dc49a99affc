/*
 * Adds a product offered for sale by the logged-in organization. The first GET checks the session
 * and that the admin has a linked organization profile, which is kept in view state, and sends
 * users without one to about.aspx. On save the fields are checked in a fixed order and the profile
 * is read again from the database. A Cfjg_SellProductInfo is then built with type objects looked
 * up by the selected Ids and a generated image name, and is added through
 * Cfjg_SellProductInfoManager. The image file is written to userImg/organImg only when the add
 * succeeds.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class organ_addproduct : System.Web.UI.Page
{
    /// <summary>
    /// Filled on the first GET; btnSave_Click reloads it from the database and overwrites it before
    /// use.
    /// </summary>
    private Model.CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (Model.CfjgUserInfo)ViewState["LoginCfjg"];
            }
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            System.Collections.Generic.IList<Model.CfjgUserInfo> cfjgList = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
            // Without an organization profile the product cannot be linked to one, so the user is
            // sent to complete it first.
            if (cfjgList.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='../madmin/organ_admin/about.aspx';</script>");
                return;
            }
            LoginCfjg = cfjgList[0];
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtBrand.Text = "";
        txtName.Text = "";
        txtPrice.Text = "";
        txtProducer.Text = "";
        txtRemark.Text = "";
        txtUnit.Text = "";
        Editor1.Text = "";
        // Each list needs an item with an empty value for these assignments; for a list control,
        // setting Text sets SelectedValue.
        ddlType.SelectedValue="";
        ddlBigType.SelectedValue = "";
        ddlSmallType.Text = "";
        txtProductModel.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Checks run in this order: name, the three type lists, brand, unit, model, producer,
        // introduction and image; the first empty one alerts and stops.
        if (txtName.Text.Trim()==""||txtName.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写商品名称');</script>");
            return;
        }
        if (ddlType.SelectedValue==""||ddlBigType.SelectedValue==""||ddlSmallType.SelectedValue=="")
        {
            Response.Write("<script>alert('请填写商品类型');</script>");
            return;
        }
        if (txtBrand.Text.Trim() == "" || txtBrand.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写商品品牌');</script>");
            return;
        }
        if (txtUnit.Text.Trim() == "" || txtUnit.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写商品单位');</script>");
            return;
        }
        if (txtProductModel.Text.Trim() == "" || txtProductModel.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写配件型号');</script>");
            return;
        }
        if (txtProducer.Text.Trim()==""||txtProducer.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写厂商');</script>");
            return;
        }
        if (Editor1.Text.Trim()=="" || Editor1.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写商品简介');</script>");
            return;
        }
        if (imageUpload.FileName==""||imageUpload.FileName==null)
        {
            Response.Write("<script>alert('请上传商品图片');</script>");
            return;
        }
        // The session is checked only after the form fields, so an expired login is reported once
        // the fields pass.
        if (Session["LoginCfjgUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
        int adminId = admin.Id;
        // Only the first profile linked to the admin is used.
        System.Collections.Generic.IList<Model.CfjgUserInfo> cfjgList = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(adminId);
        if (cfjgList.Count == 0)
        {
            Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='../madmin/organ_admin/about.aspx';</script>");
            return;
        }
        LoginCfjg = cfjgList[0];
        Model.Cfjg_SellProductInfo Cfjg_SellProduct = new Model.Cfjg_SellProductInfo();
        Cfjg_SellProduct.Cfjg = LoginCfjg;
        Cfjg_SellProduct.ProductName = txtName.Text.Trim();
        // The three type Ids are non-empty because of the earlier check, and each is turned into
        // its object by its own manager.
        Cfjg_SellProduct.Type = BLL.TypeInfoManager.GetTypeInfoById(Convert.ToInt32(ddlType.SelectedValue));
        Cfjg_SellProduct.BigType = BLL.BigTypeInfoManager.GetBigTypeInfoById(Convert.ToInt32(ddlBigType.SelectedValue));
        Cfjg_SellProduct.SmallType = BLL.SmallTypeInfoManager.GetSmallTypeInfoById(Convert.ToInt32(ddlSmallType.SelectedValue));
        decimal price;
        // The price is parsed after the type lookups; "12.50" gives 12.50, and an empty or
        // non-numeric value stops the save.
        if (!decimal.TryParse(txtPrice.Text.Trim(), out price))
        {
            Response.Write("<script>alert('请填写商品价格');</script>");
            return;
        }
        Cfjg_SellProduct.Price = price;
        Cfjg_SellProduct.Brand = txtBrand.Text.Trim();
        Cfjg_SellProduct.Unit = txtUnit.Text.Trim();
        Cfjg_SellProduct.ProductModel = txtProductModel.Text.Trim();
        Cfjg_SellProduct.Producer = txtProducer.Text.Trim();
        Cfjg_SellProduct.Introduce = Editor1.Text.Trim();
        Cfjg_SellProduct.Remark = txtRemark.Text.Trim();
        string saveStr = imageUpload.FileName;
        System.Random random = new Random();
        string picName = random.Next(1, 10000).ToString();
        string picURL = null;
        if (imageUpload.HasFile)
        {
            System.IO.FileInfo pic = new System.IO.FileInfo(imageUpload.FileName);
            String extend = pic.Extension.ToLower();
            if (extend != ".jpg" && extend != ".jpeg" && extend != ".png" && extend != ".bmp" && extend != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            // The name joins year, unpadded month and day, a random number from 1 to 9,999, the
            // admin login name and the original file name, so Cfjg.Mo_Admin must be loaded with
            // the profile.
            picURL = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + picName + Cfjg_SellProduct.Cfjg.Mo_Admin.LoginName + saveStr;
            Cfjg_SellProduct.Img = picURL;
        }
        else
        {
            Cfjg_SellProduct.Img = "noimg.jpg";
        }
        // A null return means the add failed, and no file is written.
        Model.Cfjg_SellProductInfo newYtp = BLL.Cfjg_SellProductInfoManager.AddCfjg_SellProductInfo(Cfjg_SellProduct);
        if (newYtp != null)
        {
            Response.Write("<script>alert('信息提交成功！');</script>");
            if (imageUpload.HasFile)
            {
                // The path is relative to this page's folder, so the file lands under the site's
                // userImg/organImg.
                string serverPath = Server.MapPath("../userImg/organImg/");
                imageUpload.SaveAs(serverPath + picURL);
            }
            
        }
        else
        {
            Response.Write("<script>alert('信息提交失败！');</script>");
        }
    }
}
