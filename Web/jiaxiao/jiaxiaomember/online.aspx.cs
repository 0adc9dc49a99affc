/*
 * Shows a BeltefenUserInfo record's page with its newest 8 news items and up to 15 images. It also
 * accepts a form that stores a Beltefen_StudyCarInfo tied to that record. First load fetches the
 * record by beltefenId into ViewState, and getBeltefenNews sorts the news newest first before
 * cutting it to 8. On postback Page_Load does nothing, so imSubmit_Click takes LoginBeltefen from
 * ViewState.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;

public partial class jiaxiao_jiaxiaomember_online : System.Web.UI.Page
{
    /// <summary>
    /// Stored in ViewState so the submit handler still has it on postback; null if the page was
    /// never loaded with a beltefenId.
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
        // SubStr("abcdef", 3) returns "abc..."; a string no longer than length comes back as it
        // is.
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
            int beltefenId = int.Parse(Request.QueryString["beltefenId"]);
            LoginBeltefen = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenId);
            myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;

            lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            getBeltefenNews();
            getBeltefenImg();
        }
    }
    /// <summary>
    /// 获得驾校最新动态类表(用于按时间排序)
    /// </summary>
    /// <returns> IList</returns>
    public IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        // Sorts the returned list in place by ApplyTime, newest first. With ApplyTime values 1, 3,
        // 2, the first pass swaps them to 3, 1, 2 and then to 3, 2, 1. Equal times are never
        // swapped, so ties keep their order. Empty and one-item lists skip the loops, since Count
        // - 1 is at most 0.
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
        // Because the list is sorted newest first, taking items 0..7 keeps the 8 most recent.
        if (list.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> listNews = new List<Beltefen_NewsInfo>();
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
    public void getBeltefenImg()
    {
        IList<Model.Beltefen_Img> list = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        if (list.Count > 15)
        {
            IList<Model.Beltefen_Img> listImg = new List<Beltefen_Img>();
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
    /// Province and city are looked up by the dropdowns' selected values parsed as ids; int.Parse
    /// throws if a value is not numeric.
    /// </summary>
    protected void imSubmit_Click(object sender, ImageClickEventArgs e)
    {
        Model.Beltefen_StudyCarInfo beltefenStudyCar = new Beltefen_StudyCarInfo();
        beltefenStudyCar.LinkMen = txtLinkMen.Text;
        beltefenStudyCar.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(int.Parse(ddlProvice.SelectedValue));
        beltefenStudyCar.City = BLL.CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
        beltefenStudyCar.LinkTel = txtLinkTel.Text;
        beltefenStudyCar.Address = txtAddress.Text;
        // Relies on LoginBeltefen restored from ViewState, because Page_Load skips loading on
        // postback.
        beltefenStudyCar.Beltefen = LoginBeltefen;
        Beltefen_StudyCarInfo studyCar = BLL.Beltefen_StudyCarInfoManager.AddBeltefen_StudyCarInfo(beltefenStudyCar);
        // A non-null return is treated as success; either outcome is shown through a script alert
        // written into the response.
        if (studyCar != null)
        {
            Response.Write("<script>alert('您的信息已经添加成功，请您耐心等待！');</script>");
        }
        else
        {
            Response.Write("<script>alert('对不起，您的信息添加失败，请你重新添加！');</script>");
        }
    }
    protected void imReset_Click(object sender, ImageClickEventArgs e)
    {
        // Dropdown selections are left unchanged.
        txtLinkMen.Text = "";
        txtLinkTel.Text = "";
        txtAddress.Text = "";
    }
}
