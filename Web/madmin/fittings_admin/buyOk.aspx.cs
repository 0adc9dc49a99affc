/*
 * On first load, this page checks the session for a logged-in admin and loads that admin's first
 * company profile. It then takes the system-product cart from the session and saves one order per
 * cart entry, filling each order's address and contact fields from the profile. A script alert
 * reports whether every save succeeded, then redirects. Order numbers combine the product's
 * SumNumber, the current date and a random four-digit part.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TorrolinExtInterface;
using System.Collections.Generic;
using Model;
using BLL;
public partial class madmin_fittings_admin_buyOk : System.Web.UI.Page
{
    /// <summary>
    /// Caches the profile for one request; only its Id is kept across postbacks, in ViewState, and
    /// the getter reloads the profile by that Id when this field is empty.
    /// </summary>
    private PjypsUserInfo loginPjyps;
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            // Returns null until the setter has run on an earlier request of this page.
            if (ViewState["LoginPjyps"] == null) return null;
            if (loginPjyps == null)
                loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
            return loginPjyps;
        }
        set
        {
            loginPjyps = value;
            // Reads value.Id, so assigning null throws here.
            ViewState["LoginPjyps"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Without a session login, a script sends the user to the registration page and no
            // cart is processed.
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo mo_admin = (Mo_AdminInfo)Session["LoginPjypsUser"];
                IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(mo_admin.Id);
                // An admin with no profile is sent to fill one in, because every order copies its
                // address and contacts from a profile.
                if (pjyps.Count <= 0)
                {
                    Response.Write("<script>alert('请您至少填写您的企业基本信息后使用此功能!');window.location.href='relation.aspx';</script>");
                    return;
                }
                else
                {
                    // When several profiles exist, only the first is used.
                    LoginPjyps = pjyps[0];
                    
                }
            }
            IList<OrderSysProList> orders = (IList<OrderSysProList>)Session["SysCart"];
            // The cart is dropped before submitting, so reloading the page finds no cart and sends
            // nothing again.
            Session.Remove("SysCart");
            if (orders != null)
                DoSubList(orders);
        }
    }
    private void DoSubList(IList<OrderSysProList> allOrderList)
    {
        // One generator serves all entries, so order numbers in one request come from a single
        // random sequence.
        Random r = new Random();
        object oId = null;
        bool failed = false;
        foreach (OrderSysProList one in allOrderList)
        {
            Sys_ProductOrder sp = new Sys_ProductOrder();
            sp.Address = LoginPjyps.Address;
            sp.City = LoginPjyps.City.CityName;
            sp.Count = one.Count;
            sp.IsTransact = false;
            sp.LinkMen = LoginPjyps.LinkMen;
            sp.LinkTel = LoginPjyps.Tel;
            sp.ListNum = GetListNum(r, one.Product.SumNumber);
            sp.Mo_Admin = LoginPjyps.Mo_Admin;
            sp.Province = LoginPjyps.Province.ProvinceName;
            sp.Remark = "";
            sp.SysProduct = one.Product;
            // A null id marks that entry as failed, but the loop goes on and submits the rest; one
            // flag records any failure.
            oId = Sys_ProductOrderManager.AddSys_ProductOrder(sp);
            if (oId == null)
                failed = true;
        }
        if (failed)
        {
            Response.Write("<script>alert('对不起，由于当前系统或者网络原因，全部或部分订单提交失败！请您稍后再试!');window.location.href='right.aspx';</script>");

        }
        else
        {
            Response.Write("<script>alert('您的订单已经全部发出，请您耐心等待我们的电话确认或者通知！\\n在此之前，如果您想取消定单，请点击‘订单管理’中的‘取消订单’来取消您的订单。\\n 如果还有什么其他疑问，请拨打中国车服免费客服电话：400-000-0000');window.location.href='OrderListManager.aspx';</script>");
        }
    }

    #region 获取订单
    /// <summary>
    /// Left-pads with zeros to four characters, e.g. 7 gives "0007" and 42 gives "0042"; longer
    /// strings are returned unchanged.
    /// </summary>
    private string GetFourthInt(int i)
    {
        string str = i.ToString();
        if (str.Length == 3)
        {
            str = "0" + str;
        }
        if (str.Length == 2)
        {
            str = "00" + str;
        }
        if (str.Length == 1)
        {
            str = "000" + str;
        }
        return str;
    }
    /// <summary>
    /// Builds SumNumber, "_", then year, month and day without padding, then four random digits
    /// from 1 to 9998.
    /// </summary>
    private string GetListNum(Random r, string sumNumber)
    {
        string fourth = GetFourthInt(r.Next(1, 9999));
        return sumNumber +
                          "_" + System.DateTime.Now.Year.ToString() +
                          System.DateTime.Now.Month.ToString() +
                          System.DateTime.Now.Day.ToString() +
                          GetFourthInt(r.Next(1, 9999));

    }
    #endregion
}
