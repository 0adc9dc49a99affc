/*
 * Edits the contact and location details of the logged-in member's profile, or creates that
 * profile when none exists. Page_Load keeps the session admin's Id and the Id of the admin's first
 * profile in view state. It fills the text boxes from the profile and binds the province and city
 * lists, selecting the saved ones. On submit the required fields are checked, then btnSub_Click
 * either updates the existing profile or builds a new one with default values and adds it. In both
 * cases the profile is linked to the admin with IsAuditing set to true. Changing the province
 * reloads the city list.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class madmin_fittings_admin_relation : System.Web.UI.Page
{
    private PjypsUserInfo loginPjyps;
    /// <summary>
    /// Keeps only the profile Id, under the "LoginFs" key, and reloads the object once per request.
    /// It stays null when the admin has no profile, which sends btnSub_Click down the create
    /// branch.
    /// </summary>
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            //如果没有绑定这个对象，就返回为null
            if (ViewState["LoginFs"] == null)
            {
                return null;
            }
            if (loginPjyps == null)
                loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginFs"]);
            return loginPjyps;
        }
        set { loginPjyps = value; ViewState["LoginFs"] = value.Id; }
    }
    private Mo_AdminInfo _moAdmin;
    /// <summary>
    /// Same pattern for the logged-in admin: only the Id survives postbacks, and the object is
    /// fetched again on first use in each request.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            //如果没有绑定这个对象，就返回为null
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            if (_moAdmin == null)
                _moAdmin = Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["moAdmin"]);
            return _moAdmin;
        }
        set { _moAdmin = value; ViewState["moAdmin"] = value.Id; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                // No return is needed here because the rest of the setup sits in the else branch.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
                this.moAdmin = admin;
                System.Collections.Generic.IList<Model.PjypsUserInfo> pjypsUserinfo = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(admin.Id);
                // With no profile yet the text boxes stay empty, and the page serves as a creation
                // form.
                if (pjypsUserinfo.Count > 0)
                {
                    this.LoginPjyps = pjypsUserinfo[0];
                    this.txtAddress.Text = LoginPjyps.Address;
                    this.txtFax.Text = LoginPjyps.FaxNum;
                    this.txtLinkMen.Text = LoginPjyps.LinkMen;
                    this.txtLinkTel.Text = LoginPjyps.Tel;
                    this.txtMobile.Text = LoginPjyps.Mobile;
                    this.txtName.Text = LoginPjyps.BranchName;
                    this.txtPostNum.Text = LoginPjyps.PostNum.ToString();
                }
                // Must run after LoginPjyps is set, because it uses the profile's province and
                // city to pick the selected entries.
                getProvinceCityArea_Init();
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        #region MyCode
        // Required fields are checked in turn, and the first missing one ends the handler with an
        // alert before anything is saved.
        if (txtName.Text.Trim() == "" || txtName.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写机构名称！');</script>");
            return;
        }
        // A selected Id of 1 in either the province or the city list stops the save with an alert
        // asking for a province and city.
        if (int.Parse(ddlProvince.SelectedValue) == 1 || int.Parse(ddlCity.SelectedValue) == 1)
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
        // A non-null profile means one was found on first load, so its fields are overwritten and
        // saved with an update; otherwise a new record is built below.
        if (LoginPjyps != null)
        {
            LoginPjyps.BranchName = txtName.Text.Trim();
            LoginPjyps.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginPjyps.City = CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));
            LoginPjyps.Address = txtAddress.Text.Trim();
            LoginPjyps.LinkMen = txtLinkMen.Text.Trim();
            LoginPjyps.Url = "";
            LoginPjyps.FaxNum = txtFax.Text.Trim();
            LoginPjyps.Tel = txtLinkTel.Text.Trim();
            LoginPjyps.Mobile = txtMobile.Text.Trim();
            // An empty postcode is stored as 0, and a typed one is parsed as an integer.
            if (txtPostNum.Text.Trim() == null || txtPostNum.Text.Trim() == "")
            {
                LoginPjyps.PostNum = 0;
            }
            else
            {
                try
                {
                    LoginPjyps.PostNum = int.Parse(txtPostNum.Text);
                }
                catch (Exception)
                {
                    Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");
                }
            }
            // The admin linked here comes from view state through moAdmin, not from the session,
            // on this postback.
            LoginPjyps.Mo_Admin = moAdmin;
            LoginPjyps.IsAuditing = true;
            // The update returns a count; anything above 0 is treated as success and sends the
            // browser to right.aspx.
            int result = PjypsUserInfoManager.UpdatePjypsUserInfo(LoginPjyps);
            if (result > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.aspx';</script>");
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
        else
        {
            LoginPjyps = new PjypsUserInfo();

            LoginPjyps.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginPjyps.City = CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));

            LoginPjyps.BranchName = txtName.Text.Trim();
            LoginPjyps.Address = txtAddress.Text.Trim();
            LoginPjyps.Url = "";
            LoginPjyps.FaxNum = txtFax.Text.Trim();
            LoginPjyps.LinkMen = txtLinkMen.Text.Trim();
            LoginPjyps.Tel = txtLinkTel.Text.Trim();
            LoginPjyps.Mobile = txtMobile.Text.Trim();
            if (txtPostNum.Text.Trim() == null || txtPostNum.Text.Trim() == "")
            {
                LoginPjyps.PostNum = 0;
            }
            else
            {
                try
                {
                    LoginPjyps.PostNum = int.Parse(txtPostNum.Text);
                }
                catch (Exception)
                {
                    Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");
                }
            }
            // A new profile gets defaults for the fields this form does not edit: empty
            // introduction, zero clicks, a placeholder logo name, today's date as registration
            // time and IsFaithUser false.
            LoginPjyps.Introduce = "";
            LoginPjyps.Click = 0;
            LoginPjyps.Logo = "noimg.jpg";
            LoginPjyps.RegistTime = DateTime.Now.Date;
            LoginPjyps.IsFaithUser = false;
            LoginPjyps.Introduce = "";
            LoginPjyps.Mo_Admin = moAdmin;
            LoginPjyps.IsAuditing = true;


            // A non-null result is taken as the stored profile and cast back, so assigning it also
            // writes its Id into view state.
            object result = PjypsUserInfoManager.AddPjypsUserInfo(LoginPjyps);
            if (result != null)
            {
                LoginPjyps = (PjypsUserInfo)result;
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");


            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        #endregion
    }
    /// <summary>
    /// 给省市地区进行初始化
    /// </summary>
    private void getProvinceCityArea_Init()
    {
        // With an existing profile, the city list is loaded for the saved province before its
        // SelectedValue is set, so the saved city is among the entries.
        if (LoginPjyps != null)
        {
            //获取省市
            this.ddlProvince.DataTextField = "ProvinceName";
            this.ddlProvince.DataValueField = "Id";
            this.ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            this.ddlProvince.DataBind();
            ddlProvince.SelectedValue = LoginPjyps.Province.Id.ToString();

            this.ddlCity.DataTextField = "CityName";
            this.ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(LoginPjyps.Province.Id);
            this.ddlCity.DataBind();
            ddlCity.SelectedValue = LoginPjyps.City.Id.ToString();
        }
        else
        {
            //获取省市
            this.ddlProvince.DataTextField = "ProvinceName";
            this.ddlProvince.DataValueField = "Id";
            this.ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            this.ddlProvince.DataBind();

            this.ddlCity.DataTextField = "CityName";
            this.ddlCity.DataValueField = "Id";
            // Without a profile, the city list starts with the cities of province Id 1.
            this.ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(1);
            this.ddlCity.DataBind();
        }
    }
    protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Repopulates cities for the newly chosen province so the two lists stay consistent.
        DropDownList ddl = sender as DropDownList;
        int id = int.Parse(ddl.SelectedValue);

        ddlCity.DataTextField = "CityName";
        ddlCity.DataValueField = "Id";
        ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(id);
        ddlCity.DataBind();
    }
}
