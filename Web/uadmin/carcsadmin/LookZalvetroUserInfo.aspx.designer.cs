public partial class uadmin_carcsadmin_LookZalvetroUserInfo {
    protected global::System.Web.UI.WebControls.Label lblbranchName;
    protected global::System.Web.UI.WebControls.Label lbllinkMen;
    protected global::System.Web.UI.WebControls.Label lbllinkTel;
    protected global::System.Web.UI.WebControls.Label lbllinkMobile;
    protected global::System.Web.UI.WebControls.Label lblprovince;
    protected global::System.Web.UI.WebControls.Label lblcity;
    protected global::System.Web.UI.WebControls.Label lbladdress;
    protected global::System.Web.UI.WebControls.Label lblfax;
    protected global::System.Web.UI.WebControls.Label lblurl;
    protected global::System.Web.UI.WebControls.Label lblisAuditing;
    protected global::System.Web.UI.WebControls.Label lblpostNum;
    protected global::System.Web.UI.WebControls.Label lblintroduce;
}
