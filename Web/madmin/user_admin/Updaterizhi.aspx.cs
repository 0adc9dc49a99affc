/*
 * Edits the title, content and category of one Sq_rizhi that belongs to the logged-in admin. The
 * first GET checks the session and the Id query value, loads the record and checks ownership. It
 * then fills the title and editor, binds all categories to the drop-down and preselects the
 * record's category. The record is held in ViewState, and btnSave_Click changes that copy and
 * saves it with Sq_rizhiManager.UpdateSq_rizhi.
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

public partial class Updaterizhi : System.Web.UI.Page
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

    private Sq_rizhi rizhis
    {
        get
        {
            if (ViewState["rizhis"] == null)
            {
                return null;
            }
            return (Sq_rizhi)ViewState["rizhis"];
        }
        set
        {
            // The whole record is stored in ViewState, so Sq_rizhi must be serializable, and on
            // postback the getter returns that deserialized copy.
            ViewState["rizhis"] = value;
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
                if (Request.QueryString["Id"] == null)
                {
                    Response.Redirect("rizhiguanli.aspx");
                    return;
                }
                // A non-numeric Id makes int.Parse throw a FormatException instead of redirecting.
                rizhis = Sq_rizhiManager.GetSq_rizhiById(int.Parse(Request.QueryString["Id"].ToString()));
                if (rizhis == null || rizhis.Cheyou == null || rizhis.Cheyou.Mo_Admin.Id != LoginUser.Id)
                {
                    rizhis = null;
                    Response.Redirect("rizhiguanli.aspx");
                    return;
                }
                rizhititle.Text = rizhis.Rizhiname;
                Editor1.Text = rizhis.Rizhicontent;

                IList<Sq_rizhifenlei> rzs = Sq_rizhifenleiManager.GetSq_rizhifenleis();
                DropDownList1.DataSource = rzs;
                DropDownList1.DataTextField = "rizhifenlei";
                DropDownList1.DataValueField = "Id";
                DropDownList1.DataBind();
                Sq_rizhifenlei rzs1 = Sq_rizhifenleiManager.GetSq_rizhifenleiById(rizhis.Rizhifenlei.Id);
                // The record's category Id must be one of the bound values, because
                // ListControl.SelectedValue rejects a value that is not among its items.
                DropDownList1.SelectedValue = rzs1.Id.ToString();
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {      
        // Content that is empty after trimming stops the save with an alert and leaves the record
        // unchanged.
        if (Editor1.Text.Trim()==""||Editor1.Text.Trim()==null)
        {
            Response.Write("<script>alert('请输入内容!');</script>");
            return;
        }
        rizhis.Rizhiname = rizhititle.Text.Trim();
        rizhis.Rizhicontent = Editor1.Text.Trim();
        rizhis.Rizhifenlei.Id = int.Parse(DropDownList1.SelectedValue);
        // A result above zero counts as success and returns to rizhiguanli.aspx. Zero or less only
        // shows an alert and keeps the form.
        int result=Sq_rizhiManager.UpdateSq_rizhi(rizhis);
        if (result>0)
        {
            Response.Write("<script>alert('编辑成功！');window.location.href='rizhiguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('编辑失败！');</script>");
        }
    }
}
