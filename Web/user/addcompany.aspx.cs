/*
 * Lets the logged-in admin create or edit the SydaniaUserInfo linked to their admin account. On
 * first load, the first linked record, if any, is kept in view state as LoginCy and fills the
 * form. btnSub_Click then builds a new record when LoginCy is null or changes and updates the
 * stored copy. Province and city must not be left at value 1, and province, city and area objects
 * are fetched by their selected ids before saving. Each outcome is reported by an alert script
 * that reloads the page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class user_addcompany : System.Web.UI.Page
{
    /// <summary>
    /// Kept in view state so it survives postbacks, which requires SydaniaUserInfo and the objects
    /// it references to be serializable.
    /// </summary>
    public SydaniaUserInfo LoginCy
    {
        get
        {
            if (this.ViewState["loginSydania"] == null)
            {
                return null;
            }
            return (SydaniaUserInfo)this.ViewState["loginSydania"];
        }
        set
        {
            this.ViewState["loginSydania"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            Mo_AdminInfo loginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            IList<SydaniaUserInfo> cys = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(loginUser.Id);
            if (cys.Count != 0)
            {
                LoginCy = cys[0];
                txtdizhi.Text = LoginCy.Dizhi;
                bozhujiyu.Text = LoginCy.Bozhujiyu;
                txtlxfs.Text = LoginCy.Lxfs;
                txtxingming.Text = LoginCy.Xingming;
                txtage.Text = LoginCy.Age.ToString();
                txtnickname.Text = LoginCy.Nickname;
                // LoginCy.Province and City must be non-null here; their Id text selects the
                // matching list item. ddlArea is not preselected.
                ddlProvince.SelectedValue = LoginCy.Province.Id.ToString();
                ddlCity.SelectedValue = LoginCy.City.Id.ToString();
                // Sex true maps to rdoboy and false to rdogirl; saving reverses this through
                // rdoboy.Checked.
                if (LoginCy.Sex)
                {
                    rdoboy.Checked = true;
                }
                else
                {
                    rdogirl.Checked = true;
                }
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Value 1 in either list counts as no choice; e.g. province 1 with any city stops here
        // before any lookup.
        if (int.Parse(ddlProvince.SelectedValue) == 1 || int.Parse(ddlCity.SelectedValue) == 1)
        {
            Response.Write("<script>alert('请选择所在省市！');</script>");
            return;
        }
        int provinceId = int.Parse(ddlProvince.SelectedValue);
        ProvinceInfo province = ProvinceInfoManager.GetProvinceInfoById(provinceId);
        int cityId = int.Parse(ddlCity.SelectedValue);
        CityInfo city = CityInfoManager.GetCityInfoById(cityId);

        // Area has no such check; a non-numeric selected value makes int.Parse throw.
        int areaId = int.Parse(ddlArea.SelectedValue);
        AreaInfo area = AreaInfoManager.GetAreaInfoById(areaId);

        // LoginCy is null when first load found no linked record, so a new one is created;
        // otherwise the view state copy is edited and saved.
        if (LoginCy == null)
        {
            SydaniaUserInfo cyh = new SydaniaUserInfo();

            cyh.Xingming = txtxingming.Text.Trim();
            cyh.Dizhi = txtdizhi.Text.Trim();
            cyh.Age = int.Parse(txtage.Text.Trim());
            cyh.Sex = rdoboy.Checked;
            cyh.Nickname = txtnickname.Text.Trim();
            cyh.Bozhujiyu = bozhujiyu.Text.Trim();
            cyh.Province = province;
            cyh.City = city;
            // The session is read again at submit time to link the new record to the admin.
            cyh.Mo_Admin = (Mo_AdminInfo)Session["LoginUserAdmin"];
            cyh.Lxfs = txtlxfs.Text.Trim();
            cyh.Area = area;
            // New records start with the default logo file name noimg.jpg.
            cyh.Xingxianglogo = "noimg.jpg";

            // A null result from AddSydaniaUserInfo counts as failure.
            SydaniaUserInfo cyh2 = SydaniaUserInfoManager.AddSydaniaUserInfo(cyh);
            if (cyh2 != null)
            {
                Response.Write("<script>alert('您的基本信息添加完毕!');window.location.href='addcompany.aspx';</script>");
            }
            else
            {
                Response.Write("<script>alert('您的基本信息添加失败!');window.location.href='addcompany.aspx';</script>");
            }
        }
        else if (LoginCy != null)
        {
            // Repeats the province and city check from the top of the method, this time also
            // reloading the page.
            if (int.Parse(ddlProvince.SelectedValue) == 1 || int.Parse(ddlCity.SelectedValue) == 1)
            {
                Response.Write("<script>alert('请选择所在省市！');window.location.href='addcompany.aspx';</script>");
                return;
            }
            LoginCy.Dizhi = txtdizhi.Text.Trim();
            LoginCy.Age = int.Parse(txtage.Text.Trim());
            LoginCy.Sex = rdoboy.Checked;
            LoginCy.Nickname = txtnickname.Text.Trim();
            LoginCy.Bozhujiyu = bozhujiyu.Text.Trim();
            LoginCy.Province = province;
            LoginCy.City = city;
            LoginCy.Lxfs = txtlxfs.Text.Trim();
            LoginCy.Xingming = txtxingming.Text.Trim();
            // Area is fetched again by the same selected id instead of reusing area.
            LoginCy.Area = AreaInfoManager.GetAreaInfoById(int.Parse(ddlArea.SelectedValue));
            // Any positive count counts as success.
            int u1 = SydaniaUserInfoManager.UpdateSydaniaUserInfo(LoginCy);
            if (u1 > 0)
            {
                Response.Write("<script>alert('您的基本信息修改完毕!');window.location.href='addcompany.aspx';</script>");
            }
            else
            {
                Response.Write("<script>alert('您的基本信息修改失败!');window.location.href='addcompany.aspx';</script>");
            }
        }
    }
}
