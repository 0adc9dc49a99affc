/*
 * Shows one record picked by beltefenId with three parts: its news, newest first and capped at 8;
 * up to 15 images; and a Beltefen_XcznInfo item picked by the gId query value. On the first
 * request, Page_Load stores the record and the gId item in ViewState through LoginBeltefen and
 * BeltefenXczn, then binds the news and image repeaters. Postbacks reload nothing. The sorting is
 * done by getBeltefenNewsByTime, which getBeltefenNews calls before it keeps the first 8.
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

public class jiaxiao_jiaxiaomember_guide : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Null until stored. The news and image methods read its Id, so it must be set before either
    /// of them runs.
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
    #region 属性
    /// <summary>
    /// Holds the item loaded by gId in ViewState, and is null until Page_Load assigns it.
    /// </summary>
    public Model.Beltefen_XcznInfo BeltefenXczn
    {
        get
        {
            if (ViewState["BeltefenXczn"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Beltefen_XcznInfo)ViewState["BeltefenXczn"];
            }
        }
        set
        {
            ViewState["BeltefenXczn"] = value;
        }
    }

    #endregion
    /// <summary>
    ///以“str为首部，截取指定长度。若是长度超过指定值，后面跟….
    /// </summary>
    public string SubStr(string str, int length)
    {
        // SubStr("abcdef", 4) returns "abcd..." and SubStr("abcd", 4) returns "abcd". A null str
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
            // Only beltefenId is checked for presence. A missing or non-numeric gId makes int.Parse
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
                getBeltefenNews();
                int gId = int.Parse(Request.QueryString["gId"]);

                // The gId lookup runs after the news binding, so the news repeater is already
                // bound when the parse above throws on a bad gId.
                BeltefenXczn = Beltefen_XcznInfoManager.GetBeltefen_XcznInfoById(gId);
                getBeltefenImg();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }
    }
    /// <summary>
    /// A bubble sort in place on ApplyTime, latest first. Each pass swaps neighbours where the
    /// earlier entry has the smaller ApplyTime, so after pass i the i+1 smallest sit at the end.
    /// For ApplyTime ranks 1, 3, 2, the first pass gives 3, 2, 1 and the second pass swaps nothing.
    /// Equal times are never swapped, so their order is kept. An empty or one-item list skips both
    /// loops.
    /// </summary>
    public IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        IList<Model.Beltefen_NewsInfo> beltefen_NewsList = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        for (int i = 0; i < beltefen_NewsList.Count - 1; i++)
        {
            for (int j = 0; j < beltefen_NewsList.Count - i - 1; j++)
            {
                Model.Beltefen_NewsInfo beltefen_NewsTemp = null;

                if (beltefen_NewsList[j].ApplyTime < beltefen_NewsList[j + 1].ApplyTime)
                {
                    beltefen_NewsTemp = beltefen_NewsList[j + 1];
                    beltefen_NewsList[j + 1] = beltefen_NewsList[j];
                    beltefen_NewsList[j] = beltefen_NewsTemp;
                }
            }
        }
        return beltefen_NewsList;
    }
    public void getBeltefenNews()
    {
        IList<Model.Beltefen_NewsInfo> beltefen_NewsList = getBeltefenNewsByTime();
        // The cut is made after sorting, so the 8 kept are the latest. With 11 items, 3 are
        // dropped; 8 or fewer are bound whole.
        if (beltefen_NewsList.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> beltefen_NewsListTemp = new List<Model.Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                beltefen_NewsListTemp.Add(beltefen_NewsList[i]);
            }
            this.rpNews.DataSource = beltefen_NewsListTemp;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = beltefen_NewsList;
            this.rpNews.DataBind();
        }
    }
    public void getBeltefenImg()
    {
        // Images keep the manager's order and are capped at 15, so 20 images give indexes 0 to 14.
        IList<Model.Beltefen_Img> ImgList = Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        if (ImgList.Count > 15)
        {
            IList<Model.Beltefen_Img> Imglistemp = new List<Model.Beltefen_Img>();
            for (int i = 0; i < 15; i++)
            {
                Imglistemp.Add(ImgList[i]);
            }
            this.rpImgs.DataSource = Imglistemp;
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
