/*
 * Publishes a rental car offer for the Selrolio profile of the logged-in admin. On first request,
 * Page_Load stores the session admin and that admin's first SelrolioUserInfo in ViewState, and
 * sends the user to ../about.aspx if there is no profile. btnSub_Click requires at least one drive
 * type, the stored profile and six integer fields. It then builds a Selrolio_CarInfo from the
 * chosen car model and those numbers, sets DriveType from the two checkboxes and saves it. On
 * success it goes to carguanli.aspx; on failure it reloads carfabu.aspx.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class carfabu : System.Web.UI.Page
{
    /// <summary>
    /// Admin taken from the session and copied to ViewState on first load; btnSub_Click does not
    /// read it.
    /// </summary>
    private Model.Mo_AdminInfo LoginUser
    {
        set
        {
            ViewState["loginUser"] = value;
        }
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Mo_AdminInfo)ViewState["loginUser"];
            }
        }
    }
    /// <summary>
    /// Profile the new car is attached to; it is null when the admin has no profile, and
    /// btnSub_Click rejects that case.
    /// </summary>
    private Model.SelrolioUserInfo Loginzlgs
    {
        set
        {
            ViewState["Loginzlgs"] = value;
        }
        get
        {
            if (ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (Model.SelrolioUserInfo)ViewState["Loginzlgs"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            }
            else
            {
                LoginUser = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
                IList<SelrolioUserInfo> listzlgs = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
                if (listzlgs.Count <= 0)
                {
                    Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                }
                else
                {
                    Loginzlgs = listzlgs[0];
                }
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (zijia.Checked == false && daijia.Checked == false)
        {
            Response.Write("<script>alert('请选择驾驶类型!');window.location.href='carfabu.aspx';</script>");
            return ;
        }
        if (Loginzlgs == null)
        {
            Response.Write("<script>alert('您未登录或是您的基本信息不完整!');window.location.href='carfabu.aspx';</script>");
            return;
        }
        int daylicheng, shixian, chaoshi, chaolicheng, dayPrice, monthPrice;
        // All six fields must parse as whole numbers. The || chain stops at the first failure, so
        // "12.5" in txtdaylicheng brings up the alert without trying the rest.
        if (!int.TryParse(txtdaylicheng.Text, out daylicheng) || !int.TryParse(txtshixian.Text, out shixian)
            || !int.TryParse(txtchaoshi.Text, out chaoshi) || !int.TryParse(txtchaolicheng.Text, out chaolicheng)
            || !int.TryParse(txtday.Text, out dayPrice) || !int.TryParse(txtmonth.Text, out monthPrice))
        {
            Response.Write("<script>alert('请输入有效的数字!');window.location.href='carfabu.aspx';</script>");
            return;
        }
        Model.Selrolio_CarInfo car = new Selrolio_CarInfo();
        // SelectedValue must be a numeric car model id, or int.Parse throws.
        car.Car = BLL.Selrolio_chexingInfoManager.GetSelrolio_chexingInfoById(int.Parse(ddlChexing.SelectedValue));
        car.DayLicheng = daylicheng;
        car.Daytime = shixian;
        car.TimeFeiyong = chaoshi;
        car.LichengFeiyong = chaolicheng;
        car.DayPrice = dayPrice;
        car.MonthPrice = monthPrice;
        car.Selrolio = Loginzlgs; 
        
        // DriveType codes: 1 when only zijia is checked, 2 when only daijia is checked, 3 when
        // both are. The case with neither checked was turned away above, so exactly one of the
        // three branches applies.
        if (zijia.Checked == true && daijia.Checked == false)
        {
            car.DriveType = 1;
        }
        if (daijia.Checked==true && zijia.Checked==false)
        {
            car.DriveType = 2;
        }
        if (zijia.Checked == true && daijia.Checked == true)
        {
            car.DriveType = 3;
        }

        // A null result means the save failed.
        Model.Selrolio_CarInfo result = BLL.Selrolio_CarInfoManager.AddSelrolio_CarInfo(car);
        if (result != null)
        {
            Response.Write("<script>alert('车型发布成功!');window.location.href='carguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('车型发布失败!');window.location.href='carfabu.aspx';</script>");
            return;
        }
    }
}
