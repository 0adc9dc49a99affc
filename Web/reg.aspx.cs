/*
 * Signs in an account of a chosen type. Page_Load fills the type dropdown the same way port.aspx
 * does. On click, the handler parses the selected Id and rejects blank fields. CheckLogin then
 * finds the name and password, requires the record's type Id to equal the selected one, and stores
 * the record in session. GetMo_Type, GetUrl and GetSessionName share the keys 1, 3, 4, 7 and 8, so
 * the chosen Id picks both the session key and the admin page redirected to.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class reg : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.TextBox txtLoginName;

        protected System.Web.UI.WebControls.TextBox txtPassword;

        protected System.Web.UI.WebControls.DropDownList ddlMo_type;

        protected System.Web.UI.WebControls.ImageButton ImgLogin;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected new System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if ((this.IsPostBack == false))
            {
                System.Collections.Generic.IList<Model.Mo_TypeInfo> typelist = BLL.Mo_TypeInfoManager.GetMo_TypeInfos();
                // Same two removals as port.aspx, so both pages offer the same types; the list
                // needs at least four entries.
                typelist.RemoveAt(2);
                typelist.RemoveAt(2);
                this.ddlMo_type.DataSource = typelist;
                this.ddlMo_type.DataTextField = "Mo_TypeName";
                this.ddlMo_type.DataValueField = "Id";
                this.ddlMo_type.DataBind();
            }
        }
        
        protected void ImgLogin_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            string name = this.txtLoginName.Text;
            string passWord = this.txtPassword.Text;
            // Parsed before the blank checks, so a non-numeric selection throws before any alert
            // is written.
            int type = Int32.Parse(this.ddlMo_type.SelectedValue);
            if ((name == ""
                        || (name == null)))
            {
                Response.Write("<script>alert('用户名不能为空!');</script>");
                return;
            }
            if ((passWord == ""
                        || (passWord == null)))
            {
                Response.Write("<script>alert('密码不能为空!');</script>");
                return;
            }
            // CheckLogin writes its own alert on failure; only success redirects.
            bool istrue = CheckLogin(name, passWord, type);
            // 判断是否通过验证
            if ((istrue == true))
            {
                Response.Redirect(GetUrl(type));
            }
        }
        
        private bool CheckLogin(string loginName, string loginPass, int type)
        {
            int adminType = GetMo_Type(type);
            System.Collections.Generic.IList<Model.Mo_AdminInfo> adminlist = BLL.Mo_AdminInfoManager.GetMo_AdminInfos();
            foreach (Model.Mo_AdminInfo adminModel in adminlist)
            {
                // The first record matching name and password decides the outcome: if its type
                // differs, the method returns false at once without looking at later records with
                // the same credentials.
                if (((adminModel.LoginName == loginName) 
                            && (adminModel.LoginPass == loginPass)))
                {
                    if ((adminModel.MoType.Id == adminType))
                    {
                        // Each type has its own key, so signing in as another type adds a second
                        // entry instead of replacing this one. LoginShopAdmin is shared with
                        // memberlogin and holds whichever login ran last.
                        Session.Add(GetSessionName(type), adminModel);
                        Session.Add("LoginShopAdmin", adminModel);
                        return true;
                    }
                    else
                    {
                        Response.Write("<script>alert('您的帐号不属于此会员类型!');</script>");
                        return false;
                    }
                }
            }
            Response.Write("<script>alert('您的帐号或密码有误，请查证后输入!');</script>");
            return false;
        }
        
        /// <summary>
        /// Returns the Id unchanged for 1, 3, 4, 7 and 8 and returns 0 for anything else, so an
        /// unlisted type matches only records whose type Id is 0.
        /// </summary>
        private int GetMo_Type(int type)
        {
            switch (type)
            {
                case 1:
                    return 1;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 7:
                    return 7;
                case 8:
                    return 8;
                default:
                    return 0;
            }
        }
        
        /// <summary>
        /// Maps the type Id to the admin page to open; any Id outside the five cases gives null.
        /// </summary>
        private string GetUrl(int type)
        {
            switch (type)
            {
                case 1:
                    return "madmin/organ_admin/admin.aspx";
                case 3:
                    return "madmin/carcs_admin/admin.aspx";
                case 4:
                    return "madmin/fittings_admin/admin.aspx";
                case 7:
                    return "madmin/jiaxiao_admin/admin.aspx";
                case 8:
                    return "madmin/zlin_admin/admin.aspx";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Gives the session key for the type's login record; returns null outside the five cases.
        /// </summary>
        private string GetSessionName(int type)
        {
            switch (type)
            {
                case 1:
                    return "LoginCfjgUser";
                case 3:
                    return "LoginZalvetroUser";
                case 4:
                    return "LoginPjypsUser";
                case 7:
                    return "LoginBeltefenUser";
                case 8:
                    return "LoginZlinUser";
                default:
                    return null;
            }
        }
    }
}
