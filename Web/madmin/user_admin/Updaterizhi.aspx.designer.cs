public partial class Updaterizhi {
    protected global::System.Web.UI.WebControls.TextBox rizhititle;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::Torrolin.Control.Editor Editor1;
}
