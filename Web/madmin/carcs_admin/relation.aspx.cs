/*
 * Lets a logged-in member fill in or edit their organisation's contact details. On first load the
 * session's Mo_AdminInfo goes into ViewState. The first ZalvetroUserInfo tied to that admin id, if
 * any, fills the text boxes, and the province, city and area lists are bound with its choices
 * selected. Changing the province rebinds cities and then areas, and changing the city rebinds
 * areas. Submit validates the form, then updates the existing record or, when none was found, adds
 * a new one with default values.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Collections.Generic;

public class madmin_carcs_admin_relation : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected TextBox txtName;
    protected DropDownList ddlProvince;
    protected DropDownList ddlCity;
    protected DropDownList ddlArea;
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
    /// The member's organisation record from ViewState; null means none exists yet, so submit adds
    /// instead of updating.
    /// </summary>
    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set { ViewState["LoginZalvetro"] = value; }
    }
    /// <summary>
    /// The session admin, copied into ViewState on first load; submit refuses to run while it is
    /// null.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null) return null;
            return (Mo_AdminInfo)ViewState["moAdmin"];
        }
        set { ViewState["moAdmin"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            moAdmin = admin;
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            // When the admin has several records, only the first one is used.
            if (list.Count > 0)
            {
                LoginZalvetro = list[0];
                txtAddress.Text = LoginZalvetro.Address;
                txtFax.Text = LoginZalvetro.Fax;
                txtLinkMen.Text = LoginZalvetro.LinkMen;
                txtLinkTel.Text = LoginZalvetro.LinkTel;
                txtMobile.Text = LoginZalvetro.LinkMobile;
                txtName.Text = LoginZalvetro.BranchName;
                // PostNum is numeric, so a stored 0 shows as '0' rather than an empty box.
                txtPostNum.Text = LoginZalvetro.PostNum.ToString();
            }
            getProvinceCityArea_Init();
        }
    }
    /// <summary>
    /// Binds the lists in the order province, city, area, each filtered by the id chosen one level
    /// up. With a stored record, its ids pick the selections. Without one, cities of province id 1
    /// and areas of city id 1 are shown, and submit rejects province or city id 1.
    /// </summary>
    private void getProvinceCityArea_Init()
    {
        if (LoginZalvetro != null)
        {
            ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();
            // Setting SelectedValue to an id not among the bound items throws, so the stored ids
            // must be present in the loaded lists.
            ddlProvince.SelectedValue = LoginZalvetro.Province.Id.ToString();

            ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(LoginZalvetro.Province.Id);
            ddlCity.DataBind();
            ddlCity.SelectedValue = LoginZalvetro.City.Id.ToString();

            ddlArea.DataTextField = "AreaName";
            ddlArea.DataValueField = "Id";
            ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(LoginZalvetro.City.Id);
            ddlArea.DataBind();
            ddlArea.SelectedValue = LoginZalvetro.Area.Id.ToString();
        }
        else
        {
            ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();

            ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(1);
            ddlCity.DataBind();

            ddlArea.DataTextField = "AreaName";
            ddlArea.DataValueField = "Id";
            ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(1);
            ddlArea.DataBind();
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null || moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (txtName.Text.Trim() == "" || txtName.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写机构名称！');</script>");
            return;
        }
        // Province or city id 1 is refused as a choice; both values go through int.Parse, so the
        // lists must hold numeric values.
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
        // An existing record is changed in place and updated, and a positive row count means
        // success.
        if (LoginZalvetro != null)
        {
            LoginZalvetro.BranchName = txtName.Text.Trim();
            LoginZalvetro.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginZalvetro.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginZalvetro.Area = AreaInfoManager.GetAreaInfoById(int.Parse(ddlArea.SelectedValue));
            LoginZalvetro.Address = txtAddress.Text.Trim();
            LoginZalvetro.LinkMen = txtLinkMen.Text.Trim();
            LoginZalvetro.Url = "";
            LoginZalvetro.Fax = txtFax.Text.Trim();
            LoginZalvetro.LinkTel = txtLinkTel.Text.Trim();
            LoginZalvetro.LinkMobile = txtMobile.Text.Trim();
            // An empty postal code stores 0; any other text must parse as an int, or the handler
            // throws.
            LoginZalvetro.PostNum = txtPostNum.Text.Trim() == "" ? 0 : int.Parse(txtPostNum.Text);
            LoginZalvetro.Mo_Admin = moAdmin;
            int i = ZalvetroUserInfoManager.UpdateZalvetroUserInfo(LoginZalvetro);
            if (i > 0)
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
            // A new record gets the form values plus defaults: zero clicks and money, a
            // placeholder logo, today's date as registration time, faith and diamond flags off,
            // and auditing set to true.
            LoginZalvetro = new ZalvetroUserInfo();
            LoginZalvetro.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginZalvetro.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginZalvetro.Area = AreaInfoManager.GetAreaInfoById(int.Parse(ddlArea.SelectedValue));
            LoginZalvetro.BranchName = txtName.Text.Trim();
            LoginZalvetro.Address = txtAddress.Text.Trim();
            LoginZalvetro.Url = "";
            LoginZalvetro.Fax = txtFax.Text.Trim();
            LoginZalvetro.LinkMen = txtLinkMen.Text.Trim();
            LoginZalvetro.LinkTel = txtLinkTel.Text.Trim();
            LoginZalvetro.LinkMobile = txtMobile.Text.Trim();
            LoginZalvetro.PostNum = txtPostNum.Text.Trim() == "" ? 0 : int.Parse(txtPostNum.Text);
            LoginZalvetro.Introduce = "";
            LoginZalvetro.Click = 0;
            LoginZalvetro.Logo = "noimg.jpg";
            LoginZalvetro.RegistTime = DateTime.Now.Date;
            LoginZalvetro.IsFaithUser = false;
            LoginZalvetro.IsDiamondUser = false;
            LoginZalvetro.Mo_Admin = moAdmin;
            LoginZalvetro.IsAuditing = true;
            LoginZalvetro.UserMoney = 0;
            // A non-null return from the add counts as success.
            object o = ZalvetroUserInfoManager.AddZalvetroUserInfo(LoginZalvetro);
            if (o != null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
    }
    protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList ddl = sender as DropDownList;
        int pId = int.Parse(ddl.SelectedValue);
        ddlCity.DataTextField = "CityName";
        ddlCity.DataValueField = "Id";
        ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(pId);
        ddlCity.DataBind();
        // After rebinding, the first city is selected by default and drives the area list, so an
        // empty city list makes int.Parse throw.
        int cityId = int.Parse(ddlCity.SelectedValue);
        ddlArea.DataTextField = "AreaName";
        ddlArea.DataValueField = "Id";
        ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(cityId);
        ddlArea.DataBind();
    }
    /// <summary>
    /// Rebinds only the area list; the province and city keep their selections.
    /// </summary>
    protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList ddl = sender as DropDownList;
        int cityId = int.Parse(ddl.SelectedValue);
        ddlArea.DataTextField = "AreaName";
        ddlArea.DataValueField = "Id";
        ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(cityId);
        ddlArea.DataBind();
    }
}
