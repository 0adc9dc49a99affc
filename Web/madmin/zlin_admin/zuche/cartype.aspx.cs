/*
 * Adds a rental car type to the logged-in admin's company. First load stores the session admin and
 * the admin's first company profile in view state, or points the user to the profile page when
 * none exists. The button handler pairs that profile with the car category chosen in DropDownList1
 * and adds the pair.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using Model;
using BLL;
using System.Collections.Generic;

public partial class cartype : System.Web.UI.Page
{
    /// <summary>
    /// Session admin kept in view state; on this page it is used only at load to look up the
    /// profile.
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
    /// Company profile found at load; the new type record is attached to it.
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
                LoginUser = (Mo_AdminInfo)Session["LoginZlinUser"];
                IList<SelrolioUserInfo> lst = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
                if (lst.Count <= 0)
                {
                    Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                }
                else
                {
                    Loginzlgs = lst[0];
                }
            }
        }

    }
    
    protected void btn_click(object sender, EventArgs e)
    {
        // A missing profile covers both a missing login and an incomplete profile, so the page
        // reloads itself.
        if (Loginzlgs == null)
        {
            Response.Write("<script>alert('您未登录或是您的基本信息不完整!');window.location.href='cartype.aspx';</script>");
            return;
        }
        Selrolio_ZucheTypeInfo carType = new Selrolio_ZucheTypeInfo();
        carType.Selrolio = Loginzlgs;
        // The dropdown value is parsed as the Id of the car category to fetch; int.Parse throws if
        // the value is not numeric.
        carType.ZucheType = Selrolio_zucheLxInfoManager.GetSelrolio_zucheLxInfoById(int.Parse(DropDownList1.SelectedValue));
        Selrolio_ZucheTypeInfo cartype = Selrolio_ZucheTypeInfoManager.AddSelrolio_ZucheTypeInfo(carType);
        if (cartype != null)//添加成功
        {
            Response.Write("<script>alert('添加租车类型成功!');window.location.href='cartypelist.aspx';</script>");
        }
        // Two separate ifs cover the non-null and null results of the add, so exactly one alert is
        // written.
        if (cartype == null)//添加失败
        {
            Response.Write("<script>alert('添加租车类型失败!');</script>");
        }
    }
}
