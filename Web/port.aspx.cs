/*
 * Registers an account whose type the user picks from a dropdown. On first load, Page_Load fills
 * the dropdown from Mo_TypeInfoManager minus the entries at positions 2 and 3. On click, the
 * handler validates the fields, rejects a taken name, and checks through IsRegistType that the
 * posted type Id is in that same trimmed list before saving the record. Every failure alert also
 * sends the browser back to port.aspx, and success sends it to reg.aspx, the typed login page.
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
    
    
    public class port : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.TextBox txtLoginName;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;

        protected System.Web.UI.WebControls.TextBox txtEmail;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;

        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

        protected System.Web.UI.WebControls.TextBox txtPassword;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

        protected System.Web.UI.WebControls.TextBox txtRepass;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

        protected System.Web.UI.WebControls.CompareValidator CompareValidator1;

        protected System.Web.UI.WebControls.DropDownList ddlType;

        protected System.Web.UI.WebControls.ImageButton imgbtnRegist;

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
        
        protected Model.Mo_TypeInfo RegistType
        {
            get
            {
                if ((this.ViewState["registType"] == null))
                {
                    return null;
                }
                else
                {
                    return ((Model.Mo_TypeInfo)(this.ViewState["registType"]));
                }
            }
            set
            {
                this.ViewState["registType"] = value;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Binding only on the first request lets view state keep the list and the user's
            // selection across postbacks.
            if ((this.IsPostBack == false))
            {
                IList<Model.Mo_TypeInfo> typelist = BLL.Mo_TypeInfoManager.GetMo_TypeInfos();
                // Two RemoveAt(2) calls drop the entries originally at positions 2 and 3, so
                // [a,b,c,d,e] becomes [a,b,d,e] and then [a,b,e]. The list must have at least four
                // entries, and which types vanish depends on the order the manager returns.
                typelist.RemoveAt(2);
                typelist.RemoveAt(2);
                this.ddlType.DataSource = typelist;
                // The dropdown shows Mo_TypeName and posts Id, which the click handler parses as
                // an int.
                this.ddlType.DataTextField = "Mo_TypeName";
                this.ddlType.DataValueField = "Id";
                this.ddlType.DataBind();
            }
        }
        
        protected void imgbtnRegist_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Emptiness is checked on trimmed text, while the length and match checks below use
            // the raw text.
            if ((((this.txtEmail.Text.Trim() == "") 
                        || ((this.txtLoginName.Text.Trim() == "") 
                        || ((this.txtPassword.Text.Trim() == "") 
                        || (this.txtRepass.Text.Trim() == ""))))))
            {
                Response.Write("<script>alert('您所填写的注册信息是为了方便登陆，请您务必认真填写！不可空缺！');window.location.href='port.aspx';</script>");
                return;
            }
            // Inclusive range: lengths 6 through 14 pass, so 5 and 15 are rejected, and spaces
            // count toward the length.
            if (((this.txtPassword.Text.Length < 6) 
                        || (this.txtPassword.Text.Length > 14)))
            {
                Response.Write("<script>alert('输入的密码必须在6到14位之间，包括6位和14位的英文数字组合');window.location.href='port.aspx';</script>");
                return;
            }
            if ((this.txtRepass.Text != this.txtPassword.Text))
            {
                Response.Write("<script>alert('两次输入的密码不一致!请重新输入');window.location.href='port.aspx';</script>");
                this.txtPassword.Text = "";
                this.txtPassword.Focus();
                this.txtRepass.Text = "";
                return;
            }
            IList<Model.Mo_AdminInfo> adminlist = BLL.Mo_AdminInfoManager.GetMo_AdminInfos();
            // Any existing record with the same name, of any type, blocks registration; the
            // comparison is ordinal and case-sensitive.
            foreach (Model.Mo_AdminInfo info in adminlist)
            {
                if ((this.txtLoginName.Text == info.LoginName))
                {
                    Response.Write("<script>alert('已存在的用户名!');window.location.href='port.aspx';</script>");
                    return;
                }
            }
            Model.Mo_AdminInfo admin = new Model.Mo_AdminInfo();
            admin.Email = this.txtEmail.Text;
            admin.LoginName = this.txtLoginName.Text;
            admin.LoginPass = this.txtPassword.Text;
            // int.Parse throws FormatException if the posted value is not numeric.
            int typeId = int.Parse(this.ddlType.SelectedValue);
            // A posted value can differ from the rendered options, so it is checked against a
            // freshly built copy of the same trimmed list before use.
            if (!IsRegistType(typeId))
            {
                Response.Write("<script>alert('注册失败');window.location.href='port.aspx';</script>");
                return;
            }
            admin.MoType = BLL.Mo_TypeInfoManager.GetMo_TypeInfoById(typeId);
            object obj = BLL.Mo_AdminInfoManager.AddMo_AdminInfo(admin);
            if ((obj == null))
            {
                Response.Write("<script>alert('注册失败');window.location.href='port.aspx';</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('注册成功!请牢记您的用户名!');window.location.href='reg.aspx';</script>");
            }
        }
        
        /// <summary>
        /// Rebuilds the list exactly as Page_Load does and returns true only if typeId matches an
        /// Id in it. Both places must drop the same positions, or the check and the dropdown will
        /// disagree.
        /// </summary>
        private bool IsRegistType(int typeId)
        {
            IList<Model.Mo_TypeInfo> typelist = BLL.Mo_TypeInfoManager.GetMo_TypeInfos();
            typelist.RemoveAt(2);
            typelist.RemoveAt(2);
            foreach (Model.Mo_TypeInfo type in typelist)
            {
                if ((type.Id == typeId))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
