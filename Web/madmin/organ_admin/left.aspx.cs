/*
 * Finds which company profile belongs to the logged-in admin and keeps both records for this page.
 * Page_Load runs only on the first request. It takes the admin object from session key
 * LoginCfjgUser and looks up the CfjgUserInfo records linked to that admin's Id, keeping the first
 * one. Both properties are backed by ViewState, so the values set here are still there on
 * postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Collections.Generic;
using Model;
using BLL;

public partial class madmin_organ_admin_left : System.Web.UI.Page
{
    public CfjgUserInfo LoginCfjg
    {
        get
        {
            // When ViewState holds nothing, the getter returns a new, empty CfjgUserInfo instead
            // of null, so callers can read members without a null check.
            if (this.ViewState["LoginCfjg"] == null)
            {
                return new CfjgUserInfo();
            }
            else
            {
                return (CfjgUserInfo)this.ViewState["LoginCfjg"];
            }
        }
        set
        {
            this.ViewState["LoginCfjg"] = value;
        }
    }
    public Mo_AdminInfo LoginAdmin
    {
        get
        {
            if (this.ViewState["LoginAdmin"] == null)
            {
                return new Mo_AdminInfo();
            }
            else
            {
                return (Mo_AdminInfo)this.ViewState["LoginAdmin"];
            }
        }
        set
        {
            this.ViewState["LoginAdmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo AdminInfo = (Mo_AdminInfo)Session["LoginCfjgUser"];
                LoginAdmin = AdminInfo;
                // The lookup goes by the admin's Id; if several profiles match, only index 0 is
                // kept.
                IList<CfjgUserInfo> LoginCf = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(AdminInfo.Id);
                if (LoginCf.Count > 0)
                {
                    LoginCfjg = LoginCf[0];
                }
                else
                {
                    LoginCfjg.Id = 0;
                }
            }
        }
    }
}
