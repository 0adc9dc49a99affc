/*
 * Finds another admin by login name and adds that admin as a Sq_haoyou of the logged-in admin.
 * tjhaoyou_Click searches, shows the found admin's avatar and nickname, and keeps that admin's Id
 * in ViewState through czhaoyouInfo. On a later postback, btnjhy_click reads that Id, rejects a
 * repeat and saves the new Sq_haoyou. The search therefore has to run before the add button,
 * because czhaoyouInfo is null until it does.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BLL;
using Model;
using System.Collections.Generic;

public partial class madmin_user_admin_tjhaoyou : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["loginUser"]);
        }
        set
        {
            ViewState["loginUser"] = value.Id;
        }
    }

    private Mo_AdminInfo czhaoyouInfo
    {
        // As with LoginUser, only the Id is stored and every read fetches the admin again, so each
        // use costs one lookup through Mo_AdminInfoManager.
        get
        {
            if (ViewState["czhaoyouInfo"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["czhaoyouInfo"]);
        }
        set
        {
            ViewState["czhaoyouInfo"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            }
        }
    }
    protected void tjhaoyou_Click(object sender, EventArgs e)
    {
        if (haoyouUsername.Text.Trim()=="")
        {
            Response.Write("<script>alert('请输入好友用户名!');window.location.href='tjhaoyou.aspx';</script>");
            return;
        }
        // The match uses the untrimmed text with C#'s case-sensitive ordinal string equality, so a
        // name typed with a trailing space or different case finds no one.
        string hyUsername = haoyouUsername.Text;
        // Every admin is loaded and filtered in memory, and only the first exact match is used.
        IList<Mo_AdminInfo> mo_AdminInfos = Mo_AdminInfoManager.GetMo_AdminInfos();
        IList<Mo_AdminInfo> mo_admininfos = new List<Mo_AdminInfo>();
        foreach (var item in mo_AdminInfos)
        {
            if (item.LoginName == hyUsername)
            {
                mo_admininfos.Add(item);
            }
        }
        if (mo_admininfos.Count>0)
        {
            divhychazhao.Visible = true;
            Mo_AdminInfo mo = mo_admininfos[0];
            czhaoyouInfo = mo;
            IList<SydaniaUserInfo> sydaniaUserInfos = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(mo.Id);
            if (sydaniaUserInfos.Count > 0)
            {
                SydaniaUserInfo cy = sydaniaUserInfos[0];
                haoyoutouxiang.ImageUrl = "../../userImg/cheyouImg/" + cy.Xingxianglogo;
                // The nickname is HTML-encoded before display, and the avatar path is built from
                // Xingxianglogo under userImg/cheyouImg.
                haoyounicheng.Text = HttpUtility.HtmlEncode(cy.Nickname);
            }
            else
            {
                Response.Write("<script>alert('暂无该用户信息!');window.location.href='tjhaoyou.aspx';</script>");
            }
        }
        else
        {
            Response.Write("<script>alert('暂无用户!');window.location.href='tjhaoyou.aspx';</script>");
        }
    }


    protected void btnjhy_click(object sender, EventArgs e)
    {
        if (Session["LoginUserAdmin"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        IList<Sq_haoyou> haoyous = Sq_haoyouManager.GetSq_haoyouByMo_AdminInfo(LoginUser.Id);
        foreach (var item in haoyous)
        {
            // An existing friend is detected when an entry's Cheyou equals the searched admin's
            // Id, and czhaoyouInfo is read again on each loop pass.
            if (item.Cheyou == czhaoyouInfo.Id)
            {
                Response.Write("<script>alert('此用户已是您的好友!');window.location.href='haoyoulist.aspx';</script>");
                return;                
            }
        }
        Sq_haoyou haoyou = new Sq_haoyou();
        haoyou.Cheyou = czhaoyouInfo.Id;
        // Cheyou holds the found admin's Id and Haoyou holds the logged-in admin, which matches
        // how the duplicate check above compares Cheyou to the found Id.
        haoyou.Haoyou = LoginUser;
        Sq_haoyou haoyou1 = Sq_haoyouManager.AddSq_haoyou(haoyou);
        if (haoyou1!=null)
        {
            Response.Write("<script>alert('添加好友成功!');window.location.href='haoyoulist.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('添加好友失败!');window.location.href='tjhaoyou.aspx';</script>");
        }
    }
}
