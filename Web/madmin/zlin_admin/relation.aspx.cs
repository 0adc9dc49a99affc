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

    private Model.SelrolioUserInfo LoginFs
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
                LoginFs = ml[0];
                this.txtAddress.Text = this.LoginFs.Address;
                this.txtFax.Text = this.LoginFs.Fax;
                this.txtLinkMen.Text = this.LoginFs.LinkMen;
                this.txtLinkTel.Text = this.LoginFs.LinkTel;
                this.txtMobile.Text = this.LoginFs.LinkMobile;
                this.txtName.Text = this.LoginFs.BranchName;
                this.txtPostNum.Text = this.LoginFs.PostNum.ToString();
            }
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
        if (this.txtPostNum.Text.Trim() != "" && !int.TryParse(this.txtPostNum.Text.Trim(), out postNum))
        {
            Response.Write("<script>alert('邮编不是必填项，但是如果要填，就必须是纯数字!');</script>");
            return;
        }
        if (LoginFs != null)
        {
            LoginFs.BranchName = this.txtName.Text.Trim();
            LoginFs.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginFs.City = BLL.CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));
            LoginFs.Address = this.txtAddress.Text.Trim();
            LoginFs.LinkMen = this.txtLinkMen.Text.Trim();
            LoginFs.Fax = this.txtFax.Text.Trim();
            LoginFs.LinkTel = this.txtLinkTel.Text.Trim();
            LoginFs.LinkMobile = this.txtMobile.Text.Trim();
            LoginFs.PostNum = postNum;
            LoginFs.Mo_Admin = moAdmin;
            LoginFs.RegistTime = DateTime.Now.Date;
            LoginFs.Click = 0;
            LoginFs.IsFaithUser = false;
            LoginFs.RegistTime = DateTime.Now.Date;
            LoginFs.IsAuditing = true;
            int r = BLL.SelrolioUserInfoManager.UpdateSelrolioUserInfo(LoginFs);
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
            LoginFs = new SelrolioUserInfo();
            LoginFs.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(int.Parse(this.ddlProvince.SelectedValue));
            LoginFs.City = BLL.CityInfoManager.GetCityInfoById(int.Parse(this.ddlCity.SelectedValue));
            LoginFs.BranchName = this.txtName.Text.Trim();
            LoginFs.Address = this.txtAddress.Text.Trim();
            LoginFs.Fax = this.txtFax.Text.Trim();
            LoginFs.LinkMen = this.txtLinkMen.Text.Trim();
            LoginFs.LinkTel = this.txtLinkTel.Text.Trim();
            LoginFs.LinkMobile = this.txtMobile.Text.Trim();
            LoginFs.PostNum = postNum;
            LoginFs.Introduce = "";
            LoginFs.Click = 0;
            LoginFs.Logo = "noimg.jpg";
            LoginFs.RegistTime = DateTime.Now.Date;
            LoginFs.IsFaithUser = false;
            LoginFs.Introduce = "";
            LoginFs.Mo_Admin = moAdmin;
            LoginFs.IsAuditing = true;
            object obj = BLL.SelrolioUserInfoManager.AddSelrolioUserInfo(LoginFs);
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
    private void getProvinceCityArea_Init()
    {
        if (LoginFs != null)
        {
            this.ddlProvince.DataTextField = "ProvinceName";
            this.ddlProvince.DataValueField = "Id";
            this.ddlProvince.DataSource = BLL.ProvinceInfoManager.GetProvinceInfos();
            this.ddlProvince.DataBind();
            this.ddlProvince.SelectedValue = LoginFs.Province.Id.ToString();
            this.ddlCity.DataTextField = "CityName";
            this.ddlCity.DataValueField = "Id";
            this.ddlCity.DataSource = BLL.CityInfoManager.GetCityInfoByProvinceInfo(LoginFs.Province.Id);
            this.ddlCity.DataBind();
            this.ddlCity.SelectedValue = LoginFs.City.Id.ToString();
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
