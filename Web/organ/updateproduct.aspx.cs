/*
 * Edits an existing product listing of the logged-in organization, chosen by the "id" request
 * parameter. The first request fills the form from the stored product. Save validates the fields
 * and confirms that the product belongs to the organization linked to the session login. It then
 * builds a replacement record with the same Id and updates it. A new image keeps only its
 * extension, gets a random file name and is written to disk only after the update reports success;
 * without a new file the old image name is kept.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Model;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class organ_updateproduct : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        protected global::System.Web.UI.WebControls.TextBox txtName;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlType;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlBigType;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSmallType;
        
        protected global::System.Web.UI.WebControls.ObjectDataSource odbSmallType;
        
        protected global::System.Web.UI.WebControls.ObjectDataSource odbType;
        
        protected global::System.Web.UI.WebControls.ObjectDataSource odbBigType;
        
        protected global::System.Web.UI.WebControls.TextBox txtPrice;
        
        protected global::System.Web.UI.WebControls.TextBox txtBrand;
        
        protected global::System.Web.UI.WebControls.TextBox txtUnit;
        
        protected global::System.Web.UI.WebControls.TextBox txtProductModel;
        
        protected global::System.Web.UI.WebControls.TextBox txtProducer;
        
        protected global::Torrolin.Control.Editor Editor1;
        
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        
        protected global::System.Web.UI.WebControls.FileUpload imageUpload;
        
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        protected global::System.Web.UI.WebControls.Button btnReset;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm myform;
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Set in btnSave_Click from a fresh lookup; the first request does not fill it.
        /// </summary>
        private Model.CfjgUserInfo LoginCfjg {
            get {
                if ((this.ViewState["LoginCfjg"] == null)) {
                    return null;
                }
                else {
                    return ((Model.CfjgUserInfo)(this.ViewState["LoginCfjg"]));
                }
            }
            set {
                this.ViewState["LoginCfjg"] = value;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e) {
            if ((this.IsPostBack != true)) {
                if ((Session["LoginCfjgUser"] == null)) {
                    Response.Write("<script>alert(\'您未登录或是您的登录超时!\');window.location.href=\'../../reg.aspx\';</script>");
                    return;
                }
                // Convert.ToInt32 turns a missing id into 0 and throws on non-numeric text.
                int id = System.Convert.ToInt32(Request.Params["id"]);
                Model.Cfjg_SellProductInfo product = BLL.Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoById(id);
                this.txtName.Text = product.ProductName;
                // Each dropdown is selected by the Id of the product's related type, converted to
                // a string.
                this.ddlType.SelectedValue = product.Type.Id.ToString();
                this.ddlBigType.SelectedValue = product.BigType.Id.ToString();
                this.ddlSmallType.SelectedValue = product.SmallType.Id.ToString();
                this.txtPrice.Text = product.Price.ToString();
                this.txtBrand.Text = product.Brand;
                this.txtUnit.Text = product.Unit;
                this.txtProductModel.Text = product.ProductModel;
                this.txtProducer.Text = product.Producer;
                this.Editor1.Text = product.Introduce;
                this.txtRemark.Text = product.Remark;
            }
        }
        
        /// <summary>
        /// Clears the form without saving. The file upload is left untouched.
        /// </summary>
        protected void btnReset_Click(object sender, System.EventArgs e) {
            this.txtName.Text = "";
            this.ddlType.SelectedValue = "";
            this.ddlBigType.SelectedValue = "";
            this.ddlSmallType.SelectedValue = "";
            this.txtPrice.Text = "";
            this.txtBrand.Text = "";
            this.txtUnit.Text = "";
            this.txtProductModel.Text = "";
            this.txtProducer.Text = "";
            this.Editor1.Text = "";
            this.txtRemark.Text = "";
        }
        
        protected void btnSave_Click(object sender, System.EventArgs e) {
            // Fields are checked in order and only the first missing one is reported. The price is
            // checked later, after the ownership test.
            if (((this.txtName.Text.Trim() == "") 
                        || (this.txtName.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写商品名称\');</script>");
                return;
            }
            // All three type levels need a non-empty selected value.
            if ((((this.ddlType.SelectedValue == "") 
                        || (this.ddlBigType.SelectedValue == "")) 
                        || (this.ddlSmallType.SelectedValue == ""))) {
                Response.Write("<script>alert(\'请填写商品类型\');</script>");
                return;
            }
            if (((this.txtBrand.Text.Trim() == "") 
                        || (this.txtBrand.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写商品品牌\');</script>");
                return;
            }
            if (((this.txtUnit.Text.Trim() == "") 
                        || (this.txtUnit.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写商品单位\');</script>");
                return;
            }
            if (((this.txtProductModel.Text.Trim() == "") 
                        || (this.txtProductModel.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写配件型号\');</script>");
                return;
            }
            if (((this.txtProducer.Text.Trim() == "") 
                        || (this.txtProducer.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写厂商\');</script>");
                return;
            }
            if (((this.Editor1.Text.Trim() == "") 
                        || (this.Editor1.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写商品简介\');</script>");
                return;
            }
            int id = System.Convert.ToInt32(Request.Params["id"]);
            // The session is checked only after field validation, so if a field is blank, its
            // alert shows before any login message.
            if ((Session["LoginCfjgUser"] == null)) {
                Response.Write("<script>alert(\'您未登录或是您的登录超时!\');window.location.href=\'../../reg.aspx\';</script>");
                return;
            }
            Model.Mo_AdminInfo moAdmin = ((Model.Mo_AdminInfo)(Session["LoginCfjgUser"]));
            int moAdminId = moAdmin.Id;
            // The profile is looked up again from the session admin Id and then stored in view
            // state.
            LoginCfjg = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdminId)[0];
            Model.Cfjg_SellProductInfo oldProduct = BLL.Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoById(id);
            // The update goes ahead only if the product exists, has an owner, and that owner's Id
            // equals the logged-in profile's Id. Otherwise it reports failure.
            if (((oldProduct == null) || (oldProduct.Cfjg == null) || (oldProduct.Cfjg.Id != LoginCfjg.Id))) {
                Response.Write("<script>alert(\'产品信息修改失败！\');</script>");
                return;
            }
            // A new record with the same Id is sent to the update. All its fields are filled from
            // the form and lookups below, except the image name, which may come from oldProduct.
            Model.Cfjg_SellProductInfo product = new Model.Cfjg_SellProductInfo();
            product.Id = id;
            product.Cfjg = LoginCfjg;
            product.ProductName = this.txtName.Text.Trim();
            // Type records are loaded by the Ids chosen in the dropdowns.
            product.Type = BLL.TypeInfoManager.GetTypeInfoById(System.Convert.ToInt32(this.ddlType.SelectedValue));
            product.BigType = BLL.BigTypeInfoManager.GetBigTypeInfoById(System.Convert.ToInt32(this.ddlBigType.SelectedValue));
            product.SmallType = BLL.SmallTypeInfoManager.GetSmallTypeInfoById(System.Convert.ToInt32(this.ddlSmallType.SelectedValue));
            decimal price;
            // The price must parse as a decimal under the current culture, for example "19.90".
            // Input such as "abc" or an empty box stops the save.
            if (!decimal.TryParse(this.txtPrice.Text.Trim(), out price)) {
                Response.Write("<script>alert(\'请填写商品价格\');</script>");
                return;
            }
            product.Price = price;
            product.Brand = this.txtBrand.Text.Trim();
            product.Unit = this.txtUnit.Text.Trim();
            product.ProductModel = this.txtProductModel.Text.Trim();
            product.Producer = this.txtProducer.Text.Trim();
            product.Introduce = this.Editor1.Text.Trim();
            product.Remark = this.txtRemark.Text.Trim();
            string img = this.imageUpload.FileName;
            if (string.IsNullOrEmpty(img)) {
                // With no new file, the stored image name is kept, or a placeholder image path is
                // used when none is stored.
                product.Img = string.IsNullOrEmpty(oldProduct.Img) ? "../../userImg/organImg/noimg.jpg" : oldProduct.Img;
            }
            else {
                // ToLower makes the check case-insensitive, so "Photo.JPG" gives ".jpg". Only
                // .jpg, .jpeg, .gif, .png and .bmp pass.
                string ext = System.IO.Path.GetExtension(img).ToLower();
                if (((ext != ".jpg") && (ext != ".jpeg") && (ext != ".gif") && (ext != ".png") && (ext != ".bmp"))) {
                    Response.Write("<script>alert(\'您上传的图片格式不正确，无法上传!\');</script>");
                    return;
                }
                // The new name is a GUID in "N" format (32 hex digits, no hyphens) plus the
                // extension. Uploads therefore get distinct names, and the client's file name is
                // dropped.
                img = System.Guid.NewGuid().ToString("N") + ext;
                product.Img = img;
            }
            // A positive affected-row count means the update succeeded.
            int affectRow = BLL.Cfjg_SellProductInfoManager.UpdateCfjg_SellProductInfo(product);
            if ((affectRow > 0)) {
                Response.Write("<script>alert(\'产品信息修改成功！\');</script>");
                // The folder is resolved relative to this page. The file is saved under the same
                // generated name that was stored in product.Img.
                string urlImg = Server.MapPath("../userImg/organImg/");
                if (this.imageUpload.HasFile) {
                    this.imageUpload.SaveAs((urlImg + img));
                }
            }
            else {
                Response.Write("<script>alert(\'产品信息修改失败！\');</script>");
            }
        }
    }
}
