// Stands in for AjaxControlToolkit.CalendarExtender, the pop-up calendar of a date text box, which no
// registry here serves. Written from the site's pages, with only what they use: the id of the text box
// it extends. It renders nothing, so the date boxes work as plain text boxes.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CalendarExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? ""; }
            set { ViewState["TargetControlID"] = value; }
        }
    }
}
