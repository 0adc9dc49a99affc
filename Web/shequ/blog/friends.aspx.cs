/*
 * Fills a blogger's friends page on the first request only. The Id query value picks the blog
 * owner, whose nickname, motto, visit count, avatar and per-category entry counts go into the
 * sidebar. Two side lists show up to twenty most-clicked and twenty highest-Id entries from the
 * whole entry table. The adminInfo and blogInfo properties keep only the record ids in ViewState
 * and reload the records lazily. The friend list is bound to rpthaoyou, and OIDBhaoyou completes
 * each row from that friend's profile.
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


public partial class shequ_blog_friends : System.Web.UI.Page
{
    /// <summary>
    /// Keeps the first num characters: substr("abcdef", 3) gives "abc", and a string of num
    /// characters or fewer comes back unchanged.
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
    private Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Its id is kept in ViewState across postbacks. The getter returns null before the first-request load.
    /// Later code reads adminInfo.Id, so this must be set first.
    /// </summary>
    public Mo_AdminInfo adminInfo
    {
        // Only Id is stored, and the getter unboxes it with (int); assigning null throws here
        // because value.Id is read.
        set { _adminInfo = value; this.ViewState["adminInfo"] = value.Id; }
        // Returns null when no id is stored; otherwise the first read on a request refetches the
        // record by id and caches it in the field.
        get { if (this.ViewState["adminInfo"] == null) return null; if (_adminInfo == null) _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)this.ViewState["adminInfo"]); return _adminInfo; }
    }
    private SydaniaUserInfo _blogInfo;
    /// <summary>
    /// Follows the same id-in-ViewState pattern as adminInfo, for the blog profile record.
    /// </summary>
    public SydaniaUserInfo blogInfo
    {
        set { _blogInfo = value; this.ViewState["blogInfo"] = value.Id; }
        get { if (this.ViewState["blogInfo"] == null) return null; if (_blogInfo == null) _blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById((int)this.ViewState["blogInfo"]); return _blogInfo; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // int.Parse throws if the Id query value is missing or not a number.
            int id = int.Parse(Request.QueryString["Id"]);
            adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(id);
            // Takes the first profile linked to the admin id; an empty result throws on [0].
            blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(id)[0];
            this.cheyounickname.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.jiyu.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());
            this.nicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.liulancount.Text = blogInfo.Blogclick.ToString();
            bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

            int cheyouId = blogInfo.Id;
            // Holds this blogger's entries only, keyed by profile Id; the hot and newest lists
            // below use the full table.
            IList<Sq_rizhi> sq_rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cheyouId);//获得日志

            //个性分类计数
            IList<Sq_rizhi> list1 = new List<Sq_rizhi>();
            // Six near-identical passes, for category ids 1 to 6, each rewrite countN with the
            // running total, so the last write is the count. A category with no entries leaves its
            // label at its markup text. Example: category ids [1, 3, 1] set count1 to "2" and
            // count3 to "1".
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

            GetSuperremenrizhi();//热门日志

            GetSuperzuixinrizhi();//最新日志

            // adminInfo was assigned above on this request, so this returns the cached record;
            // OIDBhaoyou fills each friend row during DataBind.
            IList<Sq_haoyou> sq_haoyous = BLL.Sq_haoyouManager.GetSq_haoyouByMo_AdminInfo(adminInfo.Id);
            this.rpthaoyou.DataSource = sq_haoyous;
            this.rpthaoyou.DataBind();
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
        // Expects every item it handles to hold a zxpltx hidden field with a numeric profile id
        // and a zxpltouxiang image.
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
        // Bubble sort in place, descending by Rizhiclick; pass i settles the smallest remaining
        // count at index Count-1-i. Example: clicks [5, 9, 2] become [9, 5, 2] after one swap in
        // pass 0. Equal counts are not swapped, so ties keep the fetched order.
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
        // The two conditions are exclusive and cover every count: 20 or more binds the first 20,
        // and fewer binds the whole list, including an empty one.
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
        // Uses the same sort keyed on Id, higher first: [3, 7, 5] ends as [7, 5, 3].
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

    protected void OIDBhaoyou(object sender, RepeaterItemEventArgs e)
    {
        // The haoyouId value is passed as an admin id, and the first profile found supplies the
        // row's nickname and motto, both HTML-encoded, plus its avatar.
        Image haoyoutouxiang = (Image)e.Item.FindControl("haoyoutouxiang");
        Label haoyoujiyu = (Label)e.Item.FindControl("haoyoujiyu");
        Label haoyounicheng = (Label)e.Item.FindControl("haoyounicheng");
        HiddenField haoyouId = (HiddenField)e.Item.FindControl("haoyouId");
        int haoyouIds = int.Parse(haoyouId.Value);
        Model.SydaniaUserInfo haoyouInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(haoyouIds)[0];
        haoyounicheng.Text = HttpUtility.HtmlEncode(haoyouInfo.Nickname.ToString());
        haoyoujiyu.Text = HttpUtility.HtmlEncode(haoyouInfo.Bozhujiyu.ToString());
        haoyoutouxiang.ImageUrl = "../../userImg/cheyouImg/" + haoyouInfo.Xingxianglogo;
    }
}
