/*
 * Lists the Sq_liuyanban entries of the signed-in admin account with paging, shows a poster image
 * and nickname on each row, and deletes entries. The login flow keeps the account Id in ViewState
 * on the first request and reloads it by Id on postbacks. GetliuyanByCondition fetches every entry
 * and BindList pages them in memory, so a pager change simply rebuilds from the full list. A
 * successful delete sends the browser back to this page, which triggers a fresh first load.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using BLL;
using Model;
using Wuqi.Webdiyer;
public partial class madmin_user_admin_liuyanguanli : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        get
        {
            // Null when no Id is stored; otherwise the account is loaded anew on each read.
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["loginUser"]);
        }
        set
        {
            ViewState["loginUser"] = value.Id;
        }
    }
     /// <summary>
     /// Returns at most num characters: ("abcdef", 4) gives "abcd", and shorter strings come back
     /// unchanged. str must not be null, and num must be zero or more.
     /// </summary>
     public string substr(string str,int num)
    {
        string thestr = str;
        if (str.Length>num)
        {
            thestr = str.Substring(0, num);           
            
        }
        return thestr;
    }
     protected void Page_Load(object sender, EventArgs e)
     {
         if (!IsPostBack)
         {
             // The check happens only on first load; postbacks rely on the ViewState Id.
             if (Session["LoginUserAdmin"] == null)
             {
                 Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                 return;
             }
             else
             {
                 LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
                 GetliuyanByCondition();
             }
         }

     }

    /// <summary>
    /// Row handler: the hidden liuyanId value is used as a SydaniaUserInfo id. cy is used without a
    /// check, so each row's id must match an existing record.
    /// </summary>
    protected void OIDBliuyan(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        HiddenField hidd = (HiddenField)e.Item.FindControl("liuyanId");
        int ids = int.Parse(hidd.Value);
        Image liuyantouxiang = (Image)e.Item.FindControl("liuyantouxiang");
        Label liuyannicheng = (Label)e.Item.FindControl("liuyannicheng");
        SydaniaUserInfo cy = SydaniaUserInfoManager.GetSydaniaUserInfoById(ids);
        liuyantouxiang.ImageUrl = "../../userImg/cheyouImg/" + cy.Xingxianglogo;
        // The nickname is HTML-encoded before it goes into the label.
        liuyannicheng.Text = HttpUtility.HtmlEncode(cy.Nickname.ToString());        
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetliuyanByCondition();
    }

    private void BindList(IList<Sq_liuyanban> liuyans)
    {
        System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
        pds.DataSource = liuyans;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        // RecordCount is the full count, which the pager uses for its page total: 25 entries at
        // PageSize 10 make 3 pages, and page 3 shows 5.
        AspNetPager1.RecordCount = liuyans.Count;
        rptliuyan.DataSource = pds;
        rptliuyan.DataBind();
    }
    public void GetliuyanByCondition()
    {
        // LoginUser must not be null here, or reading Id throws.
        IList<Sq_liuyanban> liuyans = Sq_liuyanbanManager.GetSq_liuyanbanByMo_AdminInfo(LoginUser.Id);
        BindList(liuyans);
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int result = Sq_liuyanbanManager.DeleteSq_liuyanbanById(id);
        if (result>0)
        {
            // On success the page reloads as a new request, and Page_Load rebinds the list; on
            // failure the list is left as it is.
            Response.Write("<script>alert('删除成功!');window.location.href='liuyanguanli.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
}
