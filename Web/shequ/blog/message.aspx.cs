using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class shequ_blog_message : System.Web.UI.Page
{
    private Model.SydaniaUserInfo _blogInfo;
    public Model.SydaniaUserInfo blogInfo
    {
        get
        {
            if (ViewState["blogInfo"] == null)
            {
                return null;
            }
            else
            {
                if (_blogInfo == null)
                    _blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById((int)ViewState["blogInfo"]);
                return _blogInfo;
            }
        }
        set
        {
            _blogInfo = value;
            ViewState["blogInfo"] = value.Id;
        }
    }
    public string substr(string str, int num)
    {
        string strNew = str;
        if (str.Length > num)
        {
            strNew = str.Substring(0, num);
        }
        return strNew;
    }
    private Model.Mo_AdminInfo _adminInfo;
    public Model.Mo_AdminInfo adminInfo
    {
        get
        {
            if (ViewState["adminInfo"] == null)
            {
                return null;
            }
            else
            {
                if (_adminInfo == null)
                    _adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["adminInfo"]);
                return _adminInfo;
            }
        }
        set
        {
            _adminInfo = value;
            ViewState["adminInfo"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            int adminID = int.Parse(Request.QueryString["Id"]);

            adminInfo = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(adminID);
            blogInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(adminID)[0];
            cheyounickname.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            jiyu.Text = HttpUtility.HtmlEncode(blogInfo.Bozhujiyu.ToString());
            nicheng.Text = HttpUtility.HtmlEncode(blogInfo.Nickname.ToString());
            liulancount.Text = blogInfo.Blogclick.ToString();
            bozhutouxiang.ImageUrl = "../../userImg/cheyouImg/" + blogInfo.Xingxianglogo;
            /*获取日志分类统计数*/
            int cheyouID = blogInfo.Id;
            IList<Model.Sq_rizhi> rizhis = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cheyouID);
            IList<Model.Sq_rizhi> rizhis1 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 1)
                {
                    rizhis1.Add(info);
                    count1.Text = rizhis1.Count.ToString();
                }
            }
            IList<Model.Sq_rizhi> rizhis2 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 2)
                {
                    rizhis2.Add(info);
                    count2.Text = rizhis2.Count.ToString();
                }
            }
            IList<Model.Sq_rizhi> rizhis3 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 3)
                {
                    rizhis3.Add(info);
                    count3.Text = rizhis3.Count.ToString();
                }
            }
            IList<Model.Sq_rizhi> rizhis4 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 4)
                {
                    rizhis4.Add(info);
                    count4.Text = rizhis4.Count.ToString();
                }
            }
            IList<Model.Sq_rizhi> rizhis5 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 5)
                {
                    rizhis5.Add(info);
                    count5.Text = rizhis5.Count.ToString();
                }
            }
            IList<Model.Sq_rizhi> rizhis6 = new List<Model.Sq_rizhi>();
            foreach (Model.Sq_rizhi info in rizhis)
            {
                if (info.Rizhifenlei.Id == 6)
                {
                    rizhis6.Add(info);
                    count6.Text = rizhis6.Count.ToString();
                }
            }


            GetSuperremenrizhi();
            GetSuperzuixinrizhi();
            IList<Model.Sq_liuyanban> infos = BLL.Sq_liuyanbanManager.GetSq_liuyanbanByMo_AdminInfo(adminInfo.Id);
            rptliuyan.DataSource = infos;
            rptliuyan.DataBind();
            myTitle.InnerText = blogInfo.Nickname + "的博客";
        }
    }//Page_load
     /*评论绑定*/
    protected void IDBzxpl(object sender, RepeaterItemEventArgs e)
    {
        HiddenField zxpltx = (HiddenField)e.Item.FindControl("zxpltx");
        int cheyouId = int.Parse(zxpltx.Value);
        Model.SydaniaUserInfo infos = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(cheyouId);
        Image zxpltouxiang = (Image)e.Item.FindControl("zxpltouxiang");
        zxpltouxiang.ImageUrl = "../../userImg/cheyouImg/" + infos.Xingxianglogo;
    }//IDBzxpl
    /*获取最热日志*/
    private IList<Model.Sq_rizhi> GetSuperrizhis()
    {
        IList<Model.Sq_rizhi> infos = BLL.Sq_rizhiManager.GetSq_rizhis();
        for (int i = 0; i < infos.Count - 1; i++)
        {
            for (int j = 0; j < infos.Count - i - 1; j++)
            {
                Model.Sq_rizhi temp = null;
                if (infos[j].Rizhiclick < infos[j + 1].Rizhiclick)
                {
                    temp = infos[j];
                    infos[j] = infos[j + 1];
                    infos[j + 1] = temp;
                }
            }
        }//冒泡法排序
        return infos;
    }//GetSuperrizhis
    private void GetSuperremenrizhi()
    {
        IList<Model.Sq_rizhi> infos = GetSuperrizhis();
        if (infos.Count >= 20)
        {
            IList<Model.Sq_rizhi> infos1 = new List<Model.Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                infos1.Add(infos[i]);
            }
            sqrmrizhi.DataSource = infos1;
            sqrmrizhi.DataBind();
        }
        if (infos.Count < 20)
        {
            sqrmrizhi.DataSource = infos;
            sqrmrizhi.DataBind();
        }
    }//GetSuperremenrizhi
     /*获取最新日志*/
    private IList<Model.Sq_rizhi> GetSuperzxris()
    {
        IList<Model.Sq_rizhi> infos = BLL.Sq_rizhiManager.GetSq_rizhis();
        for (int i = 0; i < infos.Count - 1; i++)
        {
            for (int j = 0; j < infos.Count - i - 1; j++)
            {
                Model.Sq_rizhi temp = null;
                if (infos[j].Id < infos[j + 1].Id)
                {
                    temp = infos[j];
                    infos[j] = infos[j + 1];
                    infos[j + 1] = temp;
                }
            }
        }//冒泡法排序
        return infos;
    }//GetSuperzxris
    private void GetSuperzuixinrizhi()
    {
        IList<Model.Sq_rizhi> infos = GetSuperzxris();
        if (infos.Count >= 20)
        {
            IList<Model.Sq_rizhi> infos1 = new List<Model.Sq_rizhi>();
            for (int i = 0; i < 20; i++)
            {
                infos1.Add(infos[i]);
            }
            sqzxrizhi.DataSource = infos1;
            sqzxrizhi.DataBind();
        }
        if (infos.Count < 20)
        {
            sqzxrizhi.DataSource = infos;
            sqzxrizhi.DataBind();
        }
    }//GetSuperzuixinrizhi
     /*留言板留言*/
    protected void liuyanOIDB(object sender, RepeaterItemEventArgs e)
    {
        HiddenField lycheyou = (HiddenField)e.Item.FindControl("lycheyou");
        int cheyouId = int.Parse(lycheyou.Value);
        Model.SydaniaUserInfo infos = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoById(cheyouId);
        Image liuyantouxiang = (Image)e.Item.FindControl("liuyantouxiang");
        liuyantouxiang.ImageUrl = "../../userImg/cheyouImg/" + infos.Xingxianglogo;
        Label lynicheng = (Label)e.Item.FindControl("lynicheng");
        lynicheng.Text = HttpUtility.HtmlEncode(infos.Nickname);
    }
    protected void liuyan_click(object sender, EventArgs e)
    {
        string loginID = loginName.Text.Trim();
        string loginpass = loginPass.Text.Trim();
        string fabunr = liuyanneirong.Text.Trim();
        int cheyouId = CheckLogin(loginID, loginpass);
        if (cheyouId != 0)
        {
            int cheyouId1 = cheyouId;
            Model.Sq_liuyanban infos = new Model.Sq_liuyanban();
            infos.Lybcontent = fabunr;
            infos.Liuyandata = DateTime.Now.Date;
            infos.Liuyancheyou = adminInfo;
            Model.SydaniaUserInfo cheyouInfo = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(cheyouId1)[0];
            infos.Cheyou = cheyouInfo.Id;//留言者车友
            Model.Sq_liuyanban info = BLL.Sq_liuyanbanManager.AddSq_liuyanban(infos);
            if (info != null)
            {
                Response.Write("<script>alert('您的评论发表成功!');window.location.href='message.aspx?Id=" + adminInfo.Id + "';</script>");
            }
            else
            {
                Response.Write("<script>alert('您的评论发表失败!');window.location.href='message.aspx?Id=" + adminInfo.Id + "';</script>");
            }
        }
    }//评论发表
    private int CheckLogin(string loginName, string loginPass)
    {
        int cheyouSF = 0;
        IList<Model.Mo_AdminInfo> sfInfos = BLL.Mo_AdminInfoManager.GetMo_AdminInfoByMo_TypeInfo(5);
        foreach (Model.Mo_AdminInfo info in sfInfos)
        {
            if (info.LoginName == loginName && info.LoginPass == loginPass)
            {
                cheyouSF = info.Id;
                break;
            }
            else { cheyouSF = 0; }
        }
        return cheyouSF;
    }
}
