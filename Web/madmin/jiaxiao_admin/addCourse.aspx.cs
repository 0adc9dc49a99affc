/*
 * Publishes a new course record for the profile that belongs to the admin account in session. On
 * the first GET, Page_Load looks up the BeltefenUserInfo rows for the session's Mo_AdminInfo and
 * stores the first one in ViewState through LoginBeltefen. The save click runs on a later postback
 * and reads that stored profile back. It then builds a Beltefen_ClassSet from the three text boxes
 * and hands it to the BLL. Failures are reported with script alerts, and the browser is sent to
 * courseManager.aspx on success.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Model;
using BLL;

public class madmin_jiaxiao_admin_addCourse : System.Web.UI.Page,IRequiresSessionState
{
    protected HtmlHead Head1;
    protected TextBox txtPrice;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox txtNetPrice;
    protected RegularExpressionValidator RegularExpressionValidator2;
    protected TextBox txtClassName;
    protected Button btnSave;
    protected HtmlForm form1;

    /// <summary>
    /// Backed by ViewState, so the profile travels with the page across postbacks. It is set only
    /// during the first load, and it reads back as null if that load stopped before a profile was
    /// found.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request does the lookup; postbacks rely on the profile already stored in
        // ViewState.
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                // The return only ends Page_Load. The page still renders, and the redirect happens
                // when the browser runs the script.
                return;
            }
            else
            {
                Mo_AdminInfo mo_AdminInfo = (Mo_AdminInfo)Session["loginBeltefenUser"];
                // When an admin id has several profile rows, only the first one is used below.
                IList<BeltefenUserInfo> beltefenUserList = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(mo_AdminInfo.Id);
                if (beltefenUserList.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginBeltefen = beltefenUserList[0];
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Values are not trimmed, so only a truly empty string is rejected. Checks run in the
        // order price, net price, class name, and the first empty one stops the save with its
        // field focused.
        string price = txtPrice.Text;
        string netPrice = txtNetPrice.Text;
        string className = txtClassName.Text;
        if (price == "")
        {
            Response.Write("<script>alert('请输入门市价');</script>");
            txtPrice.Focus();
            return;
        }
        if (netPrice == "")
        {
            Response.Write("<script>alert('请输入网上价');</script>");
            txtNetPrice.Focus();
            return;
        }
        if (className == "")
        {
            Response.Write("<script>alert('请输入培训科目');</script>");
            txtClassName.Focus();
            return;
        }
        Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
        beltefen_ClassSet.Beltefen = LoginBeltefen;
        // Decimal.Parse turns "1280.50" into 1280.50m and throws FormatException on text such as
        // "12a".
        beltefen_ClassSet.Price = Decimal.Parse(price);
        beltefen_ClassSet.NetPrice = Decimal.Parse(netPrice);
        beltefen_ClassSet.ClassName = className;
        // A null id is treated as a failed insert; any other returned object counts as success.
        object id = Beltefen_ClassSetManager.AddBeltefen_ClassSet(beltefen_ClassSet);
        if (id == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('发布成功!');window.location.href='courseManager.aspx';</script>");
        }
    }
}
