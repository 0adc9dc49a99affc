/*
 * Shows a BeltefenUserInfo record's page with its newest 8 news items, up to 15 images, and a
 * paged repeater of AddPersonInfo records found through the record's Mo_Admin id. Page_Load has no
 * IsPostBack check, so every request, pager clicks included, refetches the record and rebinds
 * everything. AspNetPager1_PageChanged then binds the list again. BindList wraps the list in a
 * PagedDataSource driven by AspNetPager1, and rpAddPersonInfo_ItemDataBound fills each row's sex
 * label.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Wuqi.Webdiyer;


public partial class jiaxiao_jiaxiaomember_recruit : System.Web.UI.Page
{
    /// <summary>
    /// ViewState-backed; Page_Load reassigns it on every request.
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
        // Cuts to length characters and adds "...", so SubStr("abcdef", 2) gives "ab...".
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
        // Checked on every request, because this Page_Load also runs for postbacks.
        if (Request.QueryString["beltefenId"] == null)
        {
            Response.Redirect("../jiaxiao_second.aspx");
            return;
        }
        int beltefenId = int.Parse(Request.QueryString["beltefenId"]);
        LoginBeltefen = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenId);
        lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
        getBeltefenNews();
        myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
        getBeltefenImg();
        // Mo_Admin must be non-null here; its Id selects the AddPersonInfo records.
        BindList(BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginBeltefen.Mo_Admin.Id));
    }
    /// <summary>
    /// 获得驾校最新动态类表(用于按时间排序)
    /// </summary>
    /// <returns> IList</returns>
    public IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        // Bubble sort on ApplyTime, newest first, applied to the list the BLL returns: values 2,
        // 1, 3 become 2, 3, 1 after the first pass and 3, 2, 1 after the second.
        IList<Model.Beltefen_NewsInfo> listBeltefenNews = BLL.Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // 主要用到的方法是冒泡排序法   O(n*n) 
        //用两次for循环来遍历集合,按时间从新到旧排序
        for (int i = 0; i < listBeltefenNews.Count - 1; i++)
        {
            for (int j = 0; j < listBeltefenNews.Count - i - 1; j++)
            {
                Model.Beltefen_NewsInfo temp = null;
                if (listBeltefenNews[j].ApplyTime < listBeltefenNews[j + 1].ApplyTime)
                {
                    temp = listBeltefenNews[j + 1];
                    listBeltefenNews[j + 1] = listBeltefenNews[j];
                    listBeltefenNews[j] = temp;


                }
            }
        }
        return listBeltefenNews;
    }
    /// <summary>
    /// 获得最新动态(用于驾校相信主页面显示的只是动态新闻的标题)
    /// </summary>
    public void getBeltefenNews()
    {
        IList<Model.Beltefen_NewsInfo> list = getBeltefenNewsByTime();
        // Items 0..7 of the sorted list are the 8 newest.
        if (list.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> listNews = new List<Model.Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listNews.Add(list[i]);
            }
            rpNews.DataSource = listNews;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
    }
    /// <summary>
    /// 获得驾校图片
    /// </summary>
    public void getBeltefenImg()
    {
        IList<Model.Beltefen_Img> list = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        // More than 15 images keeps the first 15; 15 or fewer binds them all.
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
    /// <summary>
    /// Binds again after Page_Load's bind, so the repeater follows the pager's CurrentPageIndex as
    /// it stands when this event runs.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindList(BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginBeltefen.Mo_Admin.Id));
    }

    private void BindList(IList<Model.AddPersonInfo> addPerson)
    {
        // A null list and an empty list are handled the same way: the repeater is cleared, the
        // no-data message is shown and the pager is hidden.
        if (addPerson == null)
        {
            rpAddPersonInfo.DataSource = addPerson;
            rpAddPersonInfo.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            AspNetPager1.Visible = false;
            return;
        }
        if (addPerson.Count == 0)
        {
            rpAddPersonInfo.DataSource = addPerson;
            rpAddPersonInfo.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            AspNetPager1.Visible = false;
            return;
        }
        if (addPerson.Count > 0)
        {
            this.AspNetPager1.DataBind();
            this.AspNetPager1.Visible = true;
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = addPerson;
            pds.AllowPaging = true;
            // Uses the pager's PageSize as it stands before the assignment of 3 further down.
            pds.PageSize = this.AspNetPager1.PageSize;
            // The pager counts pages from 1 and PagedDataSource from 0, so pager page 2 with page
            // size 3 shows items 3..5.
            pds.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
            // RecordCount tells the pager how many pages to offer; for example, 7 records at size
            // 3 give 3 pages.
            this.AspNetPager1.RecordCount = addPerson.Count;
            this.AspNetPager1.PageSize = 3;
            rpAddPersonInfo.DataSource = pds;
            rpAddPersonInfo.DataBind();
            lblMessage.Text = "";

        }
    }
    /// <summary>
    /// 绑定行数据时的事件处理,处理性别相关的数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rpAddPersonInfo_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Runs for each bound item: hfSex holds the row's AddPersonInfo id, and that record is
        // reloaded so GetSex can turn its Sex code into text.
        Label lblSex = (Label)e.Item.FindControl("lblSex");
        HiddenField hfSex = (HiddenField)e.Item.FindControl("hfSex");
        int id = int.Parse(hfSex.Value);
        Model.AddPersonInfo addPerson = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
        lblSex.Text = GetSex(addPerson.Sex);
    }
    /// <summary>
    /// 根据传入的int类型的Status返回性别
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    private string GetSex(int i)
    {
        // 0 maps to 男, 1 to 女 and 2 to 不限; any other code gives 错误.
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
}
