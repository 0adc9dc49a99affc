/*
 * Adds provinces, cities and areas. A new city is linked to the province selected in ddlProvince,
 * and a new area to the city selected in ddlCity. Each parent is loaded as a full record by its
 * parsed id before the add call. Each Add method returns the created record, or null, which the
 * page reports as failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;

public class bradeza_shengmanage : System.Web.UI.Page
{
    protected TextBox txtNewProvince;
    protected Button btnAddProvince;
    protected DropDownList ddlProvince;
    protected TextBox txtNewCity;
    protected Button btnNewCity;
    protected DropDownList ddlByProvince;
    protected DropDownList ddlCity;
    protected TextBox txtAreaName;
    protected Button btnArea;
    protected ObjectDataSource odsProvince;
    protected ObjectDataSource odsCity;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"]==null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            Response.End();
        }
    }

    protected void btnAddProvince_Click(object sender, EventArgs e)
    {
        if (txtNewProvince.Text == "")
        {
            Response.Write("<script>alert('省名称不能为空!');</script>");
            return;
        }
        // A new record is built with only its name set, and the manager fills in anything else.
        ProvinceInfo p = new ProvinceInfo();
        p.ProvinceName = txtNewProvince.Text;
        ProvinceInfo pro = ProvinceInfoManager.AddProvinceInfo(p);
        if (pro == null)
        {
            Response.Write("<script>alert('省份添加失败!');</script>");
            return;
        }
        Response.Write("<script>alert('省份添加成功!');</script>");
    }

    protected void btnNewCity_Click(object sender, EventArgs e)
    {
        if (txtNewCity.Text == "")
        {
            Response.Write("<script>alert('市名称不能为空!');</script>");
            return;
        }
        CityInfo cy=new CityInfo();
        cy.CityName = txtNewCity.Text;
        // The parent is attached as an object, not an id. For example, a selected value of "3"
        // loads province 3 and sets it as the city's Province.
        cy.Province = ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvince.SelectedValue));
        CityInfo c = CityInfoManager.AddCityInfo(cy);
        if (c == null)
        {
            Response.Write("<script>alert('市区添加失败!');</script>");
            return;
        }
        Response.Write("<script>alert('市区添加成功!');</script>");

    }

    protected void btnArea_Click(object sender, EventArgs e)
    {
        // Only an exactly empty name is refused, so text of spaces is saved as typed.
        if (txtAreaName.Text == "")
        {
            Response.Write("<script>alert('区名称不能为空！');</script>");
            return;
        }
        AreaInfo ai = new AreaInfo();
        ai.AreaName = txtAreaName.Text;
        // The area's parent is taken from ddlCity, loaded by its parsed id in the same way the
        // city's province is.
        ai.City = CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
        AreaInfo a = AreaInfoManager.AddAreaInfo(ai);
        if (a == null)
        {
            Response.Write("<script>alert('区添加失败!');</script>");
            return;
        }
        Response.Write("<script>alert('区添加成功!');</script>");
    }
}
