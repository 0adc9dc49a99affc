/*
 * Renders a blog home page for the admin id in the query string and counts each first visit. On
 * the first request it redirects away when the Id is absent or zero. When the admin has no linked
 * user record, it writes a client-side alert and redirect. Otherwise it fills the profile labels
 * and per-category counts for ids 1 to 6, then binds three lists: site-wide top 20 by Rizhiclick,
 * site-wide top 20 by Id, and the user's 10 largest-Id entries. Last it increments and saves
 * Blogclick. Postbacks return at once, so they neither rebind nor count a visit. The profile
 * objects are cached per request and restored from ViewState ids.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public partial class shequ_blog_index : System.Web.UI.Page
{
    private Model.SydaniaUserInfo _blogInfo;
    /// <summary>
    /// Its id is held in ViewState so it survives postbacks; the getter returns null until Page_Load has set
    /// it on the first request.
    /// </summary>
    private Model.SydaniaUserInfo blogInfo
    {
        get
        {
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
            ViewState["blogInfo"] = value.Id;
        }
    }

    private Model.Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Uses the same lazy pattern as blogInfo, and the getter returns null until Page_Load assigns
    /// it.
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

    /// <summary>
    /// Returns at most the first num characters, for example ("abcdef", 4) gives "abcd". A null str
    /// or a negative num with any string throws.
    /// </summary>
    public string substr(string str, int num)
    {
        if (str.Length > num)
        {
            return str.Substring(0, num);
        }
        return str;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {
            return;
        }

        // A null Id is checked before parsing, but a non-numeric Id still makes int.Parse throw
        // rather than redirect.
        if (Request.QueryString["Id"] == null || int.Parse(Request.QueryString["Id"]) == 0)
        {
            // Response.Redirect with one argument ends the response, so the return is reached only
            // if that does not happen.
            Response.Redirect("../index.aspx");
            return;
        }

        int adminId = int.Parse(Request.QueryString["Id"]);
        // If no admin matches, the setter's value.Id throws before the user lookup below.
        adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(adminId);
        IList<Model.SydaniaUserInfo> userInfos = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(adminInfo.Id);
        // Response.Write does not end the response, so the page still renders with empty labels.
        // The written script moves the browser to another page after the alert.
        if (userInfos.Count == 0)
        {
            Response.Write("<script>alert('请登录完善基本信息！');window.location.href='../../user/addcompany.aspx';</script>");
            return;
        }

        // Queries the linked records again by adminId and keeps only the first.
        blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(adminId)[0];
        cheyouname.Text = Server.HtmlEncode(blogInfo.Nickname);
        cheyouneme1.Text = Server.HtmlEncode(blogInfo.Nickname);
        liulanClick.Text = blogInfo.Blogclick.ToString();
        jiyu.Text = Server.HtmlEncode(blogInfo.Bozhujiyu);
        bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(blogInfo.Id);
        Label[] countLabels = { count1, count2, count3, count4, count5, count6 };
        // Category id n writes countLabels[n - 1], and only when at least one entry matches.
        // Categories with no entries keep their markup text.
        for (int fenleiId = 1; fenleiId <= countLabels.Length; fenleiId++)
        {
            int count = 0;
            foreach (Model.Sq_rizhi rizhi in rizhis)
            {
                if (rizhi.Rizhifenlei.Id == fenleiId)
                {
                    count++;
                    countLabels[fenleiId - 1].Text = count.ToString();
                }
            }
        }

        // These binds need blogInfo already set, because GetSuperzrightrizhi reads blogInfo.Id.
        GetSuperremenrizhi();
        GetSuperzuixinrizhi();
        GetSuperzrightrizhi();

        // Reloaded by id before the increment so the stored row, not the copy in blogInfo, is
        // updated; two concurrent loads can both read the same count and lose one visit.
        Model.SydaniaUserInfo userInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(blogInfo.Id);
        userInfo.Blogclick = userInfo.Blogclick + 1;
        BLL.SydaniaUserInfoManager.UpdateSydaniaUserInfo(userInfo);
        myTitle.InnerText = blogInfo.Nickname + "的博客";
    }

    /// <summary>
    /// For each row, loads the user whose id is in hidden field zxpltx and sets the avatar. That is
    /// one query per row, and it throws on a non-integer value.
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
    /// Bubble-sorts all entries in place, highest Rizhiclick first, and ties keep their fetched
    /// order. For example, clicks [5, 9, 7] become [9, 7, 5] after the first pass. With fewer than
    /// two entries no pass runs.
    /// </summary>
    private IList<Model.Sq_rizhi> GetSuperrizhis()
    {
        IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhis();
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
    /// Sorts only this user's entries, larger Id first. For example, Ids [4, 11, 8] become [11, 8,
    /// 4].
    /// </summary>
    private IList<Model.Sq_rizhi> GetSuperrightris()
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
        return rizhis;
    }

    private void GetSuperzrightrizhi()
    {
        IList<Model.Sq_rizhi> rizhis = GetSuperrightris();
        // The cap here is 10 rather than 20. With 12 entries, the 10 with the largest Ids are
        // bound.
        if (rizhis.Count >= 10)
        {
            List<Model.Sq_rizhi> top = new List<Model.Sq_rizhi>();
            for (int i = 0; i < 10; i++)
            {
                top.Add(rizhis[i]);
            }
            rptrightrizhi.DataSource = top;
        }
        else
        {
            rptrightrizhi.DataSource = rizhis;
        }
        rptrightrizhi.DataBind();
    }

    /// <summary>
    /// For each row, the value in hidden field rizhiId is passed to GetSq_rizhifenleiById as a
    /// category id, and the value in rizId is used as the entry id for the comment lookup. That is
    /// two queries per row, and a non-integer value in either field throws.
    /// </summary>
    protected void IDBrightrizhi(object sender, RepeaterItemEventArgs e)
    {
        Label fenleiLabel = (Label)e.Item.FindControl("rizhifenlei");
        Label pinglunLabel = (Label)e.Item.FindControl("rizhipinglun");

        HiddenField fenleiIdField = (HiddenField)e.Item.FindControl("rizhiId");
        int fenleiId = int.Parse(fenleiIdField.Value);
        Model.Sq_rizhifenlei fenlei = BLL.Sq_rizhifenleiManager.GetSq_rizhifenleiById(fenleiId);
        fenleiLabel.Text = fenlei.Rizhifenlei.ToString();

        HiddenField rizhiIdField = (HiddenField)e.Item.FindControl("rizId");
        int rizhiId = int.Parse(rizhiIdField.Value);
        // Loads the full comment list only to show its count.
        IList<Model.Sq_rizhipinglun> pingluns = BLL.Sq_rizhipinglunManager.GetSq_rizhipinglunBySq_rizhi(rizhiId);
        pinglunLabel.Text = pingluns.Count.ToString();
    }
}
