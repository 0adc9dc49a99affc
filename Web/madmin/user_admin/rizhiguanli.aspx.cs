/*
 * Lists the logged-in admin's log entries in a paged repeater, newest first. Page_Load checks the
 * session admin and stores it in view state through LoginUser. GetrizhisByCondition then loads the
 * entries of the first user record linked to that admin, sorts them by descending Id and hands
 * them to BindList, which pages them for the pager and the repeater. Pager changes rebind the same
 * way. Row links either redirect to the edit page or delete the entry together with its comments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_user_admin_rizhiguanli : System.Web.UI.Page
{
    /// <summary>
    /// Set on first load; later postbacks, such as pager changes, read it back from view state.
    /// </summary>
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)this.ViewState["loginUser"];
            }
        }
        set { this.ViewState["loginUser"] = value; }
    }

    /// <summary>
    /// Returns at most num leading characters, so ("abcdef", 3) gives "abc"; shorter strings come
    /// back unchanged. str must not be null.
    /// </summary>
    public string substr(string str, int num)
    {
        string newstr = str;
        if (str.Length > num)
        {
            newstr = str.Substring(0, num);
        }
        return newstr;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            #region 验证登录用户是否合法
            if (Session["LoginUserAdmin"] == null)
            {
                // Returning here skips loading the list, and LoginUser stays unset.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>"); return;
            }
            else
            {
                this.LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            }
            #endregion
            this.GetrizhisByCondition();
        }

    }
    /// <summary>
    /// Each row carries its category id in a hidden field; the category is looked up by that id and
    /// its name is written to the row's label.
    /// </summary>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        HiddenField fenleiid = (HiddenField)e.Item.FindControl("fenleiid");
        int id1 = int.Parse(fenleiid.Value);
        Sq_rizhifenlei modinfo = Sq_rizhifenleiManager.GetSq_rizhifenleiById(id1);
        Label lblrizhi = (Label)e.Item.FindControl("lblrizhi");
        lblrizhi.Text = modinfo.Rizhifenlei.ToString();
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.GetrizhisByCondition();
    }
    private void BindList(IList<Sq_rizhi> rizhis)
    {
        PagedDataSource page = new PagedDataSource();
        page.DataSource = rizhis;
        page.AllowPaging = true;
        page.PageSize = AspNetPager1.PageSize;
        // The pager counts pages from 1 and PagedDataSource counts from 0, so pager page 2 with
        // PageSize 10 shows items 10 to 19.
        page.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        // The total count lets the pager work out how many page links to show.
        AspNetPager1.RecordCount = rizhis.Count;
        this.rptrizhi.DataSource = page;
        this.rptrizhi.DataBind();
    }
    public void GetrizhisByCondition()
    {
        // Needs LoginUser to be set; if no user record matches the admin, nothing is bound.
        IList<SydaniaUserInfo> cyhyu = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
        if (cyhyu.Count > 0)
        {
            SydaniaUserInfo cyhyi = cyhyu[0];
            IList<Sq_rizhi> rizhis = Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(cyhyi.Id);
            // Bubble sort that moves larger Ids forward: Ids 3,7,5 become 7,3,5 and then 7,5,3 in
            // the first pass, and the second pass swaps nothing.
            for (int i = 0; i < rizhis.Count-1; i++)
            {
                for (int j = 0; j < rizhis.Count-i-1; j++)
                {
                    Sq_rizhi rizhi = null;
                    if (rizhis[j].Id < rizhis[j+1].Id)
                    {
                        rizhi = rizhis[j];
                        rizhis[j] = rizhis[j + 1];
                        rizhis[j + 1] = rizhi;
                    }
                }
            }
            BindList(rizhis);
        }
        
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument holds the entry's Id, set when the row was bound.
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("Updaterizhi.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // The entry's comments are removed before the entry itself.
        Sq_rizhipinglunManager.DeleteSq_rizhipinglunBySq_rizhi(id);
        int result = Sq_rizhiManager.DeleteSq_rizhiById(id);
        // A positive count means a row was deleted; the script then reloads this page so the list
        // is rebuilt.
        if (result > 0)
        {
            
            Response.Write("<script>alert('删除成功!');window.location.href='rizhiguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>"); 

        }
    }
}
