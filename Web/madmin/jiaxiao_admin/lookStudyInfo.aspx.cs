/*
 * Shows the contact details of one Beltefen_StudyCarInfo order to the admin who owns it. On the
 * first request, Page_Load requires a session login and a studyId query value, then loads the
 * record. It sends the user back to the order list unless the record's Beltefen belongs to the
 * same Mo_Admin id as the session user. The return button goes to that same list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_lookStudyInfo : System.Web.UI.Page
{
    #region ===============全局变量================
    private Model.Beltefen_StudyCarInfo studyCar
    {
        get
        {
            if (this.ViewState["studyCar"] == null)
            {
                return null;
            }
            return (Model.Beltefen_StudyCarInfo)this.ViewState["studyCar"];
        }
        set
        {
            this.ViewState["studyCar"] = value;
        }
    }
    #endregion
    #region =================事件方法部分=============
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["studyId"] == null)
            {
                Response.Redirect("right.html");
                return;
            }
            int studyId = int.Parse(Request.QueryString["studyId"].ToString());
            this.studyCar = BLL.Beltefen_StudyCarInfoManager.GetBeltefen_StudyCarInfoById(studyId);
            // A missing record, a record with no Beltefen, or a record owned by another admin all
            // lead to the same redirect; for example, session Id 5 against owner Id 7 is
            // redirected.
            if (this.studyCar == null || this.studyCar.Beltefen == null || this.studyCar.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                // Cleared before redirecting, so the rejected record is not left in view state.
                this.studyCar = null;
                Response.Redirect("studyCarOrderManager.aspx");
                return;
            }
            this.txtLinkMen.Text = this.studyCar.LinkMen;
            this.txtLinkTel.Text = this.studyCar.LinkTel;
            // Province and city names share one box, joined by a single space; ProvinceName "A"
            // and CityName "B" give "A B".
            this.txtProvinceCity.Text = this.studyCar.Province.ProvinceName + " " + this.studyCar.City.CityName;
            this.txtAddress.Text = this.studyCar.Address;
        }
    }

    /// <summary>
    /// 返回
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReturn_Click(object sender, EventArgs e)
    {
        Response.Redirect("studyCarOrderManager.aspx");
    }
    #endregion
}
