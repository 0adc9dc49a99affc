/*
 * Takes a car order for the dealer user picked by the query-string id. Page_Load reads that id
 * once and keeps the loaded user in ViewState, so imgOrder_Click can still attach it to the order
 * on a later postback. After a successful save, the browser goes to ordermsg.aspx with the order's
 * id. The MorenCity label and the qiehuan panel share InitCity, which falls back to the first city
 * whose name contains 西安 until a city is chosen.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Data.SqlClient;
using BLL;

public partial class carcs_OrderCar : System.Web.UI.Page
{
    /// <summary>
    /// Until the setter runs, each read scans the whole city list again; only a city that has been
    /// assigned is kept in ViewState across postbacks.
    /// </summary>
    private CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo item in CityInfoManager.GetCityInfos())
                {
                    if (item.CityName.IndexOf("西安") > -1)
                        return item;
                }
                return new CityInfo();
            }

            return (CityInfo)ViewState["InitCity"];
        }
        set { ViewState["InitCity"] = value; }
    }

    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                // When nothing is stored, this returns an empty user object rather than null, so
                // callers never need a null check.
                return new ZalvetroUserInfo();
            }
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;

            if (Request.QueryString["id"] == null)
            {
                // The script shows an alert and then moves to index.aspx; the return keeps
                // int.Parse from running on the missing id.
                Response.Write("<script>alert('请选择您需要的车辆！');window.location.href='index.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["id"]);
            // Kept in ViewState so the same user is still known when the order button posts back.
            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(id);
        }
    }
    protected void imgOrder_Click(object sender, ImageClickEventArgs e)
    {
        // Name and phone are required; address and remark may be left empty.
        if (txtName.Text.Trim() == "" || txtName.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写您的姓名！');</script>");
            return;
        }
        if (txtLinkTel.Text.Trim() == "" || txtLinkTel.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写您的联系方式！');</script>");
            return;
        }
        Sydania_OrderCarUserInfo info = new Sydania_OrderCarUserInfo();
        info.Name = txtName.Text;
        info.LinkTel = txtLinkTel.Text;
        info.Address = txtAddress.Text;
        info.Remark = txtRemark.Text;
        info.Zalvetro = LoginZalvetro;
        // Every new order is linked to the transact record with id 1.
        info.Transact = TransactInfoManager.GetTransactInfoById(1);
        // Only the date part is kept, so the stored time of day is midnight.
        info.RegistTime = DateTime.Now.Date;
        Sydania_OrderCarUserInfo result = Sydania_OrderCarUserInfoManager.AddSydania_OrderCarUserInfo(info);
        if (result == null)
        {
            Response.Write("<script>alert('提交失败')</script>");
            return;
        }
        // The id travels on the query string to ordermsg.aspx, which loads the order by it.
        Response.Write("<script>window.location.href='ordermsg.aspx?id=" + info.Id + "';</script>");
    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        // The two checks are independent: with province 1 and a city value other than 1, both
        // blocks run and the second block's city is the one that stays.
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int CityId1 = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(CityId1);
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
    }
}
