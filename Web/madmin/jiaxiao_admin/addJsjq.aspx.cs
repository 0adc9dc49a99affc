/*
 * Lets a logged-in driving-school admin publish a new Jsjq entry. On the first request, Page_Load
 * checks that the session holds a Mo_AdminInfo, looks up that admin's BeltefenUserInfo records and
 * keeps the first one in view state. On postback, btnSave_Click reads that record back, checks the
 * trimmed title and editor text, and passes a new Beltefen_JsjqInfo stamped with the current time
 * to the BLL add method. Each outcome is reported through an inline script alert, some of which
 * also send the browser elsewhere.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_addJsjq : System.Web.UI.Page
{

    #region=====================全局变量部分==========
    //当前登陆者的驾校信息Jsxx_Info  

    private Model.BeltefenUserInfo LoginBeltefen
    {
        // Returns null when nothing was stored, which happens whenever Page_Load stopped before
        // finding a record.
        get
        {
            if (this.ViewState["LoginBeltefen"] == null) return null;
            return (Model.BeltefenUserInfo)this.ViewState["LoginBeltefen"];
        }
        set
        {
            // Kept in ViewState, so the record travels inside the page's own postbacks and its
            // type has to be serializable.
            this.ViewState["LoginBeltefen"] = value;
        }
    }
    #endregion
    #region=====================事件方法部分=============
    protected void Page_Load(object sender, EventArgs e)
    {
        // The lookup only runs on the first request; later postbacks depend on the copy already
        // held in view state.
        if (!IsPostBack)
        {
            //验证是否登陆
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            //获得当前登陆者的Mo_AdminInfo

            Model.Mo_AdminInfo loginMo_Admin = (Model.Mo_AdminInfo)Session["loginBeltefenUser"];
            //查询此登陆者的驾校登陆信息
            System.Collections.Generic.IList<Model.BeltefenUserInfo> beltefenIdlist = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(loginMo_Admin.Id);
            // An empty list means the admin has no driving-school record yet, so nothing can be
            // published under it.
            if (beltefenIdlist.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            //记忆加载当前驾校登录者信息
            this.LoginBeltefen = beltefenIdlist[0];
        }

    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Null here means the first request never stored a record, for example because the session
        // had expired.
        if (this.LoginBeltefen == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        string title = this.txtTitle.Text.Trim();
        string content = this.Editor1.Text.Trim();
        // Both checks use trimmed text, so input made only of spaces counts as empty.
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            this.txtTitle.Focus();
            return;
        }
        if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            this.Editor1.Focus();
            return;
        }
        Model.Beltefen_JsjqInfo jsjq = new Model.Beltefen_JsjqInfo();
        jsjq.RegistTime = System.DateTime.Now;
        jsjq.Content = content;
        jsjq.Title = title;
        jsjq.Beltefen = this.LoginBeltefen;
        // A null return from the add call is treated as failure, and any non-null value counts as
        // success.
        object obj = BLL.Beltefen_JsjqInfoManager.AddBeltefen_JsjqInfo(jsjq);
        if (obj == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        Response.Write("<script>alert('发布成功!');window.location.href='jsjqManager.aspx';</script>");
    }
    #endregion
}
