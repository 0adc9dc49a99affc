/*
 * Shows the member's certification page. On the first request it loads the session member into
 * ViewState and fills the name label, the title and the news and promotion repeaters, each capped
 * at eight. It then branches on IsFaithUser: certified members see div1 with honesty-card and
 * credit-card details, and uncertified members see div2. The card details come from the first
 * record of each list, looked up by the member's Mo_Admin id rather than LoginZlin.Id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using Wuqi.Webdiyer;

public partial class zlin_zlinmember_attestation : System.Web.UI.Page
{
    #region 自定义
    //zlgs会员对象
    public SelrolioUserInfo LoginZlin
    {
        get
        {
            // Returns null until Page_Load copies the session member in. The member is kept in
            // ViewState so that postbacks can still read it.
            if (ViewState["LoginZlin"] == null)
                return null;
            return (SelrolioUserInfo)ViewState["LoginZlin"];
        }
        set { ViewState["LoginZlin"] = value; }
    }

    /// <summary>
    /// 截取长度
    /// </summary>
    /// <param name="str">原字符串</param>
    /// <param name="length">要截取的长度</param>
    /// <returns>截取并加...的字符串</returns>
    public string SubStr(string str, int length)
    {
        string result = str;
        // Only strings longer than length are cut. SubStr("abcdef", 4) gives "abcd...", while
        // shorter or equal strings come back unchanged.
        if (str.Length > length)
        {
            result = result.Substring(0, length) + "...";
        }
        return result;
    }
    #endregion

    #region 系统方法
    //window.onload事件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // No member in Session means no login. Response.Redirect(string) ends the response, so
            // the return only guards the flow.
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
           
            // Must be assigned before the bind calls and the certification checks below, since
            // they all read LoginZlin.
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];//获取zlin登录的用户对象
            //绑定用户名
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            BindZlin_News();//绑定最新动态
            BindZlin_Promotions();//绑定行车网-促销信息
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;

            //是否有认证
            if (LoginZlin.IsFaithUser == true)
            {
                //绑定信用卡和诚信卡
                lblBranchNames.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
                // Two labels show the same encoded branch name, one inside each certificate panel.
                lblBN.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);

                //诚信卡认证窗体
                IList<HonestyInfo> honlist = BLL.HonestyInfoManager.GetHonestyInfoByMo_AdminInfo(LoginZlin.Mo_Admin.Id);
                // Only the first honesty record is used. If the member has none, these labels keep
                // whatever text the markup gives them.
                if (honlist.Count != 0)
                {
                    HonestyInfo honestyinfo = honlist[0];
                    lblServiceName.Text = honestyinfo.ServiceName;
                    // The date is shown as the server culture's short date format.
                    lblServiceTime.Text = honestyinfo.ServiceTime.ToShortDateString();
                    lblDate.Text = honestyinfo.PutDate.ToShortDateString();
                    lblNumber.Text =honestyinfo.CardNum;
                }

                //信用卡认证窗体
                IList<CreditInfo> cListc = BLL.CreditInfoManager.GetCreditInfoByMo_AdminInfo(LoginZlin.Mo_Admin.Id);
                // Credit-card details likewise come only from the first record. An empty list
                // leaves the put date, validity date and number labels as the markup sets them.
                if (cListc.Count != 0)
                {
                    CreditInfo credit = cListc[0];
                    lblD.Text = credit.PutDate.ToShortDateString();
                    lblValid.Text = credit.Validate.ToShortDateString();
                    lblNum.Text = credit.CardNum;
                }

                // div1 holds the certificate details filled above. The branch below shows div2 to
                // members whose IsFaithUser is false.
                div1.Visible = true;
                div2.Visible = false;

            }
            else if (LoginZlin.IsFaithUser == false)
            {
                div1.Visible = false;
                div2.Visible = true;
            }

        }
    }
    #endregion

    #region 自定义方法

    /// <summary>
    /// 绑定行车网-促销信息
    /// </summary>
    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> list = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        // With more than eight promotions, the first eight in BLL order are bound. Otherwise the
        // whole list is bound, which may be empty.
        if (list.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> listn = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpPromition.DataSource = listn;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = list;
            rpPromition.DataBind();
        }
    }

    /// <summary>
    /// 绑定行车网-最新动态
    /// </summary>
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> list = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        // News items get the same eight-item cap, keeping the order the BLL returned.
        if (list.Count > 8)
        {
            IList<Selrolio_NewsInfo> listn = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpNews.DataSource = listn;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
    }
    #endregion
}
