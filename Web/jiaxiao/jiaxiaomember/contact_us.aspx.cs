/*
 * Renders a contact page for one BeltefenUserInfo record, chosen by the beltefenId query value. On
 * first load, Page_Load fetches the record and stores it in ViewState through LoginBeltefen. It
 * then fills the contact labels with HTML-encoded fields and binds at most 15 images and 8 news
 * items. Both binding methods read LoginBeltefen.Id, so the record must be assigned before they
 * run, and postbacks skip all of this.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class jiaxiao_jiaxiaomember_contact_us : System.Web.UI.Page
{
    /// <summary>
    /// Backed by ViewState, so the value survives postbacks of this page and its type must be
    /// serializable; returns null until assigned.
    /// </summary>
    public Model.BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            return (Model.BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// 截取长度
    /// </summary>
    /// <param name="str"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    public string SubStr(string str, int length)
    {
        // Appends "..." only when it cuts: SubStr("abcdef", 3) gives "abc...", a string of 3 or
        // fewer characters comes back unchanged, and a null str throws at .Length.
        string newstr = str;
        //判断str的长度是否大于需要的length
        if (str.Length > length)
        {
            //如果大于则直接截取
            return newstr.Substring(0, length) + "...";
        }
        return newstr;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["beltefenId"] == null)
            {
                Response.Redirect("../jiaxiao_second.aspx");
                return;
            }
            // int.Parse throws if beltefenId is present but not an integer, for example an empty
            // value.
            int beltefenId = int.Parse(Request.QueryString["beltefenId"].ToString());
            LoginBeltefen = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenId);
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            lblBranchNames.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            // Province and city names are joined with one space before encoding, so both Province
            // and City must be non-null.
            lblProvice.Text = HttpUtility.HtmlEncode(LoginBeltefen.Province.ProvinceName + " " + LoginBeltefen.City.CityName);
            lblLinkMen.Text = HttpUtility.HtmlEncode(LoginBeltefen.LinkMen);
            lblAddress.Text =  HttpUtility.HtmlEncode(LoginBeltefen.Address);
            lblTel.Text = HttpUtility.HtmlEncode(LoginBeltefen.LinkTel);
            lblMobile.Text = HttpUtility.HtmlEncode(LoginBeltefen.LinkMobile);
            lblFax.Text = HttpUtility.HtmlEncode(LoginBeltefen.Fax);
            lblPostNum.Text = LoginBeltefen.PostNum.ToString();
            getBeltefenImg();
            BindBeltefen_News();
            // InnerText HTML-encodes the text itself, so BranchName is not passed through
            // HtmlEncode here.
            myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
        }
    }
    /// <summary>
    /// 显示驾校最新动态
    /// </summary>
    private void BindBeltefen_News()
    {
        IList<Model.Beltefen_NewsInfo> listBeltefenNews = BLL.Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // Binds only the first 8 items, in the order the BLL returns them: 12 items bind items
        // 0..7, while 8 or fewer bind the list as it is.
        if (listBeltefenNews.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> listNews = new List<Model.Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listNews.Add(listBeltefenNews[i]);
            }
            rpNews.DataSource = listNews;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = listBeltefenNews;
            rpNews.DataBind();
        }
    }
    /// <summary>
    /// 显示驾校图片
    /// </summary>
    private void getBeltefenImg()
    {
        IList<Model.Beltefen_Img> list = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        // Same cap with 15: 20 images bind items 0..14, and 15 or fewer bind the whole list.
        if (list.Count > 15)
        {
            IList<Model.Beltefen_Img> listImg = new List<Model.Beltefen_Img>();
            for (int i = 0; i < 15; i++)
            {
                listImg.Add(list[i]);
            }
            rpImgs.DataSource = listImg;
            rpImgs.DataBind();
        }
        else
        {
            rpImgs.DataSource = list;
            rpImgs.DataBind();
        }
    }
}
