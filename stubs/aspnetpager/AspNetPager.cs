// Stands in for the paging control Wuqi.Webdiyer.AspNetPager, which no registry here serves. Written
// from the site's pages, with only the members they use: the page size, the record count, the current
// page (counted from 1) and the PageChanged event. It renders a link to each page that posts back, and
// on that postback sets CurrentPageIndex and raises PageChanged. Its values are kept in view state.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event EventHandler PageChanged;

        public int PageSize
        {
            get { return (int)(ViewState["PageSize"] ?? 10); }
            set { ViewState["PageSize"] = value; }
        }

        public int RecordCount
        {
            get { return (int)(ViewState["RecordCount"] ?? 0); }
            set { ViewState["RecordCount"] = value; }
        }

        public int CurrentPageIndex
        {
            get { return (int)(ViewState["CurrentPageIndex"] ?? 1); }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentPageIndex = int.Parse(eventArgument);
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int pages = PageSize > 0 ? (RecordCount + PageSize - 1) / PageSize : 1;
            for (int i = 1; i <= pages; i++)
            {
                if (i == CurrentPageIndex)
                {
                    writer.Write("<span>" + i + "</span> ");
                    continue;
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write(i);
                writer.RenderEndTag();
                writer.Write(" ");
            }
        }
    }
}
