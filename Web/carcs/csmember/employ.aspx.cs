/*
 * Renders a branch page that lists the AddPersonInfo records tied to the branch's Mo_Admin, next
 * to the branch's newest notice, news and promotions. On first load, Page_Load resolves the branch
 * from zalvetroId and stores it in ViewState. It then runs the notice, news, promotion and person
 * binds, all keyed by that branch. While the person repeater binds, each row's handler fetches the
 * record again by the id in its hidden field and turns its Sex code into label text. Postbacks
 * skip the lookups and only reset the top branch name from the stored branch.
 */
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

public partial class carcs_csmember_employ : System.Web.UI.Page
{

    //机构的最新公告信息，如果没有则是实例化对象
    public Zalvetro_NoticeInfo NewNoticeFirst
    {
        // Reading falls back to a new empty notice, so bound fields read defaults when the branch
        // has none.
        get
        {
            if (this.ViewState["NewNoticeFirst"] == null)
                return new Zalvetro_NoticeInfo();
            return (Zalvetro_NoticeInfo)this.ViewState["NewNoticeFirst"];
        }
        set
        {
            // Held in ViewState so the notice is still available on postbacks without sorting
            // again.
            this.ViewState["NewNoticeFirst"] = value;
        }
    }


    //请求的汽车销售机构信息
    public ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            // Returns an empty ZalvetroUserInfo when unset, so reads before Page_Load stores the
            // branch do not hit null.
            if (this.ViewState["LoginZalvetro"] == null)
                return new ZalvetroUserInfo(); 

            return (ZalvetroUserInfo)this.ViewState["LoginZalvetro"];
        }
        set
        {
            this.ViewState["LoginZalvetro"] = value;
        }
    }

    //对获取的文章进行截取
    public string SubStr(string str, int length)
    {
        string requestString = str;

        // For example, SubStr("abc", 2) returns "ab...", SubStr("abc", 3) returns "abc" unchanged,
        // and a null str throws on Length.
        if ((str.Length) > length)
        {

            return requestString.Substring(0, length) + "...";
        }
        return requestString;
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Only a missing zalvetroId redirects; a bad value throws in int.Parse.
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int RequestZalvetroUserId = int.Parse(Request.QueryString["zalvetroId"].ToString());
            // Stored before the binds below, because each of them reads LoginZalvetro.Id or
            // LoginZalvetro.Mo_Admin.
            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(RequestZalvetroUserId);

            //最新公告
            GetNoticeInfo();

            BindZalvetro_News();
            BindZalvetro_Promotions();
            // Reads LoginZalvetro.Mo_Admin.Id, so the branch must have a Mo_Admin set or this throws.
            getAddPersonInfo();
            lblTopBranchName.Text = LoginZalvetro.BranchName;
            myTitle.InnerText = "中国车服--" + LoginZalvetro.BranchName;
        }
        // Runs on postbacks too, when the block above is skipped and LoginZalvetro comes back from
        // ViewState.
        lblTopBranchName.Text = LoginZalvetro.BranchName;

    }

    //进行排序，获取第一条数据
    private void GetNoticeInfo()
    {
        IList<Zalvetro_NoticeInfo> NewNoticeList = BLL.Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // No notices means NewNoticeFirst is never set, so its getter keeps returning an empty
        // notice.
        if (NewNoticeList.Count <= 0) return;
        else
        {
            // Sorts the fetched list in place by ReplyTime, newest first, swapping neighbours. For
            // example, 2, 7, 4 becomes 7, 4, 2 after one pass. Ties keep their fetched order
            // because only a strictly older left item is swapped.
            for (int i = 0; i < NewNoticeList.Count; i++)
            {
                for (int j = 0; j < NewNoticeList.Count - i - 1; j++)
                {
                    if (NewNoticeList[j].ReplyTime < NewNoticeList[j + 1].ReplyTime)
                    {
                        Zalvetro_NoticeInfo tempnotice = NewNoticeList[j];
                        NewNoticeList[j] = NewNoticeList[j + 1];
                        NewNoticeList[j + 1] = tempnotice;
                    }
                }
            }
            // After sorting, index 0 holds the notice with the latest ReplyTime.
            NewNoticeFirst = NewNoticeList[0];
        }

    }

    //获取最新资讯信息，取前五条
    private void BindZalvetro_News()
    {
        IList<Zalvetro_NewsInfo> NewsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // Caps the news repeater at the first five fetched items. Twelve items bind items 0 to 4,
        // and five or fewer bind the list as fetched.
        if (NewsList.Count > 5)
        {
            IList<Zalvetro_NewsInfo> newNewList = new List<Zalvetro_NewsInfo>();
            for (int i = 0; i < 5; i++)
            {
                newNewList.Add(NewsList[i]);
            }
            rpNews.DataSource = newNewList;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = NewsList;
            rpNews.DataBind();
        }
    }

    //获取促销活动信息，取前5条
    private void BindZalvetro_Promotions()
    {
        IList<Zalvetro_SalesPromotionInfo> PromotionList = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // Caps the promotion repeater at five the same way, keeping the fetched order.
        if (PromotionList.Count > 5)
        {
            IList<Zalvetro_SalesPromotionInfo> newPromotionList = new List<Zalvetro_SalesPromotionInfo>();
            for (int i = 0; i < 5; i++)
            {
                newPromotionList.Add(PromotionList[i]);
            }
            rpPromotions.DataSource = newPromotionList;
            rpPromotions.DataBind();
        }
        else
        {
            rpPromotions.DataSource = PromotionList;
            rpPromotions.DataBind();
        }
    }


    private void getAddPersonInfo()
    {
        // Binds every record returned for the branch's Mo_Admin, with no cap.
        IList<AddPersonInfo> person = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(LoginZalvetro.Mo_Admin.Id);
        rpAddPersonInfo.DataSource = person;
        rpAddPersonInfo.DataBind();
    }

    protected void rpAddPersonInfo_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Runs per repeater item and expects it to contain lblSex and an hfSex hidden field whose
        // value parses as an integer. That value is used as an AddPersonInfo id to fetch the
        // record again, so each row costs one extra lookup.
        Label lblSex = (Label)e.Item.FindControl("lblSex");
        HiddenField hfSex = (HiddenField)e.Item.FindControl("hfSex");
        int id = int.Parse(hfSex.Value);
        AddPersonInfo person = AddPersonInfoManager.GetAddPersonInfoById(id);
        lblSex.Text = GetSex(person.Sex);
    }

    private string GetSex(int i)
    {
        // Maps the stored code to text: 0 gives "男", 1 gives "女" and 2 gives "不限". Any other
        // value, such as 5, falls through to "错误".
        switch (i)
        {
            case 1:
                return "女";
            case 2:
                return "不限";
            case 0:
                return "男";
        }
        return "错误";
    }
}
