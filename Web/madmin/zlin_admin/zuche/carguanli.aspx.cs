/*
 * Lists the car offers of the logged-in admin's Selrolio profile in the rptcar repeater, highest
 * Id first, paged by AspNetPager1. Page_Load stores the session admin and the first profile in
 * ViewState, then calls GetcarByCondition, which every page change calls again. GetcarByCondition
 * fetches the full list, sorts it and hands it to BindList, which cuts out the current page. Edit
 * links go to upcar.aspx, and delete links remove a car and reload the page.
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
using Model;
using BLL;
using System.Collections.Generic;

public partial class carguanli : System.Web.UI.Page
{

    private Mo_AdminInfo LoginUser
    {
        set
        {
            ViewState["loginUser"] = value;
        }
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)ViewState["loginUser"];
            }
        }
    }
    /// <summary>
    /// GetcarByCondition reads Loginzlgs.Id, so Page_Load must set this first.
    /// </summary>
    private Model.SelrolioUserInfo Loginzlgs
    {
        set
        {
            ViewState["Loginzlgs"] = value;
        }
        get
        {
            if (ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (Model.SelrolioUserInfo)ViewState["Loginzlgs"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
                return ;
            }
            LoginUser = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            IList<SelrolioUserInfo> listzlgs = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
            if (listzlgs.Count <= 0)
            {
                Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
            }
            else
            {
                Loginzlgs = listzlgs[0];
                GetcarByCondition();
            }
        }
    }


    #region 分页控件的委托事件
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetcarByCondition();
    }
    #endregion
    private void BindList(IList<Selrolio_CarInfo> cars)
    {
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = cars;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        // AspNetPager1 numbers pages from 1 and PagedDataSource from 0, so pager page 2 selects
        // index 1.
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        // The pager gets the full list size, so 25 cars with a PageSize of 10 give 3 pages.
        AspNetPager1.RecordCount = cars.Count;
        rptcar.DataSource = pds;
        rptcar.DataBind();
    }


    public void GetcarByCondition()
    {
        IList<Model.Selrolio_CarInfo> cars = BLL.Selrolio_CarInfoManager.GetSelrolio_CarInfoBySelrolioUserInfo(Loginzlgs.Id);
        // Bubble sort by Id in descending order, done in place on the returned list; each pass
        // moves the smallest remaining Id to the end. For Ids 3, 7, 5, the first pass makes two
        // swaps and gives 7, 5, 3, and the second pass finds nothing to swap.
        for (int i = 0; i < cars.Count - 1; i++)
        {
            for (int j = 0; j < cars.Count - i - 1; j++)
            {
                Model.Selrolio_CarInfo a = null;
                if (cars[j].Id < cars[j + 1].Id)
                {
                    a = cars[j];
                    cars[j] = cars[j + 1];
                    cars[j + 1] = a;
                }
            }
        }
        BindList(cars);
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        Response.Redirect("upcar.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            return;
        }
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        // The id comes from the link's CommandArgument; on success the page reloads, so the list
        // is fetched again.
        int result = BLL.Selrolio_CarInfoManager.DeleteSelrolio_CarInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除车型失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除车型成功!');window.location.href='carguanli.aspx';</script>");
        }
    }
}
