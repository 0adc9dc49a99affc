/*====================================================================
 文件名：school.aspx.cs                                          
 文件描述：驾校资料                       
 ====================================================================*/
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Collections.Generic;
using Wuqi.Webdiyer;

/// <summary>
/// 驾校资料
/// </summary>
public class jiaxiao_jiaxiaomember_school : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET fills each of these fields with the server control of the same ID in the page
    /// markup.
    /// </summary>
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Label lblMessage;
    protected Repeater rpBeltefenImg;
    protected AspNetPager AspNetPager1;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// 获取用户配置
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// 驾校信息
    /// </summary>
    public BeltefenUserInfo LoginBeltefen
    {
        // Page_Load sets this on every request before any event handler runs, so handlers always
        // read the school loaded for the current request.
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }

    /// <summary>
    /// 截断字符
    /// </summary>
    /// <param name="str">字符</param>
    /// <param name="length">字符长度</param>
    public string SubStr(string str, int length)
    {
        string strTemp = str;
        // str must not be null, since its Length is read. SubStr("abcdef", 4) gives "abcd...".
        if (str.Length > length)
        {
            return strTemp.Substring(0, length) + "...";
        }
        else
        {
            return strTemp;
        }
    }

    /// <summary>
    /// 加载
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on every request, postbacks included, so the school, news and gallery are
        // loaded again each time and the query string must still hold beltefenId.
        if (Request.QueryString["beltefenId"] == null)
        {
            Response.Redirect("../jiaxiao_second.aspx");
        }
        else
        {
            int beltefenId = int.Parse(Request.QueryString["beltefenId"]);
            // The school must be found, because its BranchName and Id are read right after.
            LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenId);//获取驾校信息
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            getBeltefenNews();//获取驾校新闻
            getBeltefenImg();//获取驾校风采
            // The gallery repeater gets at most 15 images, while this binds the school's full
            // image list to the paged repeater.
            BindList(Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id));
        }
    }

    /// <summary>
    /// 驾校新闻排列方式 按照时间
    /// </summary>
    /// <returns>新闻</returns>
    public IList<Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        // This is a bubble sort over the list the manager returns, putting the newest ApplyTime
        // first and changing that list in place.
        IList<Beltefen_NewsInfo> beltefenNews = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // After pass i, the oldest i+1 items sit at the end, so the inner loop stops i places
        // earlier; a list of 0 or 1 items skips the loops.
        for (int i = 0; i < beltefenNews.Count - 1; i++)
        {
            for (int j = 0; j < beltefenNews.Count - i - 1; j++)
            {
                Beltefen_NewsInfo temp = null;
                // Neighbours swap only when the earlier one is older, so equal times keep their
                // order. For times 3, 5, 4, the first pass gives 5, 4, 3.
                if (beltefenNews[j].ApplyTime < beltefenNews[j + 1].ApplyTime)
                {
                    temp = beltefenNews[j + 1];
                    beltefenNews[j + 1] = beltefenNews[j];
                    beltefenNews[j] = temp;
                }
            }
        }
        return beltefenNews;
    }

    /// <summary>
    /// 获取新闻
    /// </summary>
    public void getBeltefenNews()
    {
        // Because the list is sorted first, the 8 kept below are the 8 newest items.
        IList<Beltefen_NewsInfo> beltefenNews = getBeltefenNewsByTime();
        if (beltefenNews.Count > 8)
        {
            IList<Beltefen_NewsInfo> beltefenBriefNews = new List<Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                beltefenBriefNews.Add(beltefenNews[i]);
            }
            rpNews.DataSource = beltefenBriefNews;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = beltefenNews;
            rpNews.DataBind();
        }
    }

    public void getBeltefenImg()
    {
        IList<Beltefen_Img> beltefenImg = Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        // The first 15 images in the manager's order are shown; with 20 images, indexes 15 to 19
        // are left out.
        if (beltefenImg.Count > 15)
        {
            IList<Beltefen_Img> beltefenBriefImg = new List<Beltefen_Img>();
            for (int i = 0; i < 15; i++)
            {
                beltefenBriefImg.Add(beltefenImg[i]);
            }
            rpImgs.DataSource = beltefenBriefImg;
            rpImgs.DataBind();
        }
        else
        {
            rpImgs.DataSource = beltefenImg;
            rpImgs.DataBind();
        }
    }

    /// <summary>
    /// 分页
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // This fetches the full image list again and rebinds the page the pager now points at.
        BindList(Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id));
    }

    private void BindList(IList<Beltefen_Img> BeltefenImg)
    {
        // A null list binds the repeater empty, shows the no-content text and returns, so the
        // Count check below never reads a null list.
        if (BeltefenImg == null)
        {
            rpBeltefenImg.DataSource = BeltefenImg;
            rpBeltefenImg.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        else
            if (BeltefenImg.Count == 0)
            {
                // An empty list gets the same treatment but does not return; the Count > 0 test
                // below is then false, so nothing more happens.
                rpBeltefenImg.DataSource = BeltefenImg;
                rpBeltefenImg.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }
        if (BeltefenImg.Count > 0)
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = BeltefenImg;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // The pager's page number is reduced by one for PagedDataSource's zero-based index.
            // With 12 per page, pager page 2 shows images 13 to 24.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            // With 30 images at 12 per page, this record count gives the pager 3 pages.
            AspNetPager1.RecordCount = BeltefenImg.Count;
            AspNetPager1.PageSize = 12;
            rpBeltefenImg.DataSource = pds;
            rpBeltefenImg.DataBind();
            lblMessage.Text = "";
        }
    }
}
