/*
 * Lists a blogger's photo albums on the first request only. The Id query value selects the blog
 * owner, whose sidebar details and per-category entry counts are filled in. Two side lists show up
 * to twenty most-clicked and twenty highest-Id entries from the whole entry table. The owner's
 * albums are bound to rptxiangces, and OIDBxiangces gives each album row a cover image: its first
 * photo, or a placeholder when the album is empty. Owner records come through properties that keep
 * only their ids in ViewState.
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


public partial class shequ_blog_photo : System.Web.UI.Page
{
    /// <summary>
    /// Returns at most num leading characters: substr("abcd", 10) is "abcd" and substr("abcd", 1)
    /// is "a".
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
    /// Cache for adminInfo, empty on every new page instance until the getter or setter fills it.
    /// </summary>
    private Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Its id is stored in ViewState to survive postbacks. The getter returns null until the first-request
    /// load assigns it.
    /// </summary>
    public Mo_AdminInfo adminInfo
    {
        // Writes the cache and the Id together; the Id in ViewState is what lets a postback get
        // the record back.
        set { _adminInfo = value; this.ViewState["adminInfo"] = value.Id; }
        // Returns null when no Id is stored; otherwise it does one lookup per request and then
        // returns the cached record.
        get { if (this.ViewState["adminInfo"] == null) return null; if (_adminInfo == null) _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)this.ViewState["adminInfo"]); return _adminInfo; }
    }
    private SydaniaUserInfo _blogInfo;
    /// <summary>
    /// Follows the adminInfo pattern, for the blog profile.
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
            // Id must be present and numeric for int.Parse.
            int id = int.Parse(Request.QueryString["Id"]);
            adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(id);
            // Takes the first profile of the admin id; if none is found, [0] throws.
            blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(id)[0];
            this.cheyounickname.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.jiyu.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());
            this.nicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            this.liulancount.Text = blogInfo.Blogclick.ToString();
            bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

            int cheyouId = blogInfo.Id;
            // Entries are fetched by profile Id, not by the Id query value.
            IList<Sq_rizhi> sq_rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cheyouId);//获得日志

            //个性分类计数
            IList<Sq_rizhi> list1 = new List<Sq_rizhi>();
            // Counts entries for category ids 1 to 6: each match rewrites its label with the
            // running total, and a category with no entries keeps its markup text. Entries [4, 1,
            // 4] set count4 to "2" and count1 to "1".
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

            // Albums are fetched by profile Id; each row's cover is chosen in OIDBxiangces during
            // DataBind.
            IList<Sq_photoname> sq_photonames = BLL.Sq_photonameManager.GetSq_photonameBySydaniaUserInfo(blogInfo.Id);
            this.rptxiangces.DataSource = sq_photonames;
            this.rptxiangces.DataBind();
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
        // Each handled item must have a numeric zxpltx field, used as a profile Id, and a
        // zxpltouxiang image.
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
        for (int i = 0; i < sinfos.Count - 1; i++)
        {
            for (int j = 0; j < sinfos.Count - i - 1; j++)
            {
                Sq_rizhi temp = null;
                // Descending bubble sort on clicks; [2, 8, 5] passes through [8, 2, 5] to [8, 5,
                // 2] in the first pass.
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
        // Binds the first 20 when there are 20 or more, otherwise the whole list; the two checks
        // never both hold.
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
        for (int i = 0; i < sinfos.Count - 1; i++)
        {
            for (int j = 0; j < sinfos.Count - i - 1; j++)
            {
                Sq_rizhi temp = null;
                // Puts the highest Id first; equal Ids are left in place, and an empty list passes
                // through untouched.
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
        // Applies the same 20-entry cap to the newest list.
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
    /// <summary>
    /// 相册
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void OIDBxiangces(object sender, RepeaterItemEventArgs e)
    {
        HiddenField xiangcesId = (HiddenField)e.Item.FindControl("xiangcesId");
        // The hidden field carries the album id; int.Parse needs it to be numeric.
        int xiangceId = int.Parse(xiangcesId.Value);
        IList<Sq_photo> sq_photos = BLL.Sq_photoManager.GetSq_photoBySq_photoname(xiangceId);//根据相册名称找照片 
        Image xiangcelogo = (Image)e.Item.FindControl("xiangcelogo");
        // An album with photos uses the first one returned as its cover; an empty album gets the
        // clubnoimg.jpg placeholder from the same folder.
        if (sq_photos.Count > 0)
        {
            Sq_photo one = sq_photos[0];
            xiangcelogo.ImageUrl = "../../userImg/clubimg/" + one.Photoimg;
        }
        else
        {
            xiangcelogo.ImageUrl = "../../userImg/clubimg/clubnoimg.jpg";
        }
    }
}
