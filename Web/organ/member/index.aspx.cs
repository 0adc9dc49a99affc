/*
 * Builds an organization's home page from the id query value: header, logo, an introduction that
 * may be shortened, contact details, up to twenty services, four goods, and fifteen images with
 * the highest Id first. Each first visit also adds one to the organization's stored click count
 * through getUpdate. LoginCfjg keeps the loaded record in ViewState, so LinkButton1_Click can
 * still build the link to the full introduction on a postback.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class organ_member_index : System.Web.UI.Page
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
            // The logo file name is appended to a fixed relative folder.
            imgLogo.ImageUrl = "../../userImg/organImg/" + LoginCfjg.Logo;

            // Introductions longer than 350 characters are cut to their first 350, and LinkButton1
            // is shown so the full text can be reached on show.aspx.
            if (LoginCfjg.Introduce.Length > 350)
            {
                lblIntroduce.Text = LoginCfjg.Introduce.Substring(0, 350);               
                LinkButton1.Visible = true;
            }
            else
            {
                lblIntroduce.Text = LoginCfjg.Introduce;
                LinkButton1.Visible = false;
            }           

            lblBranchNames.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            // Province, city and area names are joined with spaces and then encoded as one string.
            lblPca.Text = HttpUtility.HtmlEncode(LoginCfjg.Province.ProvinceName + " " +
            LoginCfjg.City.CityName + " " + LoginCfjg.Area.AreaName);
            lblLinkMen.Text = HttpUtility.HtmlEncode(LoginCfjg.LinkMen);
            lblTel.Text = HttpUtility.HtmlEncode(LoginCfjg.Tel);
            lblMobile.Text = HttpUtility.HtmlEncode(LoginCfjg.Mobile);
            lblAddress.Text = HttpUtility.HtmlEncode(LoginCfjg.Address);
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            // The label shows the count loaded above, before getUpdate adds this visit.
            lblren.Text = LoginCfjg.Click.ToString();

            getUpdate();
            getService();
            getGoods();
            getImg();
   }
    }

    /// <summary>
    /// Reloads the record and stores the earlier count plus one: with Click at 41, the page shows
    /// 41 and 42 is saved. The new value is based on LoginCfjg, not on the freshly loaded cfjg.
    /// </summary>
    private void getUpdate()
    {
        //update点击数
        CfjgUserInfo cfjg = CfjgUserInfoManager.GetCfjgUserInfoById(LoginCfjg.Id);
        cfjg.Click = LoginCfjg.Click + 1;
        CfjgUserInfoManager.UpdateCfjgUserInfo(cfjg);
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

    private void getGoods()
    {
        IList<Cfjg_GoodsInfo> listGoods = Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoByCfjgUserInfo(LoginCfjg.Id);
        // Only the first four goods are bound.
        if (listGoods.Count > 4)
        {
            IList<Cfjg_GoodsInfo> newListgoods = new List<Cfjg_GoodsInfo>();
            for (int i = 0; i < 4; i++)
                newListgoods.Add(listGoods[i]);
            this.rpCfjgGoodsInfo.DataSource = newListgoods;
            this.rpCfjgGoodsInfo.DataBind();

        }
        else
        {
            this.rpCfjgGoodsInfo.DataSource = listGoods;
            this.rpCfjgGoodsInfo.DataBind();
        }
    }

    private void getImg()
    {
        IList<Cfjg_Img> listImg = getListImg();
        // Keeps the first fifteen items of the list sorted by getListImg, which are the fifteen
        // highest Ids.
        if (listImg.Count > 15)
        {
            IList<Cfjg_Img> newListImg = new List<Cfjg_Img>();
            for (int i = 0; i < 15; i++)
                newListImg.Add(listImg[i]);
            this.rpCfjgImg.DataSource = newListImg;
            this.rpCfjgImg.DataBind();

        }
        else
        {
            this.rpCfjgImg.DataSource = listImg;
            // This branch binds the whole page rather than rpCfjgImg alone.
            this.DataBind();
        }
    }

    /// <summary>
    /// Sorts by Id in descending order with a bubble sort, working in place on the list the manager
    /// returned: Ids 3, 7, 5 become 7, 3, 5 after the first swap and 7, 5, 3 after the second.
    /// </summary>
    private IList<Cfjg_Img> getListImg()
    {
        IList<Cfjg_Img> myList = Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id);
        for (int i = 0; i < myList.Count - 1; i++)
        {
            for (int j = 0; j < myList.Count - i - 1; j++)
            {
                Cfjg_Img temp = null;
                if (myList[j].Id < myList[j + 1].Id)
                {
                    temp = myList[j + 1];
                    myList[j + 1] = myList[j];
                    myList[j] = temp;
                }

            }

        }
        return myList;
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Navigates with a written script rather than a redirect; the id comes from the record
        // held in ViewState.
        Response.Write("<script>window.location.href='show.aspx?id=" + LoginCfjg.Id.ToString() + "';</script>");
    }
}
