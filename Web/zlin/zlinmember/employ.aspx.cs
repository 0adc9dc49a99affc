/*
 * Lists the staff records posted by the logged-in member, three per page, with an AspNetPager. On
 * the first request, Page_Load loads the session member into ViewState, binds the news and
 * promotions repeaters, and passes the member's AddPersonInfo records to BindList. When the page
 * changes, the records are read again and BindList binds only the current page, relying on
 * LoginZlin from ViewState. Each bound row fires ItemDataBound, which reloads the person by id and
 * turns its numeric sex code into text through GetSex.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using Wuqi.Webdiyer;

public partial class zlin_zlinmember_employ : System.Web.UI.Page
{
    #region 自定义
    //zlgs会员对象
    public SelrolioUserInfo LoginZlin
    {
        get
        {
            // Page_Load sets this only on the first request. AspNetPager1_PageChanged runs on
            // postbacks and reads the member back from ViewState.
            if (ViewState["LoginZlin"] == null)
                return null;
            return (SelrolioUserInfo)ViewState["LoginZlin"];
        }
        set { ViewState["LoginZlin"] = value; }
    }



    /// <summary>
    /// 截取长度
    /// </summary>
    /// <param name="str">原字符串</param>
    /// <param name="length">要截取的长度</param>
    /// <returns>截取并加...的字符串</returns>
    public string SubStr(string str, int length)
    {
        string result = str;
        // Only strings longer than length are cut. SubStr("abcdef", 4) gives "abcd...", while
        // "abcd" comes back as is.
        if (str.Length > length)
        {
            result = result.Substring(0, length) + "...";
        }
        return result;
    }
    #endregion

    #region 系统方法
    //window.onload事件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // No member in Session means no login. Response.Redirect(string) ends the response, so
            // the return only guards the flow.
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
           
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];//获取zlin登录的用户对象
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            BindZlin_News();//绑定最新动态
            BindZlin_Promotions();//绑定行车网-促销信息
            // Staff records are looked up by the Mo_Admin id, while the news and promotions use
            // LoginZlin.Id.
            IList<AddPersonInfo> list = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginZlin.Mo_Admin.Id);
            BindList(list);
           
           
        }
    }
    #endregion

    #region 自定义方法

    /// <summary>
    /// 绑定行车网-促销信息
    /// </summary>
    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> list = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        // With more than eight promotions, only the first eight in BLL order are bound.
        if (list.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> listn = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpPromition.DataSource = listn;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = list;
            rpPromition.DataBind();
        }
    }

    /// <summary>
    /// 绑定行车网-最新动态
    /// </summary>
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> list = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        // News items get the same eight-item cap, taken in BLL order.
        if (list.Count > 8)
        {
            IList<Selrolio_NewsInfo> listn = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpNews.DataSource = listn;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
    }
    #endregion

    /// <summary>
    /// A null list and an empty list take the same path: the repeater is bound to the empty source
    /// so no rows show, the not-found message appears and the pager is hidden. Any non-empty list
    /// goes to the paging branch.
    /// </summary>
    private void BindList(IList<AddPersonInfo> addPerson)
    {
        if (addPerson == null)
        {
            rpAddPersonInfo.DataSource = addPerson;
            rpAddPersonInfo.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            AspNetPager1.Visible = false;
        }
        else
            if (addPerson.Count == 0)
            {
                rpAddPersonInfo.DataSource = addPerson;
                rpAddPersonInfo.DataBind();
                lblMessage.Text = "对不起.没有找到任何数据!";
                AspNetPager1.Visible = false;
            }
            else
                if (addPerson.Count > 0)
                {
                    // The pager's page size is set to 3 before objPds reads it, so the rows shown
                    // and the pages counted use the same size.
                    AspNetPager1.DataBind();
                    AspNetPager1.Visible = true;
                    #region 分页处理
                    //创建pagedatasource对象
                    PagedDataSource objPds = new PagedDataSource();
                    //将要显示的数据集合赋值给pagedatasource
                    objPds.DataSource = addPerson;
                    //指定分页
                    objPds.AllowPaging = true;
                    //指定每页显示条数
                    AspNetPager1.PageSize = 3;
                    // AspNetPager counts pages from 1 and PagedDataSource from 0, hence the minus
                    // one. For example, 7 records at 3 per page give 3 pages, and pager page 3
                    // becomes index 2, which shows only the seventh record.
                    objPds.PageSize = AspNetPager1.PageSize;
                    //指定目前页数(目前显示的是第几页)
                    objPds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    //将总记录数传到AspNetPager
                    AspNetPager1.RecordCount = addPerson.Count;
                    //设置AspNetPager每页显示条数
                    AspNetPager1.PageSize = 3;
                    //绑定数据
                    rpAddPersonInfo.DataSource = objPds;
                    rpAddPersonInfo.DataBind();
                    // Clears the not-found message that an earlier empty bind may have left.
                    lblMessage.Text = "";
                    #endregion
                }
    }

    /// <summary>
    /// 绑定性别
    /// </summary>
    protected void rpAddPersonInfo_ItemDataBound(Object sender, RepeaterItemEventArgs e)
    {
        //绑定性别
        Label lblSex = (Label)e.Item.FindControl("lblSex");
        // The hidden field holds the person's id, not the sex. The full record is fetched again
        // for each row to read its Sex code.
        HiddenField hfSex = (HiddenField)e.Item.FindControl("hfSex");
        // int.Parse throws if the field is empty or not numeric.
        int id = int.Parse(hfSex.Value.ToString());
        AddPersonInfo personinfo = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
        lblSex.Text = GetSex(personinfo.Sex);


    }

    /// <summary>
    /// Codes 0, 1 and 2 map to the three labels below. Any other value yields the error text.
    /// </summary>
    private string GetSex(int i)
    {
        switch (i)
        {
            case 1:
                return "女";
            case 2:
                return "不限";
            case 0:
                return "男";
            default:
                return "错误";
        }

    }

    //切换分页列表
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        //重新读取数据并绑定当前页
        IList<AddPersonInfo> addPerson = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginZlin.Mo_Admin.Id);
        // Page_Load does nothing on postback, so the list has to be read and bound here for the
        // new CurrentPageIndex to take effect.
        BindList(addPerson);
    }
}
