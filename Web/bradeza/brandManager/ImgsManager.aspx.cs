/*
 * Lists the images stored for one car and lets the admin delete an image or jump to its edit page.
 * The car comes from the carId query value on first load and is kept in ViewState. BindRepeater
 * reads the car's Id to fetch the images, and it runs again after a successful delete so the list
 * reflects the removal.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class bradeza_brandManager_ImgsManager : System.Web.UI.Page
{
    /// <summary>
    /// When ViewState has no entry the getter returns an empty car instead of null.
    /// </summary>
    private Zalvetro_NewCarInfo RequestCarInfo
    {
        set { ViewState["RequestCarInfo"] = value; }
        get
        {
            if (ViewState["RequestCarInfo"] == null)
                return new Zalvetro_NewCarInfo();
            else
                return (Zalvetro_NewCarInfo)ViewState["RequestCarInfo"];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            if (Request.QueryString["carId"] == null)
            {
                Response.Write("<script>window.location.href='glqc.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["carId"].ToString());
            RequestCarInfo = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(id);
            lblCarName.Text = RequestCarInfo.CarType;
            BindRepeater();
        }
    }

    private void BindRepeater()
    {
        IList<Zalvetro_CarImgInfo> alImg = Zalvetro_CarImgInfoManager.GetZalvetro_CarImgInfoByZalvetro_NewCarInfo(RequestCarInfo.Id);
        rpAllImg.DataSource = alImg;
        rpAllImg.DataBind();
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument carries the image id set in the repeater template; int.Parse throws if
        // it is not numeric.
        int imgId = int.Parse(lnk.CommandArgument);
        int i = Zalvetro_CarImgInfoManager.DeleteZalvetro_CarImgInfoById(imgId);

        // A count of zero or less is treated as nothing deleted, and the list is left unbound.
        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            BindRepeater();
        }
    }

    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        Response.Write("<script>window.location.href='ImgUpdate.aspx?imgId=" + lnk.CommandArgument + "';</script>");
    }

    protected void rpAllImg_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Gives each bound delete link a browser confirm dialog; when the user cancels, the
        // onclick returns false and no postback happens.
        LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除!')");
    }
}
