/*
 * Builds the page for one record picked by the beltefenId query value. It loads that
 * BeltefenUserInfo and keeps it in ViewState through LoginBeltefen. It then shows the HTML-encoded
 * branch name, binds up to 15 images and up to 8 news items to two repeaters, and puts the branch
 * name in the title. All loading runs on the first request only, and the record must be assigned
 * before the two binders run because both read LoginBeltefen.Id.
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
using System.Collections.Generic;
using System.Web.Configuration;

public class jiaxiao_jiaxiaomember_about_us : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Kept in ViewState so the record lasts across postbacks of this page. The getter gives null
    /// until a value has been stored, and ViewState can only hold a serializable value.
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
        // Returns str unchanged when it fits: SubStr("abcdef", 4) gives "abcd..." and
        // SubStr("abcd", 4) gives "abcd". A null str throws at str.Length, and a negative length
        // throws from Substring.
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
                // Label.Text is written out without encoding, so the branch name is HTML-encoded
                // first.
                this.lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                getBeltefenImg();
                BindBeltefen_News();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }
    }

    /// <summary>
    /// 驾校新闻
    /// </summary>
    private void BindBeltefen_News()
    {
        // Items keep the order the manager returns them in. With 12 items, indexes 0 to 7 are
        // shown; with 5, the list is bound as it is.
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
    private void getBeltefenImg()
    {
        // The same cap at 15: 20 images give indexes 0 to 14, and 15 or fewer are bound whole.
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
