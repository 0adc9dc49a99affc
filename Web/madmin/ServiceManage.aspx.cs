/*
 * Lists the service records of the organisation linked to the logged-in admin in a paged repeater,
 * and lets each record be deleted. On the first request the session admin is matched to its first
 * organisation record, which is kept in ViewState. Page changes and deletes then run on postback
 * without reading the session again, and each page change re-queries the full list and slices out
 * one page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Model;
using BLL;

public partial class madmin_ServiceManage : System.Web.UI.Page
{
    //返回个人对象
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            // ViewState keeps the record across postbacks, so it is only looked up on the first
            // request; the stored type must be serializable for ViewState.
            if (this.ViewState["LoginCfjg"] == null)
            {
                return null;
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

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Mo_AdminInfo _admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
                // Only the first matching organisation is used if the admin has several.
                IList<CfjgUserInfo> Cfjgs = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(_admin.Id);
                if (Cfjgs.Count > 0)
                {
                    LoginCfjg = Cfjgs[0];
                }
                else
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='organ_admin/about.aspx';</script>");
                    return;
                }

                this.GetServiceList();
            }

        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetServiceList();
    }

    private void BindList(IList<Cfjg_ServiceInfo> ServiceList)
    {
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = ServiceList;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        // AspNetPager counts pages from 1 and PagedDataSource from 0: pager page 3 with page size
        // 10 gives index 2, rows 20 to 29.
        pds.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
        // RecordCount is the length of the whole list, from which the pager works out how many
        // pages it has.
        this.AspNetPager1.RecordCount = ServiceList.Count;
        this.rptService.DataSource = pds;
        this.rptService.DataBind();
    }
    public void GetServiceList()
    {
        IList<Cfjg_ServiceInfo> ServiceList = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);
        BindList(ServiceList);
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The button's CommandArgument is parsed as the id of the service to delete; a non-numeric
        // value makes int.Parse throw.
        int id = int.Parse(lnk.CommandArgument);
        int Count = Cfjg_ServiceInfoManager.DeleteCfjg_ServiceInfoById(id);

        if (Count > 0)
        {
            // On success the script reloads the page, so the list is rebuilt without the deleted
            // row.
            Response.Write("<script>alert('删除成功！');window.location.href='ServiceManage.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }

    }
}
