/*
 * Shows a summary for one record picked by beltefenId. It includes the HTML-encoded branch name
 * and up to 8 each of its Beltefen_XcznInfo items, Beltefen_JsjqInfo items and news. It also shows
 * up to 15 images and the single AddPersonInfo with the highest Id among those linked to the
 * record's Mo_Admin. Everything loads on the first request only. LoginBeltefen, kept in ViewState,
 * is assigned first because every binder reads it. The capped lists keep the managers' order,
 * while the AddPersonInfo list is sorted here.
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

public class jiaxiao_jiaxiaomember_index : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Repeater rpBeltefenJQ;
    protected Repeater rpManual;
    protected Repeater rpAddPersonInfo;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Null until stored. Every binder below reads it, so Page_Load sets it before calling them.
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
            // With no beltefenId, the visitor is redirected to the school list. A non-numeric id makes
            // int.Parse throw.
            if (Request.QueryString["beltefenId"] == null)
            {
                Response.Redirect("../jiaxiao_second.aspx");
            }
            else
            {
                int LoginBeltefenId = int.Parse(Request.QueryString["beltefenId"]);
                LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(LoginBeltefenId);
                this.lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                // Each of these five binders reads only LoginBeltefen and fills its own repeater,
                // so their order among themselves does not matter.
                getManual();
                getperson();
                getSkill();
                BindBeltefen_News();
                getBeltefenImg();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }
    }

    /// <summary>
    /// A bubble sort by Id, largest first, that reorders the fetched list in place: Ids 4, 9, 7
    /// become 9, 4, 7 after the first pass and 9, 7, 4 after the second. It goes through
    /// LoginBeltefen.Mo_Admin, so the loaded record needs that reference set.
    /// </summary>
    private IList<Model.AddPersonInfo> getAddperson()
    {
        IList<Model.AddPersonInfo> Ilist = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginBeltefen.Mo_Admin.Id);
        for (int i = 0; i < Ilist.Count - 1; i++)
        {
            for (int j = 0; j < Ilist.Count - i - 1; j++)
            {
                Model.AddPersonInfo kh = null;
                if (Ilist[j].Id < Ilist[j + 1].Id)
                {
                    kh = Ilist[j + 1];
                    Ilist[j + 1] = Ilist[j];
                    Ilist[j] = kh;
                }
            }
        }
        return Ilist;

    }

    private void getperson()
    {
        IList<Model.AddPersonInfo> a = getAddperson();
      
        // Only the first entry, the one with the highest Id, is bound; with 9, 7, 4 only 9 shows.
        // An empty list leaves the repeater unbound by this method.
        if (a.Count > 0)
        {
            IList<Model.AddPersonInfo> b = new List<Model.AddPersonInfo>();
            for (int i = 0; i < 1; i++)
            {
                b.Add(a[i]);
            }
            this.rpAddPersonInfo.DataSource = b;
            this.rpAddPersonInfo.DataBind();

        }
     
    }
    /// <summary>
    /// 技巧
    /// </summary>
    private void getSkill()
    {
        IList<Model.Beltefen_JsjqInfo> beltefenSkillList = Beltefen_JsjqInfoManager.GetBeltefen_JsjqInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // Keeps the manager's order and binds at most 8, so 10 items give indexes 0 to 7.
        if (beltefenSkillList.Count > 8)
        {
            IList<Model.Beltefen_JsjqInfo> js = new List<Model.Beltefen_JsjqInfo>();
            for (int i = 0; i < 8; i++)
            {
                js.Add(beltefenSkillList[i]);
            }
            this.rpBeltefenJQ.DataSource = js;
            this.rpBeltefenJQ.DataBind();
        }
        else
        {
            this.rpBeltefenJQ.DataSource = beltefenSkillList;
            this.rpBeltefenJQ.DataBind();
        }
    }
    /// <summary>
    /// 行车指南
    /// </summary>
    private void getManual()
    {
        IList<Model.Beltefen_XcznInfo> jj = Beltefen_XcznInfoManager.GetBeltefen_XcznInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // The same cap of 8 for the Beltefen_XcznInfo list, in the manager's order.
        if (jj.Count > 8)
        {
            IList<Model.Beltefen_XcznInfo> js = new List<Model.Beltefen_XcznInfo>();
            for (int i = 0; i < 8; i++)
            {
                js.Add(jj[i]);
            }
            this.rpManual.DataSource = js;
            this.rpManual.DataBind();
        }
        else
        {
            this.rpManual.DataSource = jj;
            this.rpManual.DataBind();
        }
    }
    /// <summary>
    /// 驾校新闻
    /// </summary>
    private void BindBeltefen_News()
    {
        // These news items are not sorted by ApplyTime here; the first 8 follow the manager's
        // order.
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
        // Binds at most 15 images: 20 give indexes 0 to 14, and 15 or fewer are bound whole.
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
