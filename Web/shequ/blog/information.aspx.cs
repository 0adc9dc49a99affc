/*
 * Code-behind for a user's blog information page. On first load it reads the Id query value and
 * loads the admin record and the matching blog profile. It fills labels with that profile's
 * details, region names and a count per entry category, then binds two repeaters with up to 20
 * site entries each: one list by click count and one by Id. The two records are kept across
 * postbacks by storing only their Id in ViewState and reloading them lazily through the properties
 * below.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;


public partial class shequ_blog_information : System.Web.UI.Page
{
    /// <summary>
    /// Per-request cache for blogInfo; it is rebuilt from the Id in ViewState on the first get
    /// after a postback.
    /// </summary>
    private SydaniaUserInfo _blogInfo;
    public SydaniaUserInfo blogInfo
    {
        get
        {

            // ViewState keeps only the Id, so returning null here means the setter has not run for
            // this page, for example before the first load finished.
            if (this.ViewState["blogInfo"] == null)
            {
                return null;
            }
            if (_blogInfo == null)
                _blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById((int)this.ViewState["blogInfo"]);
            return _blogInfo;
        }
        set
        {
            _blogInfo = value;
            // Assigning null would fail on value.Id, so the setter expects a loaded record.
            this.ViewState["blogInfo"] = value.Id;
        }
    }

    //发表时间截取
    public string substr(string str, int num)
    {
        // Returns the first num characters when the string is longer, otherwise the string itself;
        // for example ("2012-05-06 10:00", 10) gives "2012-05-06".
        string newStr = str;
        if (str.Length > num)
        {
            newStr = str.Substring(0, num);
            return newStr;
        }
        return newStr;

    }

    private Mo_AdminInfo _adminInfo;
    /// <summary>
    /// Same ViewState-Id pattern as blogInfo, using the admin lookup.
    /// </summary>
    public Mo_AdminInfo adminInfo
    {
        get
        {

            if (this.ViewState["adminInfo"] == null)
            {
                return null;
            }
            if (_adminInfo == null)
                _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)this.ViewState["adminInfo"]);
            return _adminInfo;
        }
        set
        {
            _adminInfo = value;
            this.ViewState["adminInfo"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything is filled only on first load; on postbacks the labels and repeaters depend on
        // their own view state.
        if (!IsPostBack)
        {
            ///用户名Id
            int ChangAdminId = int.Parse(Request.QueryString["Id"]);

            //全局
            adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(ChangAdminId);
            // Takes the first profile linked to this admin Id and assumes at least one exists.
            blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(ChangAdminId)[0];
            // User-entered text is HTML-encoded before display, while numeric and lookup-table
            // values are assigned directly.
            cheyounickname.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());         
            jiyu.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());
            nicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            liulancount.Text = blogInfo.Blogclick.ToString();

            //图
            bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;

            //详细信息
            username.Text = HttpUtility.HtmlEncode(adminInfo.LoginName.ToString());
            // Each region object on the profile is used only for its Id, and the full record is
            // fetched again to get its name.
            ProvinceInfo province = BLL.ProvinceInfoManager.GetProvinceInfoById(blogInfo.Province.Id);
            shengfen.Text = province.ProvinceName.ToString();
            CityInfo city = BLL.CityInfoManager.GetCityInfoById(blogInfo.City.Id);
            chengshi.Text = city.CityName.ToString();
            AreaInfo area = BLL.AreaInfoManager.GetAreaInfoById(blogInfo.Area.Id);
            diqu.Text = area.AreaName.ToString();
            // true maps to male ("男") and false to female ("女").
            if (blogInfo.Sex == true)
            {
                xingbie.Text = "男";
            }
            else
            {
                xingbie.Text = "女";
            }

            dizhi.Text = HttpUtility.HtmlEncode(blogInfo.Dizhi.ToString());
            nianling.Text = blogInfo.Age.ToString();
            cheyounicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            gexingqianming.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());

            ///得到这个车友发表的所有日志
            ///显示判断
            int cheyouId = blogInfo.Id;
            // Only this user's entries are counted per category below, while the two repeaters use
            // the unfiltered list from GetSq_rizhis.
            IList<Sq_rizhi> allsqrizhi = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cheyouId);
           
            // Each of the six loops scans all entries for one category Id from 1 to 6. A label is
            // written only when a match is found, so a category with no entries keeps the label's
            // markup text.
            IList<Sq_rizhi> search1 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type1search in allsqrizhi)
            {
                if (type1search.Rizhifenlei.Id == 1)
                {
                    search1.Add(type1search);
                    count1.Text = search1.Count.ToString();
                }
            }
            IList<Sq_rizhi> search2 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type2search in allsqrizhi)
            {
                if (type2search.Rizhifenlei.Id == 2)
                {
                    search2.Add(type2search);
                    count2.Text = search2.Count.ToString();
                }
            }
            //结合大型赛车自驾事件
            IList<Sq_rizhi> search3 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type3search in allsqrizhi)
            {
                if (type3search.Rizhifenlei.Id == 3)
                {
                    search3.Add(type3search);
                    count3.Text = search3.Count.ToString();
                }
            }
            //点评
            IList<Sq_rizhi> search4 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type4search in allsqrizhi)
            {
                if (type4search.Rizhifenlei.Id == 4)
                {
                    search4.Add(type4search);
                    count4.Text = search4.Count.ToString();
                }
            }
            //自驾分享
            IList<Sq_rizhi> search5 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type5search in allsqrizhi)
            {
                if (type5search.Rizhifenlei.Id == 5)
                {
                    search5.Add(type5search);
                    count5.Text = search5.Count.ToString();
                }
            }
            //综合
            IList<Sq_rizhi> search6 = new List<Sq_rizhi>();
            foreach (Sq_rizhi type6search in allsqrizhi)
            {
                if (type6search.Rizhifenlei.Id == 6)
                {
                    search6.Add(type6search);
                    count6.Text = search6.Count.ToString();
                }
            }
            ///人气日志与最新日志
            GetSuperremenrizhi();
            GetSuperzuixinrizhi();
           
            myTitle.InnerText = blogInfo.Nickname + "的博客";
        }
    }




    /// <summary>
    /// Item-bound handler: it reads a user Id from the item's hidden field and sets that item's
    /// avatar image from the user's stored logo file name.
    /// </summary>
    protected void IDBzxpl(object sender, RepeaterItemEventArgs e)
    {
        HiddenField zxpltx = (HiddenField)e.Item.FindControl("zxpltx");
        // The hidden field must hold an integer Id, or int.Parse throws.
        int cthid = int.Parse(zxpltx.Value);
        SydaniaUserInfo rptcyh = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(cthid);
        Image zxpltouxiang = (Image)e.Item.FindControl("zxpltouxiang");
        zxpltouxiang.ImageUrl = "../../userImg/cheyouImg/" + rptcyh.Xingxianglogo;

    }

    /// <summary>
    /// 得到人气最高的日志
    /// </summary>
    /// <returns></returns>
    private IList<Sq_rizhi> GetSuperrizhis()
    {
        // Bubble sort in place, descending by Rizhiclick. Each outer pass moves the lowest
        // remaining count to the end. For clicks [5, 9, 2], pass one gives [9, 5, 2], and pass two
        // makes no change.
        IList<Sq_rizhi> allrizhi = BLL.Sq_rizhiManager.GetSq_rizhis();
        for (int j = 0; j < allrizhi.Count - 1; j++)
        {

            for (int i = 0; i < allrizhi.Count - j - 1; i++)
            {

                Sq_rizhi Temp = null;

                // Strict < leaves entries with equal counts in their existing order.
                if (allrizhi[i].Rizhiclick < allrizhi[i + 1].Rizhiclick)
                {
                    Temp = allrizhi[i];
                    allrizhi[i] = allrizhi[i + 1];
                    allrizhi[i + 1] = Temp;
                }
            }
        }
        return allrizhi;
    }

    /// <summary>
    /// 得到人气最高的日志
    /// </summary>
    private void GetSuperremenrizhi()
    {
        IList<Sq_rizhi> superallrizhi = GetSuperrizhis();
        // Binds the first 20 sorted entries. For example, 35 entries show the top 20 by clicks,
        // and 7 entries show all 7.
        if (superallrizhi.Count >= 20)
        {
            IList<Sq_rizhi> superrizhis = new List<Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                superrizhis.Add(superallrizhi[i]);

            }
            this.sqrmrizhi.DataSource = superrizhis;
            this.sqrmrizhi.DataBind();
        }
        else if (superallrizhi.Count < 20)
        {
            this.sqrmrizhi.DataSource = superallrizhi;
            this.sqrmrizhi.DataBind();
        }

    }

    /// <summary>
    /// 最新日志
    /// </summary>
    /// <returns></returns>
    private IList<Sq_rizhi> GetSuperzxris()
    {
        // Same bubble sort as GetSuperrizhis but keyed on Id, so higher Ids come first.
        IList<Sq_rizhi> allzxrizhi = BLL.Sq_rizhiManager.GetSq_rizhis();
        for (int j = 0; j < allzxrizhi.Count - 1; j++)
        {

            for (int i = 0; i < allzxrizhi.Count - j - 1; i++)
            {

                Sq_rizhi Temp = null;

                if (allzxrizhi[i].Id < allzxrizhi[i + 1].Id)
                {
                    Temp = allzxrizhi[i];
                    allzxrizhi[i] = allzxrizhi[i + 1];
                    allzxrizhi[i + 1] = Temp;
                }
            }
        }
        return allzxrizhi;
    }

    private void GetSuperzuixinrizhi()
    {
        IList<Sq_rizhi> superallzxris = GetSuperzxris();
        // Same 20-item cap as the click-count list, bound to the other repeater.
        if (superallzxris.Count >= 20)
        {
            IList<Sq_rizhi> superzxrizhis = new List<Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                superzxrizhis.Add(superallzxris[i]);
            }
            this.sqzxrizhi.DataSource = superzxrizhis;
            this.sqzxrizhi.DataBind();
        }
        else if (superallzxris.Count < 20)
        {
            this.sqzxrizhi.DataSource = superallzxris;
            this.sqzxrizhi.DataBind();
        }
    }
}
