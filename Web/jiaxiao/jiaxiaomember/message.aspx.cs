/*====================================================================
 文件名：message.aspx.cs                                          
 文件描述：驾校在线客服留言                         
 ====================================================================*/

using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using System.Collections.Generic;
using BLL;
using Wuqi.Webdiyer;

/// <summary>
/// 客服留言
/// </summary>
public class jiaxiao_jiaxiaomember_message : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET fills each of these fields with the server control of the same ID in the page
    /// markup, and the methods below bind data into them.
    /// </summary>
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Repeater rpMessage;
    protected AspNetPager AspNetPager1;
    protected Label lblMessage;
    protected TextBox txtTitle;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox txtContent;
    protected RequiredFieldValidator RequiredFieldValidator4;
    protected Button btnGuest;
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
        // The school is kept in ViewState because Page_Load loads it only on the first request.
        // Postbacks from the pager and the message button read it back from here, so the stored
        // object must be serializable for ViewState to hold it.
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
    /// 截断字符串
    /// </summary>
    /// <param name="str">字符串</param>
    /// <param name="length">截取长度</param>
    public string SubStr(string str, int length)
    {
        string strTemp = str;
        // str must not be null, since its Length is read. For example, SubStr("abcdef", 4) returns
        // "abcd...", while SubStr("abc", 4) returns "abc" unchanged.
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
        if (!IsPostBack)
        {
            if (Request.QueryString["beltefenId"] == null)
            {
                // Without a school id there is nothing to show, so the visitor is sent to
                // jiaxiao_second.aspx instead.
                Response.Redirect("../jiaxiao_second.aspx");
            }
            else
            {
                // int.Parse throws on a beltefenId that is not a number, and line 116 needs the lookup
                // to return a school.
                int beltefenId = int.Parse(Request.QueryString["beltefenId"]);
                // LoginBeltefen must be set before the three bind calls below, because each of
                // them reads LoginBeltefen.Id.
                LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenId);
                // The name is HTML-encoded for the Label, which writes its Text as it is;
                // InnerText below does its own encoding.
                lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                getBeltefenImg();
                BindBeltefen_Message();
                BindBeltefen_News();
                myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }
    }

    /// <summary>
    /// 新闻
    /// </summary>
    private void BindBeltefen_News()
    {
        IList<Beltefen_NewsInfo> beltefenNews = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // Only the first 8 items, in the order the manager returns them, are shown. With 12 items,
        // indexes 0 to 7 are copied and the rest are dropped.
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

    /// <summary>
    /// 获取图片
    /// </summary>
    private void getBeltefenImg()
    {
        IList<Beltefen_Img> beltefenImg = Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        // This is the same cap as the news list, but at 15 images; a list of 15 or fewer is bound
        // as it is.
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
    /// 留言
    /// </summary>
    private void BindBeltefen_Message()
    {
        // All of the school's messages are fetched on every call and paged in memory by BindList,
        // so a new message or a page change always sees the current list.
        IList<Beltefen_MessageInfo> messages = Beltefen_MessageInfoManager.GetBeltefen_MessageInfoByBeltefenUserInfo(LoginBeltefen.Id);
        BindList(messages);
    }

    /// <summary>
    /// 分页
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // On a postback, Page_Load skips its loading, so this relies on LoginBeltefen being read
        // back from ViewState.
        BindBeltefen_Message();
    }

    private void BindList(IList<Beltefen_MessageInfo> messages)
    {
        // Null and empty lists are handled alike: the repeater is still bound so that earlier rows
        // disappear, and the label shows the no-data text.
        if (messages == null)
        {
            rpMessage.DataSource = messages;
            rpMessage.DataBind();
            lblMessage.Text = "暂无信息!";
        }
        else if (messages.Count == 0)
        {
            rpMessage.DataSource = messages;
            rpMessage.DataBind();
            lblMessage.Text = "暂无信息!";
        }
        else
        {
            if (messages.Count > 0)
            {
                // PagedDataSource cuts the full list down to one page before the repeater sees it.
                PagedDataSource pds = new PagedDataSource();
                pds.DataSource = messages;
                pds.AllowPaging = true;
                pds.PageSize = AspNetPager1.PageSize;
                // The code subtracts one to turn the pager's page number into PagedDataSource's
                // zero-based index. Pager page 3, with 10 per page, becomes index 2 and shows
                // messages 21 to 30.
                pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                // RecordCount lets the pager work out how many pages to offer; 25 messages at 10
                // per page give 3 pages.
                AspNetPager1.RecordCount = messages.Count;
                AspNetPager1.PageSize = 10;
                rpMessage.DataSource = pds;
                rpMessage.DataBind();
                // The label is cleared so that a no-data text from an earlier bind does not stay
                // beside the list.
                lblMessage.Text = "";
            }
        }
    }

    /// <summary>
    /// 留言按钮
    /// </summary>
    protected void btnGuest_Click(object sender, EventArgs e)//添加留言按钮
    {
        // A new message is built from the two text boxes and tied to the school held in
        // LoginBeltefen.
        Beltefen_MessageInfo message = new Beltefen_MessageInfo();
        message.Title = txtTitle.Text;
        message.Content = txtContent.Text;
        // Only the date is kept, so the time part is midnight.
        message.MessageTime = DateTime.Now.Date;
        message.Beltefen = LoginBeltefen;
        Beltefen_MessageInfo resultMessage = Beltefen_MessageInfoManager.AddBeltefen_MessageInfo(message);
        // A null result from the manager picks the failure branch below.
        if (resultMessage != null)
        {
            // Response.Write puts the alert script ahead of the page markup, and the list is
            // rebound so the new message shows in this same response.
            Response.Write("<script>alert('添加成功!');</script>");
            BindBeltefen_Message();
        }
        else
        {
            Response.Write("<script>alert('添加失败!');</script>");
        }
    }
}
