/*
 * Renders a WebForms control as a hidden input holding the text, plus an iframe that loads
 * editor.html from ControlPath, and reads that input back on postback. Text, size and path are
 * kept in ViewState, so they survive round trips. The hidden input is named with UniqueID, so
 * ASP.NET hands its posted value to LoadPostData. When that value differs from Text, Text is
 * replaced and the framework then calls RaisePostDataChangedEvent, which raises ValueChanged for
 * the handlers stored in the Events list.
 */
namespace Torrolin.Control
{
    using System;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections.Specialized;
    using System.Web;
    /// <summary>
    /// Editor 文件在线编辑器
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:Editor runat=server></{0}:Editor>")]
    public class Editor : System.Web.UI.WebControls.WebControl, INamingContainer, IPostBackDataHandler
    {
        /// <summary>
        /// Key object that identifies the ValueChanged handlers in the control's Events list; it is
        /// static, so every instance uses the same key.
        /// </summary>
        private static readonly object ValueChangedEvent = new object();

        /// <summary>
        /// 内容
        /// </summary>
        [Bindable(true), Category("Appearance"), DefaultValue(""), Localizable(true)]
        public string Text
        {
            // Never returns null: an unset or null ViewState entry reads as an empty string, which
            // the comparison in LoadPostData relies on.
            get {
                string s = (string)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set {
                ViewState["Text"] = value;
            }
        }
        #region 对外属性
        /// <summary>
        /// 编辑器高度
        /// </summary>
        [Browsable(true), Category("Custom Parameters"), Description("控件高度"), Bindable(true), DefaultValue("100px")]
        public Unit Height
        {
            get {
                object obj = ViewState["Height"];
                // Falls back to 248 pixels when no height has been set on the control.
                return ((obj == null) ? Unit.Pixel(248) : (Unit)obj);
            }
            set {
                ViewState["Height"] = value;
            }
        }
        /// <summary>
        /// 编辑器宽度
        /// </summary>
        [Browsable(true), Category("Custom Parameters"), Description("控件高度"), Bindable(true), DefaultValue("408px")]
        public Unit Width
        {
            get {
                object obj = ViewState["Width"];
                return ((obj == null) ? new Unit("100%") : (Unit)obj);
            }
            set {
                ViewState["Width"] = value;
            }
        }
        /// <summary>
        /// 编辑器路径
        /// </summary>
        [Browsable(true), Bindable(true), Category("Custom Parameters"), Description("控件路件"), DefaultValue("AppSettings['Torrolin:Editor']")]
        public string ControlPath
        {
            get {
                object obj = ViewState["ControlPath"];
                // Resolution order is a value set on the control, then the Torrolin:Editor app
                // setting, then "/editor/". The result is joined directly to "editor.html", so it
                // needs a trailing slash.
                if (obj == null) obj = System.Configuration.ConfigurationManager.AppSettings["Torrolin:Editor"];
                return ((obj == null) ? "/editor/" : (string)obj);
            }
            set {
                ViewState["ControlPath"] = value;
            }
        }
        #endregion
        protected override void  Render(HtmlTextWriter writer)
        {
 	        // The current text is HTML-encoded so quotes and angle brackets cannot break the
 	        // attribute. The name is UniqueID so the posted value comes back under the key
 	        // LoadPostData receives.
 	        writer.Write("<input type=\"hidden\" id=\"{0}\" name=\"{1}\" value=\"{2}\" />", ClientID, UniqueID, HttpUtility.HtmlEncode(this.Text));
            // The iframe id is the client id with an "iframe" prefix, and the query string passes
            // the hidden field's id. Width and Height print through Unit formatting, so the
            // defaults give width:100%;height:248px.
            writer.Write("<iframe id=\"iframe{0}\" src=\"" + this.ControlPath + "editor.html?id={0}\" frameborder=\"0\" style=\"width:{1};height:{2};overflow:hidden;\"></iframe>", ClientID, this.Width, this.Height);
        }
        #region 回调函数
        /// <summary>
        /// 值改变时激发
        /// </summary>
        public event EventHandler ValueChanged
        {
            add {
                Events.AddHandler(Torrolin.Control.Editor.ValueChangedEvent, value);
            }
            remove {
                Events.RemoveHandler(Torrolin.Control.Editor.ValueChangedEvent, value);
            }
        }
        protected virtual void OnValueChanged(EventArgs e)
        {
            // Handlers run only when some were attached through ValueChanged; with none, the
            // lookup yields null and nothing happens.
            if (Events != null)
            {
                EventHandler handler1 = (EventHandler)Events[Torrolin.Control.Editor.ValueChangedEvent];
                if (handler1 != null)
                {
                    handler1(this, e);
                }
            }
        }
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            this.OnValueChanged(System.EventArgs.Empty);
        }
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            // A missing key yields null, which differs from Text because Text is never null. Text
            // is then set to null and reads back as empty, and true still triggers the change
            // event.
            if (postCollection[postDataKey] != this.Text)
            {
                this.Text = postCollection[postDataKey];
                return true;
            }
            return false;
        }
        #endregion
    }
}
