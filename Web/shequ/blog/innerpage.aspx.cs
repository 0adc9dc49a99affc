/*
 * Shows the photos of one album inside a blogger's page, on the first request only. The Id query
 * value picks the blog owner for the sidebar: nickname, motto, visit count, avatar and
 * per-category entry counts. xiangceId picks the album whose photos are bound to rptphotos and
 * whose name fills xiangcename. Two side lists show up to twenty most-clicked and twenty
 * highest-Id entries from the whole entry table. Owner records come through properties that store
 * only ids in ViewState.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Collections;
using Model;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;
public partial class shequ_blog_innerpage : System.Web.UI.Page
{
    /// <summary>
    /// Truncates to num characters, e.g. substr("hello", 2) is "he"; shorter input is returned as
    /// is.
    /// </summary>
    public string substr(string str, int num)
    {
        string s = str;
        if (str.Length > num)
        {
            s = str.Substring(0, num);
        }
        return s;
    }
    /// <summary>
    /// Holds the record for the current request; on a postback it starts null and the getter
    /// refills it from the stored id.
    /// </summary>
    private Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Its id is kept in ViewState so the value survives postbacks, and the record is looked up
    /// again from it. The getter returns null until Page_Load sets it on the first request.
    /// </summary>
    public Mo_AdminInfo adminInfo
    {
        // value.Id is read here, so a null value throws; the id must be an int for the getter's
        // unboxing cast.
        set { _adminInfo = value; this.ViewState["adminInfo"] = value.Id; }
        get { if (this.ViewState["adminInfo"] == null) return null; if (_adminInfo == null) _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)this.ViewState["adminInfo"]); return _adminInfo; }
    }
    private SydaniaUserInfo _blogInfo;
    public SydaniaUserInfo blogInfo
    {
        set { _blogInfo = value; this.ViewState["blogInfo"] = value.Id; }
        // Returns null if nothing was stored, otherwise fetches the profile once per request by
        // its stored Id.
        get { if (this.ViewState["blogInfo"] == null) return null; if (_blogInfo == null) _blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById((int)this.ViewState["blogInfo"]); return _blogInfo; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // Needs a numeric Id; int.Parse throws otherwise.
            int id = int.Parse(Request.QueryString["Id"]);
            adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(id);
            // [0] takes the first profile tied to this admin id and throws if none exists.
            blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(id)[0];
            // Profile text is HTML-encoded before display; Blogclick is numeric and goes in
            // directly.
            this.cheyounickname.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.jiyu.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());
            this.nicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.liulancount.Text = blogInfo.Blogclick.ToString();
            bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

            int cheyouId = blogInfo.Id;
            IList<Sq_rizhi> sq_rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cheyouId);//获得日志

            //个性分类计数
            IList<Sq_rizhi> list1 = new List<Sq_rizhi>();
            // Counts entries for category ids 1 to 6: each loop overwrites its label with the
            // running total on every match and leaves it untouched when nothing matches. For
            // example, ids [2, 2, 5] give count2 "2" and count5 "1".
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 1)
                {
                    list1.Add(one);

                    this.count1.Text = list1.Count.ToString();
                }

            }

            IList<Sq_rizhi> list2 = new List<Sq_rizhi>();
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 2)
                {
                    list2.Add(one);

                    this.count2.Text = list2.Count.ToString();
                }

            }
            IList<Sq_rizhi> list3 = new List<Sq_rizhi>();
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 3)
                {
                    list3.Add(one);

                    this.count3.Text = list3.Count.ToString();
                }

            }
            IList<Sq_rizhi> list4 = new List<Sq_rizhi>();
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 4)
                {
                    list4.Add(one);

                    this.count4.Text = list4.Count.ToString();
                }

            }
            IList<Sq_rizhi> list5 = new List<Sq_rizhi>();
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 5)
                {
                    list5.Add(one);

                    this.count5.Text = list5.Count.ToString();
                }

            }
            IList<Sq_rizhi> list6 = new List<Sq_rizhi>();
            foreach (Sq_rizhi one in sq_rizhis)
            {

                if (one.Rizhifenlei.Id == 6)
                {
                    list6.Add(one);

                    this.count6.Text = list6.Count.ToString();
                }

            }

            // Both lists draw on every entry, not just this blogger's.
            GetSuperremenrizhi();//热门日志

            GetSuperzuixinrizhi();//最新日志

            //相册内容
            int sq_photonameId = int.Parse(Request.QueryString["xiangceId"]);
            // xiangceId is parsed like Id above and must be numeric; that album's photos are bound
            // first, and then the album record is read for its name.
            IList<Sq_photo> sq_photos = BLL.Sq_photoManager.GetSq_photoBySq_photoname(sq_photonameId);
            this.rptphotos.DataSource = sq_photos;
            this.rptphotos.DataBind();
            Sq_photoname sq_photoname = BLL.Sq_photonameManager.GetSq_photonameById(sq_photonameId);

            this.xiangcename.Text = HttpUtility.HtmlEncode(sq_photoname.Photoname.ToString());
            myTitle.InnerText = blogInfo.Nickname + "的博客";
        }
    }
    /// <summary>
    /// 博主中心-重写转换头像
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void IDBzxpl(object sender, RepeaterItemEventArgs e)
    {
        // Assumes each bound item holds a numeric zxpltx value, which is a profile id looked up
        // directly, and a zxpltouxiang image.
        HiddenField zxpltx = (HiddenField)e.Item.FindControl("zxpltx");
        int zxptxId = int.Parse(zxpltx.Value);
        Model.SydaniaUserInfo zxptxInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(zxptxId);
        Image zxpltouxiang = (Image)e.Item.FindControl("zxpltouxiang");
        zxpltouxiang.ImageUrl = "../../userImg/cheyouImg/" + zxptxInfo.Xingxianglogo;
    }

    //热门日志
    /// <summary>
    /// 得到点击量排行列表集合
    /// </summary>
    /// <returns></returns>
    IList<Sq_rizhi> GetSuperrizhis()
    {
        IList<Sq_rizhi> sinfos = BLL.Sq_rizhiManager.GetSq_rizhis();
        // Descending bubble sort on Rizhiclick, done in place; e.g. [1, 4, 4] becomes [4, 4, 1],
        // and the equal pair never swaps, so ties keep the fetched order.
        for (int i = 0; i < sinfos.Count - 1; i++)
        {
            for (int j = 0; j < sinfos.Count - i - 1; j++)
            {
                Sq_rizhi temp = null;
                if (sinfos[j].Rizhiclick < sinfos[j + 1].Rizhiclick)
                {
                    temp = sinfos[j];
                    sinfos[j] = sinfos[j + 1];
                    sinfos[j + 1] = temp;
                }
            }
        }
        return sinfos;

    }
    /// <summary>
    /// 热门文章
    /// </summary>
    void GetSuperremenrizhi()
    {

        IList<Sq_rizhi> remens = GetSuperrizhis();
        // Exactly one branch runs: lists of 20 or more are cut to their first 20, and shorter
        // ones, even empty, are bound whole.
        if (remens.Count >= 20)
        {
            IList<Sq_rizhi> remencp = new List<Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                remencp.Add(remens[i]);
            }
            this.sqrmrizhi.DataSource = remencp;
            this.sqrmrizhi.DataBind();
        }
        if (remens.Count < 20)
        {
            this.sqrmrizhi.DataSource = remens;
            this.sqrmrizhi.DataBind();
        }

    }
    //最新日志
    /// <summary>
    /// 得到最新日志列表集合
    /// </summary>
    /// <returns></returns>
    IList<Sq_rizhi> GetSuperzxris()
    {
        IList<Sq_rizhi> sinfos = BLL.Sq_rizhiManager.GetSq_rizhis();
        // Uses the same sort on Id so the highest Id leads; with 0 or 1 entries the loops do not
        // run.
        for (int i = 0; i < sinfos.Count - 1; i++)
        {
            for (int j = 0; j < sinfos.Count - i - 1; j++)
            {
                Sq_rizhi temp = null;
                if (sinfos[j].Id < sinfos[j + 1].Id)
                {
                    temp = sinfos[j];
                    sinfos[j] = sinfos[j + 1];
                    sinfos[j + 1] = temp;
                }
            }
        }
        return sinfos;

    }

    void GetSuperzuixinrizhi()
    {

        IList<Sq_rizhi> remens = GetSuperzxris();
        // Binds at most the first 20 of the Id-ordered list.
        if (remens.Count >= 20)
        {
            IList<Sq_rizhi> remencp = new List<Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                remencp.Add(remens[i]);
            }
            this.sqzxrizhi.DataSource = remencp;
            this.sqzxrizhi.DataBind();
        }
        if (remens.Count < 20)
        {
            this.sqzxrizhi.DataSource = remens;
            this.sqzxrizhi.DataBind();
        }

    }
}
