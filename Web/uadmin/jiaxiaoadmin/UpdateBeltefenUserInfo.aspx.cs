/*
 * Edits one BeltefenUserInfo record chosen by the Id query key. The first load fills the form from
 * BeltefenUserInfoManager. btnAdd_Click fetches the record again, copies the form values onto it
 * and saves it. The reset button only blanks text boxes and leaves the dropdowns and checkbox as
 * they are.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;

public partial class uadmin_jiaxiaoadmin_UpdateBeltefenUserInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["Id"].ToString());
            Model.BeltefenUserInfo info = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(id);
            this.txtbranchName.Text = info.BranchName.ToString();
            this.txtlinkMen.Text = info.LinkMen.ToString();
            this.txtlinkTel.Text = info.LinkTel.ToString();
            this.txtmobile.Text = info.LinkMobile.ToString();
            // Only the stored province and city names are added as items, so each dropdown offers
            // just the current value.
            this.ddlProvince.Items.Add(info.Province.ProvinceName.ToString());
            this.ddlcity.Items.Add(info.City.CityName.ToString());
            this.txtaddress.Text = info.Address.ToString();
            this.txtintroduce.Text = info.Introduce.ToString();
            this.txtfax.Text = info.Fax.ToString();
            // txtemail holds PostNum here and is parsed back as an int when saving.
            this.txtemail.Text = info.PostNum.ToString();
            this.ckIs.Checked = info.IsAuditing;
            this.txtregistTime.Text = info.RegistTime.ToString();
            
           
        }
       

    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The record is fetched again rather than kept from the first load, so fields that are not
        // on the form keep their stored values.
        Model.BeltefenUserInfo info = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(int.Parse(Request.QueryString["Id"]));
        info.BranchName = this.txtbranchName.Text.ToString();
        info.LinkMen =this.txtlinkMen.Text.ToString();
        info.LinkTel = this.txtlinkTel.Text.ToString();
        info.LinkMobile = this.txtmobile.Text.ToString();
        // Overwrites the name on the attached Province and City objects rather than choosing a
        // different province or city.
        info.Province.ProvinceName = this.ddlProvince.SelectedItem.ToString();
        info.City.CityName=this.ddlcity.SelectedItem.ToString();
        info.Address = this.txtaddress.Text.ToString();
        info.Introduce = this.txtintroduce.Text.ToString();
        // int.Parse here and DateTime.Parse below throw on empty or malformed text, e.g. after
        // Reset has blanked the boxes.
        info.PostNum = int.Parse(this.txtemail.Text.ToString());
        info.Fax = this.txtfax.Text.ToString();
        info.IsAuditing = this.ckIs.Checked;
        info.RegistTime = DateTime.Parse(this.txtregistTime.Text.ToString());
        // A positive count means the record was saved, and the script then returns to
        // BeltefenUserInfoMessage.aspx.
        if (BLL.BeltefenUserInfoManager.UpdateBeltefenUserInfo(info) > 0)
        {
            Response.Write("<script>alert('修改成功！');window.location.href='BeltefenUserInfoMessage.aspx';</script>");
            return;
        }
        Response.Write("<script>alert('修改失败！');</script>");

    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        this.txtbranchName.Text ="";
        this.txtlinkMen.Text="";
        this.txtlinkTel.Text = "";
        this.txtmobile.Text = "";
        this.txtaddress.Text = "" ;
        this.txtintroduce.Text = "";
        this.txtprice.Text = "";
        this.txtRemark.Text = "";
        this.txtemail.Text = "";
        this.txtfax.Text = "";
        this.txtregistTime.Text = "";

    }
}
