public partial class uadmin_jiaxiaoadmin_UpdateBeltefenUserInfo {
    protected global::System.Web.UI.WebControls.TextBox txtbranchName;
    protected global::System.Web.UI.WebControls.TextBox txtlinkMen;
    protected global::System.Web.UI.WebControls.TextBox txtlinkTel;
    protected global::System.Web.UI.WebControls.TextBox txtmobile;
    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;
    protected global::System.Web.UI.WebControls.DropDownList ddlcity;
    protected global::System.Web.UI.WebControls.TextBox txtaddress;
    protected global::System.Web.UI.WebControls.TextBox txtintroduce;
    protected global::System.Web.UI.WebControls.TextBox txtprice;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.TextBox txtemail;
    protected global::System.Web.UI.WebControls.TextBox txtfax;
    protected global::System.Web.UI.WebControls.CheckBox ckIs;
    protected global::System.Web.UI.WebControls.TextBox txtregistTime;
}
