/*
 * Lists, in a paged repeater, the Sq_photoname records of the first SydaniaUserInfo linked to the
 * logged-in admin, ordered by descending Id. Page_Load copies the session admin into view state
 * before binding, and pager changes rebind from that copy, so LoginUser must be set before
 * GetxiangcesByCondition runs. Each row's picture comes from the first Sq_photo of that record,
 * with a fallback image when there is none. Delete and edit links carry the record Id in
 * CommandArgument.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_user_admin_xiangceguanli : System.Web.UI.Page
{
    private Model.Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)this.ViewState["loginUser"];
        }
        set
        {
            this.ViewState["loginUser"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            LoginUser = (Model.Mo_AdminInfo)Session["LoginUserAdmin"];
            GetxiangcesByCondition();
        }
    }
    /// <summary>
    /// Runs for each bound item: the Id in the xiangceId hidden field selects the Sq_photo list,
    /// and the first entry becomes the row image.
    /// </summary>
    protected void rptxiangceIDB(object sender, RepeaterItemEventArgs e)
    {
        Image xiangceimg = (Image)e.Item.FindControl("xiangceimg");
        HiddenField xiangceId = (HiddenField)e.Item.FindControl("xiangceId");
        int imgnameId = int.Parse(xiangceId.Value);
        IList<Sq_photo> photos = BLL.Sq_photoManager.GetSq_photoBySq_photoname(imgnameId);
        if (photos.Count > 0)
        {
            Model.Sq_photo photo = photos[0];
            xiangceimg.ImageUrl = "../../userImg/clubimg/" + photo.Photoimg;
        }
        else
        {
            xiangceimg.ImageUrl = "../../userImg/clubimg/clubnoimg.jpg";
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetxiangcesByCondition();
    }
    /// <summary>
    /// Paging happens in memory: the whole list is loaded, and PagedDataSource shows only the slice
    /// for the current page. AspNetPager1 counts pages from 1, hence the -1; e.g. page 2 with
    /// PageSize 10 shows items 10 to 19 counted from 0.
    /// </summary>
    private void BindList(IList<Model.Sq_photoname> xiangces)
    {
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = xiangces;
        ps.AllowPaging = true;
        ps.PageSize = AspNetPager1.PageSize;
        ps.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        // The pager works out its page count from the full list size.
        AspNetPager1.RecordCount = xiangces.Count;

        rptxiangce.DataSource = ps;
        rptxiangce.DataBind();
    }
    /// <summary>
    /// Only the first linked SydaniaUserInfo is used; when there is none, nothing is bound.
    /// </summary>
    public void GetxiangcesByCondition()
    {
        IList<SydaniaUserInfo> sydaniaUsers = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
        if (sydaniaUsers.Count > 0)
        {
            SydaniaUserInfo sydaniaUser = sydaniaUsers[0];
            IList<Model.Sq_photoname> xiangces = Sq_photonameManager.GetSq_photonameBySydaniaUserInfo(sydaniaUser.Id);

            // Bubble sort into descending Id order: each pass swaps adjacent pairs whose left Id
            // is smaller, e.g. Ids 3, 7, 5 become 7, 5, 3. The list is reordered in place through
            // its indexer.
            for (int i = 0; i < xiangces.Count - 1; i++)
            {
                for (int j = 0; j < xiangces.Count - i - 1; j++)
                {
                    Model.Sq_photoname temp = null;
                    if (xiangces[j].Id < xiangces[j + 1].Id)
                    {
                        temp = xiangces[j];
                        xiangces[j] = xiangces[j + 1];
                        xiangces[j + 1] = temp;
                    }
                }
            }
            BindList(xiangces);
        }
    }
    /// <summary>
    /// The record Id comes from the clicked link; the alert script then reloads the page, and that
    /// fresh request rebinds the list from scratch.
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkdelete = sender as LinkButton;
        int xiangceId = int.Parse(lnkdelete.CommandArgument);
        int isDeleted = BLL.Sq_photonameManager.DeleteSq_photonameById(xiangceId);
        if (isDeleted > 0)
        {
            Response.Write("<script>alert('删除成功！');window.location.href='xiangceguanli.aspx';</script>");
            rptxiangce.DataBind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');window.location.href='xiangceguanli.aspx';</script>");
        }
    }
    /// <summary>
    /// The record Id is passed unchanged to the edit page as imgId.
    /// </summary>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        Response.Redirect("Updatexiangce.aspx?imgId=" + lnk.CommandArgument);
    }
}
