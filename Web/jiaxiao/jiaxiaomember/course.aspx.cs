/*
 * Shows one record picked by beltefenId, with its news, its images and a paged list of its
 * Beltefen_JsjqInfo items driven by an AspNetPager. The first request stores the record in
 * ViewState and binds images (first 15), news (first 8) and the first page of the list. A page
 * change posts back, where Page_Load loads nothing. AspNetPager1_PageChanged then calls
 * BindBeltefen_Skill, which reads LoginBeltefen.Id back from ViewState, fetches the whole list
 * again and pages it in memory.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Wuqi.Webdiyer;
using System.Collections.Generic;
using System.Web.Configuration;

public class jiaxiao_jiaxiaomember_course : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Repeater rpBeltefenJQ;
    protected AspNetPager AspNetPager1;
    protected Label lblMessage;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Null until stored. Page changes depend on the value saved here, since Page_Load only assigns
    /// it on the first request.
    /// </summary>
    public Model.BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (Model.BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    ///以“str为首部，截取指定长度。若是长度超过指定值，后面跟….
    /// </summary>
    public string SubStr(string str, int length)
    {
        // SubStr("abcdef", 4) gives "abcd..." and SubStr("abcd", 4) gives "abcd". A null str
        // throws at Length.
        string temp = str;
        if (str.Length > length)
        {
            temp = temp.Substring(0, length) + "...";
        } return temp;
    }
    #region 页面加载
    /// <summary>
    /// 页面加载
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // A missing beltefenId redirects to the school list. A non-numeric value makes int.Parse
            // throw.
            if (Request.QueryString["beltefenId"] == null)
            {
                Response.Redirect("../jiaxiao_second.aspx");
            }
            else
            {
                int LoginBeltefenId = int.Parse(Request.QueryString["beltefenId"].ToString());
                LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(LoginBeltefenId);
                this.lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                getBeltefenImg();
                BindBeltefen_News();
                // Runs after LoginBeltefen is assigned because it needs LoginBeltefen.Id.
                BindBeltefen_Skill();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }
    }

    private void BindBeltefen_Skill()
    {
        IList<Model.Beltefen_JsjqInfo> skillList = Beltefen_JsjqInfoManager.GetBeltefen_JsjqInfoByBeltefenUserInfo(LoginBeltefen.Id);
        BindList(skillList);
    }

    /// <summary>
    /// Binds one of two outcomes: a null or empty list together with a no-data message, or one page
    /// of a non-empty list with the message cleared.
    /// </summary>
    private void BindList(IList<Model.Beltefen_JsjqInfo> skillList)
    {
        if (skillList == null)
        {
            // A null or empty source leaves the repeater without items, so only the message shows.
            this.rpBeltefenJQ.DataSource = skillList;
            this.rpBeltefenJQ.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else
        {
            if (skillList.Count == 0)
            {
                this.rpBeltefenJQ.DataSource = skillList;
                this.rpBeltefenJQ.DataBind();
                this.lblMessage.Text = "对不起.没有找到任何数据!";
            }
            else
            {
                if (skillList.Count > 0)
                {
                    PagedDataSource objPageDS = new PagedDataSource();
                    objPageDS.DataSource = skillList;
                    objPageDS.AllowPaging = true;
                    // The size is read from the pager before the assignment of 15 below. A call
                    // therefore pages with whatever size the pager held when the call began: its
                    // initial value on the first call, and 15 on later calls if the pager keeps
                    // that value.
                    objPageDS.PageSize = this.AspNetPager1.PageSize;
                    // The pager counts pages from 1 and PagedDataSource counts from 0. For pager
                    // page 2 at size 15, the index is 1 and items 15 to 29 are shown.
                    objPageDS.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    // Lets the pager work out its page count: 32 records at 15 per page give 3
                    // pages.
                    this.AspNetPager1.RecordCount = skillList.Count;
                    this.AspNetPager1.PageSize =15;
                    this.rpBeltefenJQ.DataSource = objPageDS;
                    this.rpBeltefenJQ.DataBind();
                    this.lblMessage.Text = "";
                }
            }
        }
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Runs on a postback, so LoginBeltefen comes from ViewState. BindList reads the pager's
        // current index to choose the page.
        BindBeltefen_Skill();
    }

    /// <summary>
    /// 驾校新闻
    /// </summary>
    private void BindBeltefen_News()
    {
        // Keeps the manager's order. With 12 news items, indexes 0 to 7 are shown; 8 or fewer are
        // bound whole.
        IList<Model.Beltefen_NewsInfo> beltefenNewsList = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        if (beltefenNewsList.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> js = new List<Model.Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                js.Add(beltefenNewsList[i]);
            }
            this.rpNews.DataSource = js;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = beltefenNewsList;
            this.rpNews.DataBind();
        }
    }

    /// <summary>
    /// Demo照片
    /// </summary>
    private void getBeltefenImg()
    {
        // Caps at 15 the same way: 20 images give indexes 0 to 14.
        IList<Model.Beltefen_Img> ImgList = Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        if (ImgList.Count > 15)
        {
            IList<Model.Beltefen_Img> js = new List<Model.Beltefen_Img>();
            for (int i = 0; i < 15; i++)
            {
                js.Add(ImgList[i]);
            }
            this.rpImgs.DataSource = js;
            this.rpImgs.DataBind();
        }
        else
        {
            this.rpImgs.DataSource = ImgList;
            this.rpImgs.DataBind();
        }
    }
    #endregion
}
