/*
 * Edits the organization contact record of the logged-in account, or creates it when none exists.
 * The first GET keeps the session admin and its first linked SelrolioUserInfo in view state,
 * copies the record into the text boxes and binds the province and city lists. Changing the
 * province rebinds the city list for that province. On submit the required fields are checked,
 * then the stored record is updated, or a new one with default values is inserted. Both paths set
 * IsAuditing to true and go to right.aspx on success.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;

public partial class madmin_zlin_admin_relation : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected TextBox txtName;
    protected DropDownList ddlProvince;
    protected DropDownList ddlCity;
    protected UpdatePanel UpdatePanel1;
    protected TextBox txtLinkMen;
    protected TextBox txtLinkTel;
    protected TextBox txtAddress;
    protected TextBox txtFax;
    protected TextBox txtMobile;
    protected TextBox txtPostNum;
    protected Button btnSub;
    protected HtmlForm myform;

    /// <summary>
    /// Null means no record exists, which makes btnSub_Click insert. The insert branch assigns the
    /// new object here before the add call, so a later submit on the same page takes the update
    /// branch.
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        get
        {
            if (this.ViewState["LoginFs"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)this.ViewState["LoginFs"];
        }
        set
        {
            this.ViewState["LoginFs"] = value;
        }
    }
    /// <summary>
    /// Copy of the session admin made on the first GET, assigned as Mo_Admin on both save paths.
    /// </summary>
    private Model.Mo_AdminInfo moAdmin
    {
        get
        {
            if (this.ViewState["moAdmin"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)this.ViewState["moAdmin"];
        }
        set
        {
            this.ViewState["moAdmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo model_moAdmin = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            moAdmin = model_moAdmin;
            IList<Model.SelrolioUserInfo> ml = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(model_moAdmin.Id);
            if (ml.Count > 0)
            {
                LoginSelrolio = ml[0];
                this.txtAddress.Text = this.LoginSelrolio.Address;
                this.txtFax.Text = this.LoginSelrolio.Fax;
                this.txtLinkMen.Text = this.LoginSelrolio.LinkMen;
                this.txtLinkTel.Text = this.LoginSelrolio.LinkTel;
                this.txtMobile.Text = this.LoginSelrolio.LinkMobile;
                this.txtName.Text = this.LoginSelrolio.BranchName;
                // PostNum is an int, so a record saved without a postcode shows 0.
                this.txtPostNum.Text = this.LoginSelrolio.PostNum.ToString();
            }
            // Called after LoginSelrolio is set, because it branches on that value to preselect
            // the saved province and city.
            getProvinceCityArea_Init();
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (txtName.Text.Trim() == "" || txtName.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写机构名称！');</script>");
            return;
        }
        // A value of 1 in either list counts as not chosen; without a record the city list is
        // bound to province 1.
        if (int.Parse(this.ddlProvince.SelectedValue) == 1 || int.Parse(this.ddlCity.SelectedValue) == 1)
        {
            Response.Write("<script>alert('请选择所在省市！');</script>");
            return;
        }
        if (txtLinkTel.Text.Trim() == "" || txtLinkTel.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写联系电话！');</script>");
            return;
        }
        if (txtLinkMen.Text.Trim() == "" || txtLinkMen.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写联系人！');</script>");
            return;
        }
        int postNum = 0;
        // An empty postcode is allowed and stays 0; "100080" becomes 100080, while "10a" is
        // rejected.
        if (this.txtPostNum.Text.Trim() != "" && !int.TryParse(this.txtPostNum.Text.Trim(), out postNum))
        {
            Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");
            return;
        }
        if (LoginSelrolio != null)
        {
            LoginSelrolio.BranchName = this.txtName.Text.Trim();
            // Province and city objects are fetched again by the selected Ids.
            LoginSelrolio.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginSelrolio.City = BLL.CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));
            LoginSelrolio.Address = this.txtAddress.Text.Trim();
            LoginSelrolio.LinkMen = this.txtLinkMen.Text.Trim();
            LoginSelrolio.Fax = this.txtFax.Text.Trim();
            LoginSelrolio.LinkTel = this.txtLinkTel.Text.Trim();
            LoginSelrolio.LinkMobile = this.txtMobile.Text.Trim();
            LoginSelrolio.PostNum = postNum;
            LoginSelrolio.Mo_Admin = moAdmin;
            LoginSelrolio.IsAuditing = true;
            // A positive count means the update succeeded, and the user is sent to right.aspx.
            int r = BLL.SelrolioUserInfoManager.UpdateSelrolioUserInfo(LoginSelrolio);
            if (r > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.aspx';</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
        else
        {
            LoginSelrolio = new SelrolioUserInfo();
            LoginSelrolio.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginSelrolio.City = BLL.CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));
            LoginSelrolio.BranchName = this.txtName.Text.Trim();
            LoginSelrolio.Address = this.txtAddress.Text.Trim();
            LoginSelrolio.Fax = this.txtFax.Text.Trim();
            LoginSelrolio.LinkMen = this.txtLinkMen.Text.Trim();
            LoginSelrolio.LinkTel = this.txtLinkTel.Text.Trim();
            LoginSelrolio.LinkMobile = this.txtMobile.Text.Trim();
            LoginSelrolio.PostNum = postNum;
            LoginSelrolio.Introduce = "";
            LoginSelrolio.Click = 0;
            LoginSelrolio.Logo = "noimg.jpg";
            // Only the date part of the registration time is kept.
            LoginSelrolio.RegistTime = DateTime.Now.Date;
            LoginSelrolio.IsFaithUser = false;
            LoginSelrolio.Introduce = "";
            LoginSelrolio.Mo_Admin = moAdmin;
            LoginSelrolio.IsAuditing = true;
            // A null result means the insert failed.
            object obj = BLL.SelrolioUserInfoManager.AddSelrolioUserInfo(LoginSelrolio);
            if (obj != null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
    }
    /// <summary>
    /// Both branches bind the full province list. With a record, the saved province and city are
    /// selected and the city list holds that province's cities, so the saved city Id must be among
    /// them or setting SelectedValue throws; without one, the cities of province 1 are shown.
    /// </summary>
    private void getProvinceCityArea_Init()
    {
        if (LoginSelrolio != null)
        {
            this.ddlProvince.DataTextField = "ProvinceName";
            this.ddlProvince.DataValueField = "Id";
            this.ddlProvince.DataSource = BLL.ProvinceInfoManager.GetProvinceInfos();
            this.ddlProvince.DataBind();
            this.ddlProvince.SelectedValue = LoginSelrolio.Province.Id.ToString();
            this.ddlCity.DataTextField = "CityName";
            this.ddlCity.DataValueField = "Id";
            this.ddlCity.DataSource = BLL.CityInfoManager.GetCityInfoByProvinceInfo(LoginSelrolio.Province.Id);
            this.ddlCity.DataBind();
            this.ddlCity.SelectedValue = LoginSelrolio.City.Id.ToString();
        }
        else
        {
            this.ddlProvince.DataTextField = "ProvinceName";
            this.ddlProvince.DataValueField = "Id";
            this.ddlProvince.DataSource = BLL.ProvinceInfoManager.GetProvinceInfos();
            this.ddlProvince.DataBind();
            this.ddlCity.DataTextField = "CityName";
            this.ddlCity.DataValueField = "Id";
            this.ddlCity.DataSource = BLL.CityInfoManager.GetCityInfoByProvinceInfo(1);
            this.ddlCity.DataBind();
        }
    }
    /// <summary>
    /// Handles a province change: the city list is rebound to the chosen province's cities,
    /// replacing the previous items and selection.
    /// </summary>
    protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList ddlpro = sender as DropDownList;
        int proid = int.Parse(ddlpro.SelectedValue);
        this.ddlCity.DataTextField = "CityName";
        this.ddlCity.DataValueField = "Id";
        this.ddlCity.DataSource = BLL.CityInfoManager.GetCityInfoByProvinceInfo(proid);
        this.ddlCity.DataBind();
    }
}
