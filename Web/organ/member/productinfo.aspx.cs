/*
 * Shows one product of an organization: id selects the organization for the header, and pId
 * selects the goods item whose name, remark and image fill the page. The service list is bound on
 * every request, postbacks included, using the organization that LoginCfjg keeps in ViewState.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class organ_member_productinfo : System.Web.UI.Page
{
    public CfjgUserInfo LoginCfjg
    {
        get { if (ViewState["LoginCfjg"] == null)return null; else return (CfjgUserInfo)ViewState["LoginCfjg"]; }
        set { ViewState["LoginCfjg"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../../fuwu/index.aspx");
                return;
            }
            int id = int.Parse(Request.QueryString["id"]);
            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblren.Text = LoginCfjg.Click.ToString();

            // pId has no null check; a missing value makes int.Parse throw.
            int ID = int.Parse(Request.QueryString["pId"]);
            Cfjg_GoodsInfo cfg = Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoById(ID);
            lblgoodsName.Text = cfg.GoodsName;
            lblRemark.Text = cfg.Remark;
            // The product image file name is appended to the same folder used for organization
            // logos.
            Image1.ImageUrl = "../../userImg/organImg/" + cfg.Img;
       }
       // Runs outside the IsPostBack check, so on a postback it relies on LoginCfjg restored from
       // ViewState.
       getService();
    }

    private void getService()
    {
        IList<Cfjg_ServiceInfo> listService = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);
        if (listService.Count > 20)
        {
            IList<Cfjg_ServiceInfo> newListServices = new List<Cfjg_ServiceInfo>();
            for (int i = 0; i < 20; i++)
                newListServices.Add(listService[i]);
            this.rpService.DataSource = newListServices;
            this.rpService.DataBind();

        }
        else
        {
            this.rpService.DataSource = listService;
            this.rpService.DataBind();
        }
    }

}
