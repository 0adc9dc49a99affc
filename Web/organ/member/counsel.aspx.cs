/*
 * Shows an organization's consultation page. The first request loads the organization named by the
 * id query value, fills the header labels, binds a paged list of its consultation records and
 * binds up to twenty services. btnCounsel_Click checks the form, saves a new consultation linked
 * to the organization held in ViewState, and on success reloads this page with the same id so the
 * list includes the new entry. Pager postbacks refetch the records and rebind them through
 * BindList.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using Wuqi.Webdiyer;
public partial class organ_member_counsel : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState because the button and pager handlers run on postbacks, where Page_Load
    /// does not load the record again.
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get { if (ViewState["LoginCfjg"] == null)return null; else return (CfjgUserInfo)ViewState["LoginCfjg"]; }
        set { ViewState["LoginCfjg"] = value; }
    }

    /// <summary>
    /// Cuts a string to length characters and appends an ellipsis, so Substr("abcdef", 4) gives
    /// "abcd..."; a string no longer than length comes back unchanged, and a null str throws.
    /// </summary>
    public string Substr(string str, int length)
    {
        string s = str;
        if (str.Length > length)
        {
            s = str.Substring(0, length) + "...";
        }
        return s;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../../fuwu/index.aspx");
                return;
            }
            int id = int.Parse(Request.QueryString["id"]);
            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);
        
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblren.Text = LoginCfjg.Click.ToString();

            BindConsultList();
            getService();
        }
    }

    private void BindConsultList()
    {
        BindList(Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id));      
    }

    private void getService()
    {
        IList<Cfjg_ServiceInfo> listService = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);
        if (listService.Count > 20)
        {
            IList<Cfjg_ServiceInfo> newListServices = new List<Cfjg_ServiceInfo>();
            for (int i = 0; i < 20; i++)
                newListServices.Add(listService[i]);
            this.rpService.DataSource = newListServices;
            this.rpService.DataBind();

        }
        else
        {
            this.rpService.DataSource = listService;
            this.rpService.DataBind();
        }
    }

    protected void btnCounsel_Click(object sender, EventArgs e)
    {
        // Required fields are checked in order; the first empty one writes an alert script and
        // returns, so nothing is saved.
        if (txtName.Text == "")
        {
            Response.Write("<script>alert('真实姓名不能为空！');</script>"); return;
        }
        if (txtLinkTel.Text == "")
        {
            Response.Write("<script>alert('联系电话不能为空！');</script>"); return;
        }
        if (txtAddress.Text == "")
        {
            Response.Write("<script>alert('地址不能为空！');</script>"); return;
        }
        if (txtContent.Text == "")
        {
            Response.Write("<script>alert('内容不能为空！');</script>"); return;
        }
        Cfjg_ConsultInfo cfr = new Cfjg_ConsultInfo();
        cfr.Name = this.txtName.Text;
        cfr.LinkTel = this.txtLinkTel.Text;
        cfr.Address = this.txtAddress.Text;
        cfr.Content = this.txtContent.Text;    
        // Only the date part is stored, so the time of day is dropped.
        cfr.RegistTime = DateTime.Now.Date;
        cfr.Cfjg = LoginCfjg;
       
        Cfjg_ConsultInfo con = Cfjg_ConsultInfoManager.AddCfjg_ConsultInfo(cfr);
        // A null result from AddCfjg_ConsultInfo is treated as a failed save.
        if (con != null)
        {
            // Navigating to counsel.aspx with the same id starts a fresh non-postback request,
            // which runs Page_Load again and rebinds the list.
            Response.Write("<script>alert('添加成功！');window.location.href='counsel.aspx?id=" + LoginCfjg.Id + "';</script>");
        }
        else
        {
            Response.Write("<script>alert('添加失败！');</script>");
        }
    }

    private void BindList(IList<Cfjg_ConsultInfo> consults)
    {
        if (consults == null)
        {
            rpConsult.DataSource = consults; rpConsult.DataBind();
            lblMessage.Text = "此机构暂无预约信息!";
            // The pager is hidden when there is nothing to page.
            AspNetPager1.Visible = false;
        }
        else
        {
            if (consults.Count == 0)
            {
                rpConsult.DataSource = consults; rpConsult.DataBind();
                lblMessage.Text = "此机构暂无预约信息!";
                AspNetPager1.Visible = false;
            }
            else
            {
                if (consults.Count > 0)
                {
                    // The pager is bound and shown before its paging values are read below.
                    AspNetPager1.DataBind();
                    AspNetPager1.Visible = true;
                    System.Web.UI.WebControls.PagedDataSource PData = new System.Web.UI.WebControls.PagedDataSource();
                    PData.DataSource = consults;
                    PData.AllowPaging = true;
                    PData.PageSize = this.AspNetPager1.PageSize;
                    // Converts the pager's one-based page number to the zero-based index that
                    // PagedDataSource uses; with 23 records and ten per page, pager page 3 shows
                    // items 20 to 22.
                    PData.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    AspNetPager1.RecordCount = consults.Count;
                    // The pager's page size is set to ten after PData has already read it.
                    AspNetPager1.PageSize = 10;
                    rpConsult.DataSource = PData;
                    rpConsult.DataBind();
                    this.lblMessage.Text = "";                    
                }
            }
        }
    }

    protected void AspNetPager1_PageChanged1(object sender, EventArgs e)
    {
        BindList(Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id));
    }
}
