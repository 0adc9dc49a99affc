/*
 * Publishes a new Sq_rizhi entry for the logged-in admin. The first GET checks the session and
 * saves the admin's Id in ViewState. btnSub_Click checks the session again, requires non-empty
 * content, and builds the entry from the title, editor content and chosen category. It dates the
 * entry, links it to the admin's first SydaniaUserInfo and saves it through
 * Sq_rizhiManager.AddSq_rizhi.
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

public partial class madmin_user_admin_rizhi : System.Web.UI.Page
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
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginUserAdmin"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        // Content that is empty after trimming shows an alert and reloads rizhi.aspx as a fresh
        // request, so nothing is saved.
        if (Editor1.Text.Trim()==""||Editor1.Text.Trim()==null)
        {
            Response.Write("<script>alert('请输入内容!');window.location.href='rizhi.aspx';</script>");
            return;
        }
        Sq_rizhi rizhi = new Sq_rizhi();
        rizhi.Rizhiname = rizhititle.Text.Trim();
        rizhi.Rizhicontent = Editor1.Text.Trim();
        rizhi.Rizhifenlei = Sq_rizhifenleiManager.GetSq_rizhifenleiById(int.Parse(DropDownList1.SelectedValue));
        // DateTime.Now.Date keeps only the server's local date with the time set to midnight, so
        // 15:40 becomes 00:00 of the same day.
        rizhi.Rizhidata = DateTime.Now.Date;
        IList<SydaniaUserInfo> sydaniaUserInfos = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
        if (sydaniaUserInfos.Count>0)
        {
            SydaniaUserInfo cy = sydaniaUserInfos[0];
            rizhi.Cheyou = cy;
        }

        // A non-null result counts as success and opens rizhiguanli.aspx, while null sends the
        // user back to rizhi.aspx.
        Sq_rizhi rzh = Sq_rizhiManager.AddSq_rizhi(rizhi);
        if (rzh!=null)
        {
            Response.Write("<script>alert('您的日志发表成功!');window.location.href='rizhiguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('您的日志发表失败!');window.location.href='rizhi.aspx';</script>");
        }
    }
}
