/*
 * Renders a blog page for the admin id in the query string. On the first request, Page_Load loads
 * that admin and the first linked user record, then fills the profile labels. It counts that
 * user's Sq_rizhi entries for category ids 1 to 6 and binds two site-wide lists of up to 20
 * entries each, one ordered by Rizhiclick and one by Id, both descending. It also binds the user's
 * own entries, largest Id first, through AspNetPager1. The two profile objects are cached in
 * fields and rebuilt from ids kept in ViewState, so a pager postback can rebind the user's list.
 * Repeater item handlers fill each row's avatar, comment count and category name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public partial class shequ_blog_artic : System.Web.UI.Page
{
    /// <summary>
    /// Backing cache for blogInfo. A new page instance starts with it null, so the getter reloads
    /// the record by its ViewState id at most once per request.
    /// </summary>
    private Model.SydaniaUserInfo _blogInfo;
    /// <summary>
    /// Its id is kept in ViewState so pager postbacks, which skip Page_Load's loading, can still read
    /// blogInfo.Id.
    /// </summary>
    public Model.SydaniaUserInfo blogInfo
    {
        get
        {
            // Before the setter has run there is no id, so this returns null and any caller that
            // reads blogInfo.Id would throw.
            if (ViewState["blogInfo"] == null)
            {
                return null;
            }
            if (_blogInfo == null)
                _blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById((int)ViewState["blogInfo"]);
            return _blogInfo;
        }
        set
        {
            _blogInfo = value;
            // The setter reads value.Id, so assigning null throws a NullReferenceException.
            ViewState["blogInfo"] = value.Id;
        }
    }

    /// <summary>
    /// Returns at most the first num characters, for example ("abcdef", 4) gives "abcd", and a
    /// shorter string comes back unchanged. A null str throws, and so does a negative num with any
    /// string, because Substring rejects a negative length.
    /// </summary>
    public string substr(string str, int num)
    {
        if (str.Length > num)
        {
            return str.Substring(0, num);
        }
        return str;
    }

    private Model.Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Follows the same lazy pattern as blogInfo: the id lives in ViewState, the object is reloaded
    /// once per request, and the getter returns null until it is set.
    /// </summary>
    public Model.Mo_AdminInfo adminInfo
    {
        get
        {
            if (ViewState["adminInfo"] == null)
            {
                return null;
            }
            if (_adminInfo == null)
                _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["adminInfo"]);
            return _adminInfo;
        }
        set
        {
            _adminInfo = value;
            ViewState["adminInfo"] = value.Id;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip all loading here; only the pager handler rebinds anything on a postback.
        if (IsPostBack)
        {
            return;
        }

        // A missing or non-numeric Id makes int.Parse throw, because nothing checks the value
        // first.
        int adminId = int.Parse(Request.QueryString["Id"]);
        adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(adminId);
        // Only the first linked user record is used, and indexing [0] throws if the admin has
        // none.
        blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(adminId)[0];
        cheyounickname.Text = Server.HtmlEncode(blogInfo.Nickname.ToString());
        jiyu.Text = Server.HtmlEncode(blogInfo.Bozhujiyu.ToString());
        nicheng.Text = Server.HtmlEncode(blogInfo.Nickname.ToString());
        liulancount.Text = blogInfo.Blogclick.ToString();
        // The stored logo file name is appended to a fixed relative folder.
        bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(blogInfo.Id);
        // Category id n is written to countLabels[n - 1]. Entries in categories outside 1 to 6 are
        // not counted.
        Label[] countLabels = { count1, count2, count3, count4, count5, count6 };
        for (int fenleiId = 1; fenleiId <= countLabels.Length; fenleiId++)
        {
            int count = 0;
            foreach (Model.Sq_rizhi rizhi in rizhis)
            {
                if (rizhi.Rizhifenlei.Id == fenleiId)
                {
                    count++;
                    // The label is written only inside the match, so a category with no entries
                    // keeps the label's markup text. Three entries in category 2 write "1", "2"
                    // and then "3" to count2.
                    countLabels[fenleiId - 1].Text = count.ToString();
                }
            }
        }

        // These binds must run after blogInfo is set, because GetrizhilistsByCondition reads
        // blogInfo.Id.
        GetSuperremenrizhi();
        GetSuperzuixinrizhi();
        GetrizhilistsByCondition();
        myTitle.InnerText = blogInfo.Nickname + "的博客";
    }

    /// <summary>
    /// For each repeater row, parses the user id in hidden field zxpltx and loads that user to set
    /// the avatar. That is one query per row, and it throws if the value is not an integer.
    /// </summary>
    protected void IDBzxpl(object sender, RepeaterItemEventArgs e)
    {
        HiddenField userIdField = (HiddenField)e.Item.FindControl("zxpltx");
        int userId = int.Parse(userIdField.Value);
        Model.SydaniaUserInfo userInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(userId);
        Image avatar = (Image)e.Item.FindControl("zxpltouxiang");
        avatar.ImageUrl = "../../userImg/cheyouImg/" + userInfo.Xingxianglogo;
    }

    /// <summary>
    /// Bubble-sorts every entry in place, highest Rizhiclick first. Ties are never swapped, so
    /// equal entries keep their fetched order. For example, clicks [5, 9, 7] become [9, 5, 7] and
    /// then [9, 7, 5] in the first pass.
    /// </summary>
    private IList<Model.Sq_rizhi> GetSuperrizhis()
    {
        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhis();
        // With zero or one entry, Count - 1 is at most 0 and no pass runs.
        for (int pass = 0; pass < rizhis.Count - 1; pass++)
        {
            for (int i = 0; i < rizhis.Count - pass - 1; i++)
            {
                if (rizhis[i].Rizhiclick < rizhis[i + 1].Rizhiclick)
                {
                    Model.Sq_rizhi temp = rizhis[i];
                    rizhis[i] = rizhis[i + 1];
                    rizhis[i + 1] = temp;
                }
            }
        }
        return rizhis;
    }

    private void GetSuperremenrizhi()
    {
        IList<Model.Sq_rizhi> rizhis = GetSuperrizhis();
        // Binds the first 20 sorted entries. A shorter list is bound whole.
        if (rizhis.Count >= 20)
        {
            List<Model.Sq_rizhi> top = new List<Model.Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                top.Add(rizhis[i]);
            }
            sqrmrizhi.DataSource = top;
        }
        else
        {
            sqrmrizhi.DataSource = rizhis;
        }
        sqrmrizhi.DataBind();
    }

    /// <summary>
    /// Uses the same in-place bubble sort, ordered by Id with the larger Id first.
    /// </summary>
    private IList<Model.Sq_rizhi> GetSuperzxris()
    {
        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhis();
        for (int pass = 0; pass < rizhis.Count - 1; pass++)
        {
            for (int i = 0; i < rizhis.Count - pass - 1; i++)
            {
                if (rizhis[i].Id < rizhis[i + 1].Id)
                {
                    Model.Sq_rizhi temp = rizhis[i];
                    rizhis[i] = rizhis[i + 1];
                    rizhis[i + 1] = temp;
                }
            }
        }
        return rizhis;
    }

    private void GetSuperzuixinrizhi()
    {
        IList<Model.Sq_rizhi> rizhis = GetSuperzxris();
        if (rizhis.Count >= 20)
        {
            List<Model.Sq_rizhi> top = new List<Model.Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                top.Add(rizhis[i]);
            }
            sqzxrizhi.DataSource = top;
        }
        else
        {
            sqzxrizhi.DataSource = rizhis;
        }
        sqzxrizhi.DataBind();
    }

    /// <summary>
    /// Runs on postback, relying on blogInfo looked up by the id restored from ViewState.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetrizhilistsByCondition();
    }

    /// <summary>
    /// AspNetPager1 counts pages from 1 and PagedDataSource from 0, hence the -1. With page size
    /// 10, page 3 becomes index 2 and shows items 20 to 29. RecordCount gets the full count so the
    /// pager can compute the page total.
    /// </summary>
    private void BindList(IList<Model.Sq_rizhi> rizhis)
    {
        PagedDataSource pagedSource = new PagedDataSource();
        pagedSource.DataSource = rizhis;
        pagedSource.AllowPaging = true;
        pagedSource.PageSize = AspNetPager1.PageSize;
        pagedSource.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        AspNetPager1.RecordCount = rizhis.Count;
        rptrizhilist.DataSource = pagedSource;
        rptrizhilist.DataBind();
    }

    /// <summary>
    /// Refetches and re-sorts the user's entries on every call, largest Id first. It needs
    /// blogInfo, which must already be set or restored from ViewState.
    /// </summary>
    public void GetrizhilistsByCondition()
    {
        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(blogInfo.Id);
        for (int pass = 0; pass < rizhis.Count - 1; pass++)
        {
            for (int i = 0; i < rizhis.Count - pass - 1; i++)
            {
                if (rizhis[i].Id < rizhis[i + 1].Id)
                {
                    Model.Sq_rizhi temp = rizhis[i];
                    rizhis[i] = rizhis[i + 1];
                    rizhis[i + 1] = temp;
                }
            }
        }
        BindList(rizhis);
    }

    /// <summary>
    /// Each row costs three queries. It loads all comments just to count them, then reloads the
    /// entry by its id to reach its category, then loads that category to get its name.
    /// </summary>
    protected void rizhilistOIDB(object sender, RepeaterItemEventArgs e)
    {
        Label pinglunLabel = (Label)e.Item.FindControl("pinglunshu");
        HiddenField rizhiIdField = (HiddenField)e.Item.FindControl("rizhipinglunId");
        int rizhiId = int.Parse(rizhiIdField.Value);
        Label leibieLabel = (Label)e.Item.FindControl("leibie");

        IList<Model.Sq_rizhipinglun> pingluns = BLL.Sq_rizhipinglunManager.GetSq_rizhipinglunBySq_rizhi(rizhiId);
        pinglunLabel.Text = pingluns.Count.ToString();

        Model.Sq_rizhi rizhi = BLL.Sq_rizhiManager.GetSq_rizhiById(rizhiId);
        int fenleiId = rizhi.Rizhifenlei.Id;
        Model.Sq_rizhifenlei fenlei = BLL.Sq_rizhifenleiManager.GetSq_rizhifenleiById(fenleiId);
        leibieLabel.Text = fenlei.Rizhifenlei.ToString();
    }
}
