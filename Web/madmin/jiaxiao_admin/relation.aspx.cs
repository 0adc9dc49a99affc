/*
 * Edits the contact details of the logged-in admin's organisation: name, province and city,
 * address, contacts, fax, phones and postcode. The first request loads the admin and the first
 * detail record into view state, fills the text boxes and binds the province and city lists. The
 * submit postback validates the form, then either updates that record or, when none was found,
 * adds a new one. Both save paths set the record's auditing flag to true.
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
public partial class madmin_jiaxiao_admin_relation : System.Web.UI.Page
{
    /// <summary>
    /// 汽车驾校信息
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] is null)
                return null;
            else
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// Stored on first load because the submit handler runs on postback, where Page_Load does no
    /// work; the admin is attached to the record on both save paths.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] is null)
                return null;
            else
                return (Mo_AdminInfo)ViewState["moAdmin"];
        }
        set
        {
            ViewState["moAdmin"] = value;
        }
    }
  
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo beltefenAdmin = (Mo_AdminInfo)Session["loginBeltefenUser"];
            moAdmin = beltefenAdmin;
            System.Collections.Generic.IList<BeltefenUserInfo> list1 = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(beltefenAdmin.Id);
            if (list1.Count > 0)
            {
                LoginBeltefen = list1[0];
                txtAddress.Text = LoginBeltefen.Address;
                txtFax.Text = LoginBeltefen.Fax;
                txtLinkMen.Text = LoginBeltefen.LinkMen;
                txtLinkTel.Text = LoginBeltefen.LinkTel;
                txtMobile.Text = LoginBeltefen.LinkMobile;
                txtName.Text = LoginBeltefen.BranchName;
                txtPostNum.Text =LoginBeltefen.PostNum.ToString();
            }
            // The lists are bound after the record is loaded, because the binding selects the
            // record's own province and city when one exists.
            getProvinceCityArea_Init();
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (txtName.Text.Trim() == "" || txtName.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写机构名称！');</script>");
            return;
        }
        // Province or city id 1 is refused as a selection; a non-numeric value would make
        // int.Parse throw.
        if (int.Parse(ddlProvince.SelectedValue) == 1 || int.Parse(ddlCity.SelectedValue) == 1)
        {
            Response.Write("<script>alert('请选择所在省市！');</script>");
            return;
        }
        if (txtLinkTel.Text.Trim() == "" || txtLinkTel.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写联系电话！');</script>");
            return;
        }
        if (txtLinkMen.Text.Trim() == "" || txtLinkMen.Text.Trim()==null)
        {
            Response.Write("<script>alert('请填写联系人！');</script>");
            return;
        }
        int postNum = 0;
        // An empty postcode is allowed and stays 0; "100080" stores 100080, while "10a" is
        // refused, and int.TryParse also refuses values beyond int range.
        if (txtPostNum.Text.Trim() != "" && !int.TryParse(txtPostNum.Text.Trim(), out postNum))
        {
            Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");
            return;
        }
        // The record from first load is updated in place, so its id, logo, intro, click count and
        // registration date stay as loaded.
        if (LoginBeltefen is not null)
        {
            LoginBeltefen.BranchName = txtName.Text.Trim();
            LoginBeltefen.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginBeltefen.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginBeltefen.Address=txtAddress.Text.Trim();
            LoginBeltefen.LinkMen=txtLinkMen.Text.Trim();
            LoginBeltefen.Fax=txtFax.Text.Trim();
            LoginBeltefen.LinkTel=txtLinkTel.Text.Trim();
            LoginBeltefen.LinkMobile=txtMobile.Text.Trim();
            LoginBeltefen.PostNum=postNum;
            LoginBeltefen.Mo_Admin = moAdmin;
            LoginBeltefen.IsAuditing = true;//认证，信息提交审核
            int loginId = BeltefenUserInfoManager.UpdateBeltefenUserInfo(LoginBeltefen);
            // A result above zero counts as success, after which the browser goes to right.html.
            if (loginId > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.html';</script>");
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
        else
        {
            // With no existing record, a new one is filled from the form plus defaults:
            // placeholder logo, zero clicks, empty intro and today's date.
            LoginBeltefen = new BeltefenUserInfo();
            LoginBeltefen.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
            LoginBeltefen.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
            LoginBeltefen.BranchName = txtName.Text.Trim();
            LoginBeltefen.Address = txtAddress.Text.Trim();
            LoginBeltefen.Fax = txtFax.Text.Trim();
            LoginBeltefen.LinkMen = txtLinkMen.Text.Trim();
            LoginBeltefen.LinkTel = txtLinkTel.Text.Trim();
            LoginBeltefen.LinkMobile = txtMobile.Text.Trim();
            LoginBeltefen.PostNum = postNum;
            LoginBeltefen.Introduce = "";
            LoginBeltefen.Click = 0;
            LoginBeltefen.Logo = "noimg.jpg";
            LoginBeltefen.RegistTime = DateTime.Now.Date;
            LoginBeltefen.IsFaithUser = false;
            LoginBeltefen.Introduce = "";
            LoginBeltefen.Mo_Admin = moAdmin;
            LoginBeltefen.IsAuditing = true;//认证，信息提交审核
            BeltefenUserInfo info = BeltefenUserInfoManager.AddBeltefenUserInfo(LoginBeltefen);
            // A null result from the add means failure.
            if (info is not null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.html';</script>");
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
    }
    /// <summary>
    /// 初始化省市下拉框
    /// </summary>
    private void getProvinceCityArea_Init()
    {
        // The cities of the record's province are bound before its city is selected, because
        // SelectedValue must match an item that is already in the list.
        if (LoginBeltefen is not null)
        {
            ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();
            ddlProvince.SelectedValue = LoginBeltefen.Province.Id.ToString();
            ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(LoginBeltefen.Province.Id);
            ddlCity.DataBind();
            ddlCity.SelectedValue = LoginBeltefen.City.Id.ToString();
        }
        else
        {
            ddlProvince.DataTextField = "ProvinceName";
            ddlProvince.DataValueField = "Id";
            ddlProvince.DataSource = ProvinceInfoManager.GetProvinceInfos();
            ddlProvince.DataBind();
            ddlCity.DataTextField = "CityName";
            ddlCity.DataValueField = "Id";
            // Without a record, nothing is selected and the city list shows the cities of province
            // id 1.
            ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(1);
            ddlCity.DataBind();
        }
    }
    protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The province id is read from the sending list, and the city list is rebound so that its
        // items belong to that province and the earlier city choice is dropped.
        DropDownList ddlProvince = sender as DropDownList;
        int pid = int.Parse(ddlProvince.SelectedValue);
        ddlCity.DataTextField = "CityName";
        ddlCity.DataValueField = "Id";
        ddlCity.DataSource = CityInfoManager.GetCityInfoByProvinceInfo(pid);
        ddlCity.DataBind();
    }
}
