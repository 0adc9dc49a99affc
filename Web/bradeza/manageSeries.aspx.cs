/*
 * Lets a logged-in admin add, edit and delete car series, each tied to a brand. Adding looks up
 * the brand chosen in ddlByBrand and attaches it to a new series. Editing takes two steps:
 * lnkUpdate_Click loads the series picked in ddlSeries into ViewState, fills the name and brand
 * controls and shows the updateSeries panel; btnUpdate_Click then applies the edits to that stored
 * object. A successful save or a cancel clears the object and hides the panel.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
public partial class bradeza_manageSeries : System.Web.UI.Page
{
    //车系对象(用于修改)
    protected CarSeriesInfo UpdateSeries
    {
        // A null value means no series is being edited, so btnUpdate_Click relies on
        // lnkUpdate_Click having run first.
        set { ViewState["updateSeries"] = value; }
        get
        {
            if (ViewState["updateSeries"] == null)
                return null;
            else
                return (CarSeriesInfo)ViewState["updateSeries"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack && Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            // Ends the response on a postback without a session, so no button handler runs.
            Response.End();
        }
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
                return;
            }
            else
            {
                updateSeries.Visible = false;
            }
        }        
    }
    protected void btnAddSeries_Click(object sender, EventArgs e)
    {
        if (txtNewSeries.Text.Trim() == "")
        {
            Response.Write("<script>alert('系列名称不能为空！');</script>");
            return;
        }
        //返回品牌类
        int BrandId = int.Parse(ddlByBrand.SelectedValue);
        // The brand is fetched as a full object because the series holds a brand reference, not
        // just an id.
        CarBrandInfo carBrand = BLL.CarBrandInfoManager.GetCarBrandInfoById(BrandId);
        //获取车系
        string CarSeriesName = txtNewSeries.Text;

        CarSeriesInfo newCarSeries = new CarSeriesInfo();
        newCarSeries.CarBrand = carBrand; //将类品牌传过去
        newCarSeries.SeriesName = CarSeriesName; //车系名称

        //添加
        CarSeriesInfo addedCarSeries = CarSeriesInfoManager.AddCarSeriesInfo(newCarSeries);
        
        
        if (addedCarSeries == null)
        {
            Response.Write("<script>alert('添加失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('添加成功！');</script>");
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        int CarSeriesID = int.Parse(ddlSeries.SelectedValue);//获取汽车系列ID

        UpdateSeries =CarSeriesInfoManager.GetCarSeriesInfoById(CarSeriesID);//通过 系列ID得到 系列类  
        
        txtUpdateSeries.Text = UpdateSeries.SeriesName;

        // Preselects the series' current brand by matching its id as a string against the dropdown
        // values.
        ddlUpdateBrand.SelectedValue = UpdateSeries.CarBrand.Id.ToString();

        updateSeries.Visible = true;
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        // int.Parse throws when the list has no numeric selection.
        int CarSeriesId = int.Parse(ddlSeries.SelectedValue);//获取汽车系列ID
        //删除指定ID的系列
        int i= CarSeriesInfoManager.DeleteCarSeriesInfoById(CarSeriesId);

        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除成功！');</script>");
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Names made only of whitespace are rejected, but the saved name keeps its original
        // spacing.
        if (txtUpdateSeries.Text.Trim() == "")
        {
            Response.Write("<script>alert('系列名称不能为空！');</script>");
            return;
        }
        //修改后系列名称
        UpdateSeries.SeriesName = txtUpdateSeries.Text;
        
        //获取下拉框选中的修改品牌
        UpdateSeries.CarBrand = BLL.CarBrandInfoManager.GetCarBrandInfoById(int.Parse(ddlUpdateBrand.SelectedValue));

        // The object sent carries the new name together with the brand re-read from
        // ddlUpdateBrand, so one save can also move the series to another brand.
        int updateCarSeriesInfo = CarSeriesInfoManager.UpdateCarSeriesInfo(UpdateSeries);

        if (updateCarSeriesInfo <= 0)
        {
            Response.Write("<script>alert('修改失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('修改成功！');</script>");

            // With the stored series cleared after success, the next edit has to start again from
            // lnkUpdate_Click.
            UpdateSeries = null;
            updateSeries.Visible=false;
        }
    }

    protected void btnCancle_Click(object sender, EventArgs e)
    {
        // Drops the pending edit without saving anything.
        UpdateSeries = null;
        updateSeries.Visible = false;
    }
}
