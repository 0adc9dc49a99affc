/*
 * Shows a BeltefenUserInfo record's branch name and its newest 8 news items. For records flagged
 * IsFaithUser, it also shows the first honesty and the first credit certification record found by
 * the record's Mo_Admin id. Page_Load runs on every request with no IsPostBack check. It fetches
 * the record by beltefenId into ViewState first, because the news and certification lookups read
 * it. div1 holds the certification details and div2 the message for other records, and exactly one
 * of them is made visible.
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


public partial class jiaxiao_jiaxiaomember_renzheng : System.Web.UI.Page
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
        // SubStr("abcdef", 4) returns "abcd..."; strings of length or fewer characters come back
        // unchanged.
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

        //如果是驾校诚信会员的话，显示出驾校相信的信息
        if (LoginBeltefen.IsFaithUser)
        {
            // Both branch-name labels receive the same encoded value.
            lblBN.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            lblBranchNames.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
            //获得驾校诚信用户的诚信认证信息
            IList<HonestyInfo> listhonesty = BLL.HonestyInfoManager.GetHonestyInfoByMo_AdminInfo(LoginBeltefen.Mo_Admin.Id);
            // Only the first honesty record is shown; when there is none, these labels keep
            // whatever text they already had.
            if (listhonesty.Count != 0)
            {
                
                HonestyInfo honestyInfo = listhonesty[0];
                lblServiceName.Text = HttpUtility.HtmlEncode(honestyInfo.ServiceName);
                // Dates are shown in the current culture's short date format.
                lblServiceTime.Text = honestyInfo.ServiceTime.ToShortDateString();
                lblDate.Text = honestyInfo.PutDate.ToShortDateString();
                lblNumber.Text = HttpUtility.HtmlEncode(honestyInfo.CardNum);
           }
            //获得驾校诚信用户的驾校信用认证信息
            IList<CreditInfo> listcredit = BLL.CreditInfoManager.GetCreditInfoByMo_AdminInfo(LoginBeltefen.Mo_Admin.Id);
            // The same rule applies to credit records: only index 0 is displayed.
            if (listcredit.Count != 0)
            {
                CreditInfo creditInfo = listcredit[0];
                lblD.Text = creditInfo.PutDate.ToShortDateString();
                lblValid.Text = creditInfo.Validate.ToShortDateString();
                lblNum.Text = HttpUtility.HtmlEncode(creditInfo.CardNum);
            }
            // The two divs are switched together, so exactly one of the certification details and
            // the non-member message is shown.
            div1.Visible = true;
            div2.Visible = false;

        }
        //如果不是驾校诚信会员的话，则显示提示信息
        if (!LoginBeltefen.IsFaithUser)
        {
            div1.Visible = false;
            div2.Visible = true;
        }
    }
    /// <summary>
    /// 获得驾校最新动态类表(用于按时间排序)
    /// </summary>
    /// <returns> IList</returns>
    public IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        // Sorts in place with the newest ApplyTime first; 4 items take 3 passes of 3, 2 and 1
        // comparisons.
        IList<Model.Beltefen_NewsInfo> listBeltefenNews = BLL.Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        // 主要用到的方法是冒泡排序法   O(n*n) 
        //用两次for循环来遍历集合,按时间从新到旧排序
        for (int i = 0; i < listBeltefenNews.Count - 1; i++)
        {
            for (int j = 0; j < listBeltefenNews.Count - i - 1; j++)
            {
                Model.Beltefen_NewsInfo temp = null;
                // Equal times are not swapped, so items with the same ApplyTime keep their
                // returned order.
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
        // After sorting, items 0..7 are the 8 newest; 8 or fewer items bind the full list.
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

}
