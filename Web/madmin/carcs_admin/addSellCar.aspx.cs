/*
 * Lets a logged-in user publish a car for sale by choosing brand, series and model from cascading
 * drop-downs. On first load it checks the session user, stores the first matching profile in
 * ViewState, binds brands and runs the brand and series handlers by hand to fill the lower lists.
 * The model list keeps two fixed leading items whose values act as markers: 0 means no model
 * picked yet and 1 means the series has no models. Picking a model copies its price into a label,
 * and saving reads that label back to build the sale record.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;
using System.Collections.Generic;



public partial class madmin_carcs_admin_addSellCar : System.Web.UI.Page
{

    #region 私有成员
    /// <summary>
    /// Kept in ViewState so the profile survives postbacks without another lookup; it reads null
    /// when first-load checks stopped early, which btnSave checks.
    /// </summary>
    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
    }
    #endregion

    #region 生成事件执行的代码
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时，请登录');window.location.href='../../reg.aspx';</script>");
                // Returning here skips all binding, so the drop-downs stay unfilled while the
                // script redirects.
                return;
            }
            Mo_AdminInfo mo = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> csccuser = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(mo.Id);
            // Only the first profile tied to the admin id is used.
            if (csccuser.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginZalvetro = csccuser[0];
            ddlBrand.DataBind();
            // No change event fires on first load, so the handler is called directly to cascade
            // into series and models.
            if (ddlBrand.Items.Count > 0)
                ddlBrand_SelectedIndexChanged(sender, e);
        }
    }

    /// <summary>
    /// 执行发布的操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Values 0 and 1 belong to the two fixed model items, so neither is a real car id.
        if(int.Parse(ddlNewCar.SelectedValue)==0)
        {
            Response.Write("<script>alert('请选择车型！');</script>");
            return;
        }
        if(int.Parse(ddlNewCar.SelectedValue)==1)
        {
            Response.Write("<script>alert('没有相匹配的车型！');</script>");
            return;
        }
        if (LoginZalvetro == null)
        {
            Response.Write("<script>alert('您未登录或是您的资料不全，请完善您的资料后使用此功能!');</script>");
            return;
        }
        Zalvetro_SellCarInfo sellcar = new Zalvetro_SellCarInfo();
        sellcar.Car = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(int.Parse(ddlNewCar.SelectedValue));
        sellcar.Zalvetro = LoginZalvetro;
        sellcar.Remark = Editor1.Text;
        // The price comes from the label text set when a model was picked, not from the model
        // record loaded above.
        sellcar.YourPrice = decimal.Parse(lblOurPrice.Text.ToString());

        // A null result from the add call is the only failure signal checked.
        object result = Zalvetro_SellCarInfoManager.AddZalvetro_SellCarInfo(sellcar);
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        Response.Write("<script>alert('发布成功!');window.location.href='SellCarManage.aspx';</script>");
       
    }
    #endregion

    #region 三个改变事件 
    /// <summary>
    /// 品牌改变后
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ddlBrand_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlSeries.DataBind();
        if (ddlSeries.Items.Count == 0)
        {
            // Drops every item after the first two fixed ones, then selects "1" so a save is
            // refused as having no matching model.
            while (this.ddlNewCar.Items.Count > 2)
                this.ddlNewCar.Items.RemoveAt(2);
            this.ddlNewCar.SelectedValue = "1";
            return;
        }
        ddlSeries_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// 车系改变后
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ddlSeries_SelectedIndexChanged(object sender, EventArgs e)
    {
        // CheckIsExists and CarTypeBind each query the model list for the same series.
        int carSeries = int.Parse(ddlSeries.SelectedValue);
        bool result = CheckIsExists(carSeries);
        if(result)
        {
            CarTypeBind(carSeries);
        }
    }

    /// <summary>
    /// 车型改变后
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ddlNewCar_SelectedIndexChanged(object sender, EventArgs e)
    {
        System.Web.UI.WebControls.DropDownList drp = sender as System.Web.UI.WebControls.DropDownList;
        int carId = int.Parse(drp.SelectedValue);
        // Marker values leave the price label holding its previous text.
        if(carId==0||carId==1)
        {
            return;
        }
        Zalvetro_NewCarInfo Car = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(carId);
        this.lblOurPrice.Text = Car.OurPrice.ToString();
    }
    #endregion

    #region 用户自定义方法
    /// <summary>
    /// 车系绑定相对应的车型信息
    /// </summary>
    /// <param name="carSeries"></param>
    private void CarTypeBind(int carSeries)
    {
        IList<Zalvetro_NewCarInfo> carList =Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
        // Clears models from an earlier series while keeping the two fixed items at positions 0
        // and 1.
        while (this.ddlNewCar.Items.Count > 2)
            this.ddlNewCar.Items.RemoveAt(2);
        this.ddlNewCar.DataTextField = "CarType";
        this.ddlNewCar.DataValueField = "Id";
        this.ddlNewCar.DataSource = carList;
        this.ddlNewCar.DataBind();
    }

    /// <summary>
    /// 通过车系查询对应的车型是否存在
    /// </summary>
    /// <param name="carSeries"></param>
    /// <returns></returns>
    private bool CheckIsExists(int carSeries)
    {
        IList<Zalvetro_NewCarInfo> carList = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
        if (carList.Count > 0)
        {
            // Reset to "0" so the user must pick a model after the list is rebuilt.
            this.ddlNewCar.SelectedValue = "0";
            return true;
        }
        else
        {
            while (this.ddlNewCar.Items.Count > 2)
                this.ddlNewCar.Items.RemoveAt(2);
            this.ddlNewCar.SelectedValue = "1";
            return false;
        }
    }
    #endregion
    
}
