/*
 * Joins a service organization, picked by the Id in the query string, to a union named by a number
 * the admin types. The first load checks the admin session and shows the organization's branch
 * name. The OK button finds the union with that number, or creates one, then stores it on the
 * organization and saves it.
 */
using System;
using BLL;
using Model;

/// <summary>
/// 将服务机构纳入联盟：cfjg.aspx 的“点击将其纳入联盟”带 Id 来此
/// </summary>
public partial class uadmin_organadmin_unionxx : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            lblBranchName.Text = CfjgUserInfoManager.GetCfjgUserInfoById(int.Parse(Request.QueryString["Id"])).BranchName;
        }
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        string num = txtUnionNum.Text.Trim();
        if (num == "")
        {
            Response.Write("<script>alert('联盟编号不能为空!');</script>");
            return;
        }
        //已有该编号的联盟则纳入其中，没有则新建
        UnionNumInfo union = null;
        // The number is compared exactly as typed, after trimming. The loop does not stop at a
        // match, so if two unions share a number the last one wins. If none matches, union stays
        // null.
        foreach (UnionNumInfo item in UnionNumInfoManager.GetUnionNumInfos())
        {
            if (item.UnionNum == num)
            {
                union = item;
            }
        }
        if (union == null)
        {
            union = UnionNumInfoManager.AddUnionNumInfo(num);
        }
        CfjgUserInfo cfjgInfo = CfjgUserInfoManager.GetCfjgUserInfoById(int.Parse(Request.QueryString["Id"]));
        cfjgInfo.UnionNum = union;
        // Any count above zero is success, and the page goes back to cfjg.aspx. Otherwise it stays
        // put and shows the failure alert.
        if (CfjgUserInfoManager.UpdateCfjgUserInfo(cfjgInfo) > 0)
        {
            Response.Write("<script>alert('" + cfjgInfo.BranchName + "纳入联盟成功!');window.location.href='cfjg.aspx';</script>");
            return;
        }
        Response.Write("<script>alert('纳入联盟失败!');</script>");
    }
}
