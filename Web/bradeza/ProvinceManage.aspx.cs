/*
 * Admin page for renaming and deleting provinces, cities and areas, chosen from dropdown lists.
 * Each rename takes two postbacks. A link click copies the selected item's text into a text box,
 * keeps its id in ViewState and shows the matching edit table. The confirm button then reloads the
 * record by that id, sets the new name and saves it through its manager. Page_Load hides all three
 * edit tables on every request, so a table stays visible only when a click handler in that same
 * request turns it back on.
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

public class bradeza_ProvinceManage : System.Web.UI.Page
{
    protected DropDownList ddlProvince;
    protected LinkButton lnkUpdateProvince;
    protected LinkButton lnkDeleteProvince;
    protected DropDownList ddlByProvince;
    protected DropDownList ddlCityByProvince;
    protected LinkButton lnkUpdateCity;
    protected LinkButton lnkDeleteCity;
    protected DropDownList ddlByAProvince;
    protected DropDownList ddlCity;
    protected DropDownList ddlArea;
    protected LinkButton lbArea;
    protected LinkButton lbDel;
    protected TextBox txtProvince;
    protected Button btnProvinceOk;
    protected HtmlTable UpdateProvince;
    protected TextBox txtCity;
    protected Button btnCityOk;
    protected HtmlTable UpdateCity;
    protected TextBox txtAreaName;
    protected Button btnArea;
    protected HtmlTable UpdateArea;
    protected ObjectDataSource odsProvince;
    protected ObjectDataSource odsCityByProvince;
    protected ObjectDataSource odsByCity;
    protected ObjectDataSource odsArea;
    protected HtmlForm form1;

    /// <summary>
    /// Province id carried in ViewState from lnkUpdateProvince_Click to btnProvinceOk_Click, which
    /// sets it back to 0 after a successful save. Both getter branches return the stored value
    /// unboxed as int.
    /// </summary>
    private int updateProvinceId
    {
        get
        {
            if ((int)ViewState["updateProvinceId"] == 0)
            {
                return 0;
            }
            else
            {
                return (int)ViewState["updateProvinceId"];
            }
        }
        set
        {
            ViewState["updateProvinceId"] = value;
        }
    }

    /// <summary>
    /// City id carried in ViewState from lnkUpdateCity_Click to btnCityOk_Click, which sets it back
    /// to 0 after a successful save.
    /// </summary>
    private int updateCityId
    {
        get
        {
            if ((int)ViewState["updateCityId"] == 0)
            {
                return 0;
            }
            else
            {
                return (int)ViewState["updateCityId"];
            }
        }
        set
        {
            ViewState["updateCityId"] = value;
        }
    }

    /// <summary>
    /// Area id carried in ViewState from lbArea_Click to btnArea_Click, which sets it back to 0
    /// after a successful save.
    /// </summary>
    private int updateAreaId
    {
        get
        {
            if ((int)ViewState["updateAreaId"] == 0)
            {
                return 0;
            }
            else
            {
                return (int)ViewState["updateAreaId"];
            }
        }
        set
        {
            ViewState["updateAreaId"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session key is set by admin_login on success. Without it, the page writes a script
        // that shows an alert and redirects to the login page, then ends the response so no
        // handler runs.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            UpdateCity.Visible = false;
            UpdateProvince.Visible = false;
            UpdateArea.Visible = false;

        }
        // This runs on every request, postbacks included. Control click events fire after
        // Page_Load, so a handler that sets a table visible overrides this. A failed save leaves
        // its table hidden, because nothing shows it again.
        UpdateCity.Visible = false;
        UpdateProvince.Visible = false;
        UpdateArea.Visible = false;
    }

    /// <summary>
    /// The province text goes into the edit box, and the selected value is parsed as the id that
    /// the confirm button will load. The area table needs no hiding here because Page_Load already
    /// hid it.
    /// </summary>
    protected void lnkUpdateProvince_Click(object sender, EventArgs e)
    {
        UpdateProvince.Visible = true;
        UpdateCity.Visible = false;
        txtProvince.Text = ddlProvince.SelectedItem.Text;
        updateProvinceId = int.Parse(ddlProvince.SelectedValue);
    }

    protected void btnProvinceOk_Click(object sender, EventArgs e)
    {
        // Only an exactly empty string is refused, so a name of spaces passes and is saved.
        if (txtProvince.Text == "")
        {
            Response.Write("<script>alert('不能输入空的名称!');</script>");
            return;
        }
        // The record is loaded fresh by the stored id, so only its name changes. The update
        // returns an affected-row count, and any value of 0 or less counts as failure.
        ProvinceInfo p = ProvinceInfoManager.GetProvinceInfoById(updateProvinceId);
        p.ProvinceName = txtProvince.Text;
        int n = ProvinceInfoManager.UpdateProvinceInfo(p);
        if (n <= 0)
        {
            Response.Write("<script>alert('修改省信息失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改省信息成功!');</script>");
        UpdateProvince.Visible = false;
        updateProvinceId = 0;

    }

    protected void btnCityOk_Click(object sender, EventArgs e)
    {
        if (txtCity.Text == "")
        {
            Response.Write("<script>alert('不能输入空的名称!');</script>");
            return;
        }

        // This uses the same load, rename and save pattern as provinces. The id comes from
        // ViewState, set when the city edit link was clicked.
        CityInfo c = CityInfoManager.GetCityInfoById(updateCityId);
        c.CityName = txtCity.Text;
        int n = CityInfoManager.UpdateCityInfo(c);
        if (n <= 0)
        {
            Response.Write("<script>alert('修改市信息失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改市信息成功!');</script>");
        UpdateCity.Visible = false;
        updateCityId = 0;
    }

    protected void lnkUpdateCity_Click(object sender, EventArgs e)
    {
        // All three tables are set explicitly. Only the city table stays shown, filled from the
        // city dropdown filtered by province.
        UpdateCity.Visible = true;
        UpdateProvince.Visible = false;
        UpdateArea.Visible = false;
        txtCity.Text = ddlCityByProvince.SelectedItem.Text;
        updateCityId = int.Parse(ddlCityByProvince.SelectedValue);
    }

    protected void lnkDeleteProvince_Click(object sender, EventArgs e)
    {
        // Only the province row is deleted here. Its cities and areas are not touched by this
        // handler.
        int id = int.Parse(ddlProvince.SelectedValue);
        int n = ProvinceInfoManager.DeleteProvinceInfoById(id);
        if (n <= 0)
        {
            Response.Write("<script>alert('删除省份失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除省份成功!');</script>");
    }

    protected void lnkDeleteCity_Click(object sender, EventArgs e)
    {
        // The city's areas are deleted before the city itself. The area deletion's result is not
        // checked, so only the city delete count decides which message is shown.
        int id = int.Parse(ddlCityByProvince.SelectedValue);
        AreaInfoManager.DeleteAreaInfoByCityInfo(id);
        int n = CityInfoManager.DeleteCityInfoById(id);
        if (n <= 0)
        {
            Response.Write("<script>alert('删除市区失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除市区成功!');</script>");
    }

    protected void lbArea_Click(object sender, EventArgs e)
    {
        UpdateProvince.Visible = false;
        UpdateCity.Visible = false;
        UpdateArea.Visible = true;
        // The selected area's text is copied for editing, and its value is parsed into the id that
        // btnArea_Click will load.
        txtAreaName.Text = ddlArea.SelectedItem.Text;

        updateAreaId = int.Parse(ddlArea.SelectedValue);
    }

    protected void lbDel_Click(object sender, EventArgs e)
    {
        // This deletes the selected area immediately, without going through the edit table.
        int id = int.Parse(ddlArea.SelectedValue);
        int n = AreaInfoManager.DeleteAreaInfoById(id);
        if (n <= 0)
        {
            Response.Write("<script>alert('删除区失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除区成功!');</script>");
    }

    protected void btnArea_Click(object sender, EventArgs e)
    {
        if (txtAreaName.Text == "")
        {
            Response.Write("<script>alert('不能输入空的名称!');</script>");
            return;
        }
        // The area record is reloaded by the id stored in ViewState, renamed and saved. A row
        // count of 0 or less is reported as failure.
        AreaInfo a = AreaInfoManager.GetAreaInfoById(updateAreaId);
        a.AreaName = txtAreaName.Text;
        int n = AreaInfoManager.UpdateAreaInfo(a);

        if (n <= 0)
        {
            Response.Write("<script>alert('修改区信息失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改区信息成功!');</script>");

        UpdateArea.Visible = false;
        updateAreaId = 0;
    }
}
