/*
 * Admin list of organisation users (CfjgUserInfo) with branch-name search, custom paging, links to
 * detail and union pages, and a two-step flow for granting or revoking faith and diamond
 * membership. Clicking the membership link on a non-member stores the user id in hfUserId and
 * shows the divShowIsAuditing panel. btnOk then reads that id plus an amount and an area code,
 * marks the user as both faith and diamond member, and issues an honesty card and a credit card.
 * ViewState FilterName carries the active search so PageBind can repeat it while paging, and
 * GVBind clears it.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;
using System.Collections.Generic;

public class uadmin_organadmin_cfjg : System.Web.UI.Page
{
    protected TextBox txtLoginName;
    protected Button bbtnByLoginName;
    protected GridView gvCfjgInfos;
    protected Button Button3;
    protected Button Button2;
    protected Button Button1;
    protected Button Button4;
    protected TextBox txtMoney;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox TextBox3;
    protected RegularExpressionValidator RegularExpressionValidator2;
    protected HiddenField hfUserId;
    protected Button btnOk;
    protected HtmlGenericControl divShowIsAuditing;
    protected ObjectDataSource odsTrans;
    protected HtmlForm form1;

    /// <summary>
    /// Full list last loaded by GVBind, kept in ViewState so it survives postbacks; it is null
    /// until GVBind has run.
    /// </summary>
    private IList<CfjgUserInfo> CfjgAll
    {
        get
        {
            if (ViewState["CfjgAll"] == null)
            {
                return null;
            }
            else
            {
                return (IList<CfjgUserInfo>)ViewState["CfjgAll"];
            }
        }
        set
        {
            ViewState["CfjgAll"] = value;
        }
    }

    /// <summary>
    /// Integer held in ViewState; reads return 1 when nothing has been stored.
    /// </summary>
    private int CfjgId
    {
        get
        {
            if (ViewState["CfjgId"] == null)
            {
                return 1;
            }
            else
            {
                return int.Parse(ViewState["CfjgId"].ToString());
            }
        }
        set
        {
            ViewState["CfjgId"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binds only on the first GET, and only when a loginSys session value exists.
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            GVBind();
        }
    }

    /// <summary>
    /// Reloads all users into CfjgAll, binds them and clears FilterName, so the grid shows the
    /// unfiltered list.
    /// </summary>
    private void GVBind()
    {
        CfjgAll = CfjgUserInfoManager.GetCfjgUserInfos();
        gvCfjgInfos.DataSource = CfjgAll;
        gvCfjgInfos.DataBind();
        ViewState["FilterName"] = null;
    }

    /// <summary>
    /// When a FilterName is stored, the text box is refilled first because btnByLoginName_Click
    /// reads its term from the box. Otherwise the full list is rebound.
    /// </summary>
    private void PageBind()
    {
        if (ViewState["FilterName"] != null)
        {
            txtLoginName.Text = (string)ViewState["FilterName"];
            btnByLoginName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }

    /// <summary>
    /// For a user who is not yet a faith member, this only records the id in hfUserId and reveals
    /// the panel; nothing is saved until btnOk_Click. For an existing member it revokes membership:
    /// a diamond member also loses diamond status and has UserMoney reset to 0, then IsFaithUser is
    /// cleared and the record is saved.
    /// </summary>
    protected void lnkDiamondUser_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        hfUserId.Value = lnkBtn.CommandArgument;
        CfjgUserInfo cfjgInfo = CfjgUserInfoManager.GetCfjgUserInfoById(int.Parse(lnkBtn.CommandArgument));
        if (!cfjgInfo.IsFaithUser)
        {
            divShowIsAuditing.Visible = true;
        }
        else if (cfjgInfo.IsFaithUser)
        {
            if (cfjgInfo.IsDiamondUser == true)
            {
                cfjgInfo.IsDiamondUser = false;
                cfjgInfo.UserMoney = 0;
            }
            cfjgInfo.IsFaithUser = false;
            int i = CfjgUserInfoManager.UpdateCfjgUserInfo(cfjgInfo);
            if (i > 0)
            {
                Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(cfjgInfo.BranchName) + "审核诚信宝成功！');</script>");
                GVBind();
            }
            else
            {
                Response.Write("<script>alert('取消审核失败！');</script>");
            }
        }
    }

    /// <summary>
    /// Both redirect handlers pass the row's CommandArgument unchanged as the Id query value.
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtnFwcx = sender as LinkButton;
        Response.Redirect("cfjgxx.aspx?Id=" + lnkbtnFwcx.CommandArgument);
    }

    protected void lnkUnion_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtnFwcx = sender as LinkButton;
        Response.Redirect("unionxx.aspx?Id=" + lnkbtnFwcx.CommandArgument);
    }

    /// <summary>
    /// Loads the user again and returns the number text of its UnionNum; RowDataBound uses it for
    /// the union link label.
    /// </summary>
    public string GetUnion(int cid)
    {
        return CfjgUserInfoManager.GetCfjgUserInfoById(cid).UnionNum.UnionNum;
    }

    /// <summary>
    /// The term is matched as a substring of BranchName, not of a login name. The matched list is
    /// not stored in CfjgAll; only FilterName is set, so paging repeats the search.
    /// </summary>
    protected void btnByLoginName_Click(object sender, EventArgs e)
    {
        if (txtLoginName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能出入空的查询条件！');</script>");
            return;
        }

        IList<CfjgUserInfo> cflist = CfjgUserInfoManager.GetCfjgUserInfos();
        string name = txtLoginName.Text.Trim();
        IList<CfjgUserInfo> cfSeacherList = new List<CfjgUserInfo>();
        foreach (CfjgUserInfo item in cflist)
        {
            if (item.BranchName.IndexOf(name) > -1)
            {
                cfSeacherList.Add(item);
            }
        }
        gvCfjgInfos.DataSource = cfSeacherList;
        gvCfjgInfos.DataBind();
        ViewState["FilterName"] = name;
    }

    protected void gvCfjgInfos_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvCfjgInfos.PageIndex = e.NewPageIndex;
        PageBind();
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        gvCfjgInfos.PageIndex = 0;
        PageBind();
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        if (gvCfjgInfos.PageIndex != 0)
        {
            gvCfjgInfos.PageIndex--;
            PageBind();
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvCfjgInfos.PageIndex != gvCfjgInfos.PageCount)
        {
            gvCfjgInfos.PageIndex++;
        }
        PageBind();
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        gvCfjgInfos.PageIndex = Math.Max(0, gvCfjgInfos.PageCount - 1);
        PageBind();
    }

    /// <summary>
    /// For each data row the user is fetched again by the id in the lnkUnion link's
    /// CommandArgument, and GetUnion fetches it once more. A UnionNum Id of 1 gets the join-union
    /// prompt; any other Id shows the union number.
    /// </summary>
    protected void gvCfjgInfos_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        
        LinkButton lnkbtnlm = (LinkButton)e.Row.FindControl("lnkUnion");
        int userId = int.Parse(lnkbtnlm.CommandArgument);
        CfjgUserInfo culs = CfjgUserInfoManager.GetCfjgUserInfoById(userId);
        int unionid = culs.UnionNum.Id;
        if (unionid == 1)
        {
            lnkbtnlm.Text = "点击将其纳入联盟";
        }
        else
        {
            lnkbtnlm.Text = "联盟 " + GetUnion(userId);
        }

        LinkButton lnkbtncho = (LinkButton)e.Row.FindControl("lnkDiamondUser");
        Label ll = (Label)e.Row.FindControl("Label5");

        // Each row takes one of three states: diamond member, faith-only member or ordinary user.
        // Only faith members get the union link enabled and a confirm prompt on the membership
        // link. An ordinary user's link opens the grant panel without confirmation.
        if (culs.IsFaithUser)
        {
            if (culs.IsDiamondUser)
            {
                lnkbtncho.Text = "取消其诚信宝会员资格";
                lnkbtncho.Attributes.Add("onclick", "return confirm('是否确认取消该会员的钻石会员资格?')");
                ll.Text = "钻石会员级别";
                lnkbtnlm.Enabled = true;
            }
            else
            {
                lnkbtncho.Text = "取消其诚信宝会员资格";
                lnkbtncho.Attributes.Add("onclick", "return confirm('是否确认取消该会员的诚信宝会员资格?')");
                ll.Text = "诚信宝会员级别";
                lnkbtnlm.Enabled = true;
            }
        }
        else
        {
            lnkbtncho.Text = "点击开通诚信宝";
            ll.Text = "普通会员";
            lnkbtnlm.Enabled = false;
        }
    }

    /// <summary>
    /// Completes the grant started by lnkDiamondUser_Click, using the id kept in hfUserId. A blank
    /// field alerts and keeps the panel visible so the admin can retry. int.Parse throws if the
    /// amount is not a whole number.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        if (txtMoney.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的内容');</script>");
            divShowIsAuditing.Visible = true;
            return;
        }
        if (TextBox3.Text.Trim() == "")
        {
            Response.Write("<script>alert('必须输入该机构所在地区区号');</script>");
            divShowIsAuditing.Visible = true;
            return;
        }
        int money = int.Parse(txtMoney.Text.Trim());
        int userId = int.Parse(hfUserId.Value);
        string areacode = TextBox3.Text.Trim();

        CfjgUserInfo cfjgInfo = CfjgUserInfoManager.GetCfjgUserInfoById(userId);
        // The amount is added to any existing UserMoney, so 200 on top of 0 gives 200. Both
        // membership flags are set together.
        cfjgInfo.UserMoney += money;
        cfjgInfo.IsFaithUser = true;
        cfjgInfo.IsDiamondUser = true;

        int i = CfjgUserInfoManager.UpdateCfjgUserInfo(cfjgInfo);
        if (i > 0)
        {
            Response.Write("<script>alert('审核成功!');</script>");

            //发放诚信宝介绍卡
            HonestyInfo honesty = new HonestyInfo();
            // Each card number is cfw, then the area code, then a random value from 1000 to 9998,
            // because Random.Next excludes the upper bound. The loop draws again while the check
            // reports the value as taken. With area code 010 and a draw of 1234, the card is
            // cfw0101234.
            Random rand = new Random();
            int num = rand.Next(1000, 9999);
            while (CheckHonestyCardNumIsExists(num) == 0)
            {
                num = rand.Next(1000, 9999);
            }
            honesty.CardNum = "cfw" + areacode + num;
            honesty.MoAdmin = cfjgInfo.Mo_Admin;
            honesty.PutDate = DateTime.Now;
            honesty.ServiceName = "诚信宝会员";
            // Both cards issued here expire one year after issue.
            honesty.ServiceTime = DateTime.Now.AddYears(1);
            HonestyInfoManager.AddHonestyInfo(honesty);


            //发放信用卡
            CreditInfo credit = new CreditInfo();
            // The same Random instance draws the credit card number, which is checked only against
            // existing credit cards, so it may equal the honesty card's number.
            int num2 = rand.Next(1000, 9999);
            while (CheckCreditCardNumIsExists(num2) == 0)
            {
                num2 = rand.Next(1000, 9999);
            }
            credit.CardNum = "cfw" + areacode + num2;
            credit.MoAdmin = cfjgInfo.Mo_Admin;
            credit.PutDate = DateTime.Now;
            credit.Validate = DateTime.Now.AddYears(1);
            CreditInfoManager.AddCreditInfo(credit);


            // Hiding the panel and rebinding shows the unfiltered grid with the updated membership
            // labels.
            divShowIsAuditing.Visible = false;
            GVBind();
        }
        else
        {
            Response.Write("<script>alert('审核失败!');</script>");
            divShowIsAuditing.Visible = true;
        }
    }

    /// <summary>
    /// Returns 0 if any existing honesty card's number part equals num, and otherwise returns num
    /// itself. A generated value is never below 1000, so 0 is free to mean taken. The number part
    /// is read from index 6 of CardNum: for cfw0101234 that gives 1234, which lines up with the
    /// drawn value when the area code is three characters long. int.Parse throws if that tail is
    /// not numeric.
    /// </summary>
    private int CheckHonestyCardNumIsExists(int num)
    {
        int isokNum = num;
        IList<HonestyInfo> honestyList = HonestyInfoManager.GetHonestyInfos();
        foreach (HonestyInfo item in honestyList)
        {
            string ch = item.CardNum;
            int sj = int.Parse(ch.Substring(6));
            if (sj == num)
            {
                return 0;
            }
        }
        return isokNum;
    }

    /// <summary>
    /// Same check against credit cards, with the same index-6 parsing and the same 0-means-taken
    /// result.
    /// </summary>
    private int CheckCreditCardNumIsExists(int num)
    {
        int isokNum = num;
        IList<CreditInfo> crList = CreditInfoManager.GetCreditInfos();
        foreach (CreditInfo item in crList)
        {
            int sj = int.Parse(item.CardNum.Substring(6));
            if (sj == num)
            {
                return 0;
            }
        }
        return isokNum;
    }
}
