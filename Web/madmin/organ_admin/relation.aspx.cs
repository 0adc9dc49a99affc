/*
 * Lets the logged-in admin view and edit their organisation's contact details and its province,
 * city and area, and creates the organisation record if none exists yet. On the first request the
 * session admin and its first organisation record are stored in ViewState, the text boxes are
 * filled from that record, and the three cascading drop-downs are bound. The submit handler
 * validates the form, then either updates the stored record or builds a new one with default
 * fields. The selection-change handlers rebind the lower lists so that each city belongs to its
 * province and each area to its city.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Model;
using BLL;


public partial class madmin_organ_admin_relation : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Mo_AdminInfo _admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
                // The admin is kept in ViewState because the session is not read again on
                // postback, and the insert branch needs the admin as the new record's owner.
                this.moAdmin = _admin;
                IList<CfjgUserInfo> Cfjgs = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(_admin.Id);
                if (Cfjgs.Count > 0)
                {
                    LoginCfjg = Cfjgs[0];
                    txtAddress.Text = LoginCfjg.Address;
                    txtFax.Text = LoginCfjg.FaxNum;
                    txtLinkMen.Text = LoginCfjg.LinkMen;
                    txtLinkTel.Text = LoginCfjg.Tel;
                    txtMobile.Text = LoginCfjg.Mobile;
                    txtName.Text = LoginCfjg.BranchName;
                    // PostNum is an integer, so a stored 0 is shown as "0".
                    txtPostNum.Text = LoginCfjg.PostNum.ToString();
                }
                // This runs even when there is no record, so the drop-downs are always filled.
                getProvinceCityArea_Init();

            }
        }
    }

    /// <summary>
    /// 对象
    /// </summary>
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            // A null result here is what makes btnSub_Click insert a new record rather than
            // update.
            if (this.ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (CfjgUserInfo)this.ViewState["LoginCfjg"];
            }
        }
        set
        {
            this.ViewState["LoginCfjg"] = value;
        }
    }

    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (this.ViewState["moAdmin"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)this.ViewState["moAdmin"];
            }
        }
        set
        {
            this.ViewState["moAdmin"] = value;
        }
    }
    private void getProvinceCityArea_Init()
    {

        // With a record, each list is bound to the children of the record's saved parent and the
        // saved id is selected; setting SelectedValue throws if that id is not among the bound
        // items.
        if (LoginCfjg != null)
        {
            this.ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();
            ddlProvince.SelectedValue = LoginCfjg.Province.Id.ToString();

            this.ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(LoginCfjg.Province.Id);
            ddlCity.DataBind();
            ddlCity.SelectedValue = LoginCfjg.City.Id.ToString();

            ddlArea.DataTextField = "AreaName";
            ddlArea.DataValueField = "Id";
            ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(LoginCfjg.City.Id);
            ddlArea.DataBind();
            ddlArea.SelectedValue = LoginCfjg.Area.Id.ToString();
        }
        else
        {
            this.ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();

            // Without a record, the cities of province id 1 and the areas of city id 1 are loaded,
            // and nothing is preselected.
            this.ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(1);
            ddlCity.DataBind();

            ddlArea.DataTextField = "AreaName";
            ddlArea.DataValueField = "Id";
            ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(1);
            ddlArea.DataBind();
        }
    }

    /// <summary>
    /// 提交
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Checks run in form order and stop at the first failure, so each submit shows at most one
        // alert.
        if (txtName.Text.Trim() == "" || txtName.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写机构名称！');</script>");
            return;
        }
        // An id of 1 in any of the three lists is treated as no choice made; int.Parse throws if a
        // list is empty.
        if (int.Parse(ddlProvince.SelectedValue) == 1 || int.Parse(ddlCity.SelectedValue) == 1 || int.Parse(ddlArea.SelectedValue) == 1)
        {
            Response.Write("<script>alert('请选择所在省市区！');</script>");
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

        // Edits are made on the ViewState copy, so fields not set here keep the values loaded on
        // the first request.
        if (LoginCfjg != null)
        {
            LoginCfjg.BranchName = txtName.Text.Trim();
            // Province, city and area are reloaded by id, so the saved record holds full objects
            // for the chosen values.
            LoginCfjg.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginCfjg.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginCfjg.LinkMen = txtLinkMen.Text.Trim();
            LoginCfjg.Tel = txtLinkTel.Text.Trim();
            LoginCfjg.Address = txtAddress.Text.Trim();
            LoginCfjg.FaxNum = txtFax.Text.Trim();
            LoginCfjg.Mobile = txtMobile.Text.Trim();
            // An empty postcode is saved as 0; a non-numeric one writes an alert, but PostNum
            // keeps its previous value and the save below still runs.
            if (txtPostNum.Text.Trim() == "")
            {
                LoginCfjg.PostNum = 0;
            }
            else
            {
                try
                {
                    LoginCfjg.PostNum = int.Parse(txtPostNum.Text.Trim());
                }
                catch (Exception)
                {
                    Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");

                }
            }

            LoginCfjg.Area = AreaInfoManager.GetAreaInfoById(int.Parse(ddlArea.SelectedValue));

            int i = CfjgUserInfoManager.UpdateCfjgUserInfo(LoginCfjg);
            if (i > 0)
            {
                Response.Write("<script>alert('修改成功！');</script>");
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
        else
        {
            // For a new record, fields with no form input get fixed values, the owner is the admin
            // kept in ViewState, and the registration time is today's date at midnight.
            LoginCfjg = new CfjgUserInfo();
            LoginCfjg.BranchName = txtName.Text.Trim();
            LoginCfjg.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginCfjg.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginCfjg.Address = txtAddress.Text.Trim();
            LoginCfjg.LinkMen = txtLinkMen.Text.Trim();
            LoginCfjg.Url = "";
            LoginCfjg.FaxNum = txtFax.Text.Trim();
            LoginCfjg.Tel = txtLinkTel.Text.Trim();
            LoginCfjg.Mobile = txtMobile.Text.Trim();
            // The same postcode rule as the update branch applies; a non-numeric value leaves
            // PostNum unset on the new object.
            if (txtPostNum.Text.Trim() == "")
            {
                LoginCfjg.PostNum = 0;
            }
            else
            {
                try
                {
                    LoginCfjg.PostNum = int.Parse(txtPostNum.Text.Trim());
                }
                catch (Exception)
                {
                    Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");

                }
            }
            LoginCfjg.Introduce = "";
            LoginCfjg.Mo_Admin = moAdmin;
            LoginCfjg.Logo = "noimg.jpg";
            LoginCfjg.IsAuditing = true;
            LoginCfjg.RegistTime = DateTime.Now.Date;
            LoginCfjg.Click = 0;
            LoginCfjg.IsFaithUser = false;
            LoginCfjg.Area = AreaInfoManager.GetAreaInfoById(int.Parse(ddlArea.SelectedValue));
            LoginCfjg.UnionNum = UnionNumInfoManager.GetUnionNumInfoById(1);
            LoginCfjg.IsDiamondUser = false;
            LoginCfjg.UserMoney = 0;


            // Success is judged only by a non-null result from the add call.
            object obj = CfjgUserInfoManager.AddCfjgUserInfo(LoginCfjg);
            if (obj != null)
            {
                Response.Write("<script>alert('添加成功！');</script>");
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
    }
    protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinding the cities resets the selection to the first city, so the areas are rebound
        // from that city to keep all three lists consistent.
        DropDownList _provinceInfo = (sender as DropDownList);//得到省
        int _proInfoId = int.Parse(_provinceInfo.SelectedValue);

        this.ddlCity.DataTextField = "CityName";
        ddlCity.DataValueField = "Id";
        ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(_proInfoId);
        ddlCity.DataBind();

        // This assumes the province has at least one city; with an empty list SelectedValue is
        // empty and int.Parse throws.
        int _cityId = int.Parse(this.ddlCity.SelectedValue);

        this.ddlArea.DataTextField = "AreaName";
        ddlArea.DataValueField = "Id";
        ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(_cityId);
        ddlArea.DataBind();
    }
    protected void ddlCity_SelectedIndexChanged1(object sender, EventArgs e)
    {

        DropDownList _cityInfo = (sender as DropDownList);//得到市
        // Changing the city rebinds only the area list; the province list is left as it is.
        int _cityInfoId = int.Parse(_cityInfo.SelectedValue);

        this.ddlArea.DataTextField = "AreaName";
        ddlArea.DataValueField = "Id";
        ddlArea.DataSource = AreaInfoManager.GetAreaInfoByCityInfo(_cityInfoId);
        ddlArea.DataBind();
    }
}
