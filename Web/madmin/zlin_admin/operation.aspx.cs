/*
 * Shows every operation type as a checkbox and pre-ticks those already linked to the logged-in
 * user's profile. On save it works out which links to add and which to remove. Page_Load checks
 * the session login and that a profile exists, binds the list, and keeps the profile in ViewState
 * for the postback. btnSave_Click compares each checkbox with the stored links. It puts the two
 * difference lists in Session["Add"] and Session["Remove"] and redirects to saveOperation.aspx
 * without writing anything itself.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Model;
using BLL;

/// <summary>
/// 经营项目：网站的经营项目逐项勾选，保存时把要添加与要删除的项目交给 saveOperation.aspx
/// </summary>
public partial class madmin_zlin_admin_operation : System.Web.UI.Page
{
    protected CheckBoxList cblOperation;

    /// <summary>
    /// Stored in ViewState, so the value round-trips with the page and is available to
    /// btnSave_Click on postback.
    /// </summary>
    private SelrolioUserInfo LoginSelrolio
    {
        get { return (SelrolioUserInfo)ViewState["LoginSelrolio"]; }
        set { ViewState["LoginSelrolio"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZlinUser"];
            IList<SelrolioUserInfo> zlgss = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);
            if (zlgss.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                return;
            }
            // When several profiles match, only the first is used.
            LoginSelrolio = zlgss[0];
            cblOperation.DataTextField = "Type";
            cblOperation.DataValueField = "Id";
            cblOperation.DataSource = OperationInfoManager.GetOperationInfos();
            cblOperation.DataBind();
            foreach (Selrolio_OperationInfo had in Selrolio_OperationInfoManager.GetSelrolio_OperationInfoBySelrolioUserInfo(LoginSelrolio.Id))
            {
                // A stored link whose operation is not in the bound list is skipped rather than
                // ticked.
                ListItem item = cblOperation.Items.FindByValue(had.Operation.Id.ToString());
                if (item != null)
                {
                    item.Selected = true;
                }
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        IList<Selrolio_OperationInfo> had = Selrolio_OperationInfoManager.GetSelrolio_OperationInfoBySelrolioUserInfo(LoginSelrolio.Id);
        List<Selrolio_OperationInfo> add = new List<Selrolio_OperationInfo>();
        List<Selrolio_OperationInfo> remove = new List<Selrolio_OperationInfo>();
        foreach (ListItem item in cblOperation.Items)
        {
            Selrolio_OperationInfo found = null;
            foreach (Selrolio_OperationInfo zo in had)
            {
                if (zo.Operation.Id.ToString() == item.Value)
                {
                    found = zo;
                }
            }
            // A ticked box with no stored link becomes a new link, and an unticked box with a
            // stored link is queued for removal. Unchanged boxes go in neither list. Example:
            // stored {1,2} and ticked {2,3} give add {3} and remove {1}.
            if (item.Selected && found == null)
            {
                Selrolio_OperationInfo zo = new Selrolio_OperationInfo();
                zo.Selrolio = LoginSelrolio;
                zo.Operation = OperationInfoManager.GetOperationInfoById(int.Parse(item.Value));
                add.Add(zo);
            }
            if (!item.Selected && found != null)
            {
                remove.Add(found);
            }
        }
        Session["Add"] = add;
        Session["Remove"] = remove;
        Response.Redirect("saveOperation.aspx");
    }
}
