/*
 * Edits a rental car record owned by the logged-in admin's company. First load finds the admin's
 * first company profile and loads the car named by the "Id" query value, rejecting it unless its
 * company Id matches the profile's. It then fills the model and brand lists, the mileage, time,
 * fee and price boxes and the two drive checkboxes. Save parses six integer fields, maps the
 * checkboxes to a drive type code and writes the stored car back.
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

public partial class upcar : System.Web.UI.Page
{
    /// <summary>
    /// Session admin kept in view state; used at load to look up the company profile.
    /// </summary>
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)(this.ViewState["loginUser"]);
            }
        }
        set { this.ViewState["loginUser"] = value; }
    }

    /// <summary>
    /// Company profile of the admin; both the ownership check and the saved car use it.
    /// </summary>
    private SelrolioUserInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)(this.ViewState["Loginzlgs"]);
            }
        }
        set { this.ViewState["Loginzlgs"] = value; }
    }

    /// <summary>
    /// Car being edited, kept in view state between the load and the save postback; null until it
    /// has been loaded and accepted.
    /// </summary>
    private Selrolio_CarInfo cars
    {
        get
        {
            if (this.ViewState["cars"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_CarInfo)(this.ViewState["cars"]);
            }
        }
        set { this.ViewState["cars"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
                return;
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginZlinUser"];
                IList<SelrolioUserInfo> lst = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
                if (lst.Count <= 0)
                {
                    Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                    return;
                }
                else
                {
                    Loginzlgs = lst[0];
                }
            }

            if (Request.QueryString["Id"] != null)
            {
                cars = Selrolio_CarInfoManager.GetSelrolio_CarInfoById(int.Parse(Request.QueryString["Id"].ToString()));
                // Ownership here is checked by company profile Id; a car from another company, or
                // a missing one, sends the user to carguanli.aspx.
                if (cars == null || cars.Selrolio == null || cars.Selrolio.Id != Loginzlgs.Id)
                {
                    cars = null;
                    Response.Redirect("carguanli.aspx");
                    return;
                }

                // The model list is set from the car's model Id, and the brand list from the brand
                // of that model, which takes two further lookups.
                ddlChexing.SelectedValue = cars.Car.Id.ToString();

                int id = cars.Car.Id;

                Selrolio_chexingInfo chexing = Selrolio_chexingInfoManager.GetSelrolio_chexingInfoById(id);

                Selrolio_pinpaiInfo pinpai = Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfoById(chexing.Pinpai.Id);

                ddlPinpai.SelectedValue = pinpai.Id.ToString();
                txtdaylicheng.Text = cars.DayLicheng.ToString();
                txtshixian.Text = cars.Daytime.ToString();
                txtchaoshi.Text = cars.TimeFeiyong.ToString();
                txtchaolicheng.Text = cars.LichengFeiyong.ToString();
                txtday.Text = cars.DayPrice.ToString();
                txtmonth.Text = cars.MonthPrice.ToString();

                // DriveType maps to the checkboxes: 1 checks zijia only, 2 checks daijia only, 3
                // checks both; any other value leaves the checkboxes untouched.
                if (cars.DriveType == 1)
                {
                    zijia.Checked = true;
                    daijia.Checked = false;
                }
                if (cars.DriveType == 2)
                {
                    zijia.Checked = false;
                    daijia.Checked = true;
                }
                if (cars.DriveType == 3)
                {
                    zijia.Checked = true;
                    daijia.Checked = true;
                }
            }
            else
            {
                Response.Redirect("carguanli.aspx");
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            return;
        }
        int daylicheng, shixian, chaoshi, chaolicheng, dayPrice, monthPrice;
        // Every numeric box must parse. The || chain stops at the first failure, so "12a" in
        // txtshixian ends the save with the alert and nothing is changed.
        if (!int.TryParse(txtdaylicheng.Text, out daylicheng) || !int.TryParse(txtshixian.Text, out shixian)
            || !int.TryParse(txtchaoshi.Text, out chaoshi) || !int.TryParse(txtchaolicheng.Text, out chaolicheng)
            || !int.TryParse(txtday.Text, out dayPrice) || !int.TryParse(txtmonth.Text, out monthPrice))
        {
            Response.Write("<script>alert('请输入有效的数字!');</script>");
            return;
        }
        // A save with neither box checked is refused, and the script moves to carfabu.aspx rather
        // than staying on this page.
        if (zijia.Checked == false && daijia.Checked == false)
        {
            Response.Write("<script>alert('请选择驾驶类型!');window.location.href='carfabu.aspx';</script>");
        }
        else
        {
            // The model is read back from ddlChexing; the brand list is not stored on the car.
            cars.Car = Selrolio_chexingInfoManager.GetSelrolio_chexingInfoById(int.Parse(ddlChexing.SelectedValue));
            cars.DayLicheng = daylicheng;
            cars.Daytime = shixian;
            cars.TimeFeiyong = chaoshi;
            cars.LichengFeiyong = chaolicheng;
            cars.DayPrice = dayPrice;
            cars.MonthPrice = monthPrice;
            cars.Selrolio = Loginzlgs;

            // Reverse of the load mapping: zijia alone gives 1, daijia alone gives 2, both give 3.
            // The branch above already excludes the case where neither is checked.
            if (zijia.Checked == true && daijia.Checked == false)
            {
                cars.DriveType = 1;
            }
            if (daijia.Checked == true && zijia.Checked == false)
            {
                cars.DriveType = 2;
            }
            if (zijia.Checked == true && daijia.Checked == true)
            {
                cars.DriveType = 3;
            }
            //修改
            int result = Selrolio_CarInfoManager.UpdateSelrolio_CarInfo(cars);

            //修改成功；返回值>0
            if (result > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='carguanli.aspx';</script>");
            }
            else//失败
            {
                Response.Write("<script>alert('编辑失败！');</script>");
            }
        }
    }
}
