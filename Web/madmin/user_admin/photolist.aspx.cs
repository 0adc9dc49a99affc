using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using Wuqi.Webdiyer;

public partial class madmin_user_admin_photolist : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so that postbacks such as paging and deletes can reuse the admin captured
    /// on first load; it is null until Page_Load sets it.
    /// </summary>
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)ViewState["loginUser"];
            }


        }
        set { ViewState["loginUser"] = value; }



    }

    /// <summary>
    /// Id of the album whose photos are listed. It is set from the query string on first load and
    /// read back from ViewState on postbacks, and is 0 before that.
    /// </summary>
    private int photoId
    {
        get
        {
            if (ViewState["photoId"] == null)
            {
                return 0;
            }
            else
            {
                return (int)ViewState["photoId"];
            }


        }
        set { ViewState["photoId"] = value; }

    
    }

    
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and ownership checks run only on the first request; postbacks rely on the
        // values saved in ViewState.
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            // int.Parse throws if photonameId is missing or not a number.
            photoId = int.Parse(Request.QueryString["photonameId"]);
            Sq_photoname photoname = Sq_photonameManager.GetSq_photonameById(photoId);
            // Only the admin linked to the album's Cheyou may view it; a missing album or any
            // other admin is redirected to the album list.
            if (photoname == null || photoname.Cheyou == null || photoname.Cheyou.Mo_Admin.Id != LoginUser.Id)
            {
                Response.Redirect("xiangceguanli.aspx");
                return;
            }
            GetphotosByCondition();
        }

    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetphotosByCondition();
    }

    

    private void BindList(IList<Sq_photo> photos)
    {
        PagedDataSource source = new PagedDataSource();
        source.DataSource = photos;
        source.AllowPaging = true;
        source.PageSize = AspNetPager1.PageSize;
        // AspNetPager counts pages from 1 while PagedDataSource counts from 0. Example: pager page
        // 2 with PageSize 10 shows items 10 to 19.
        source.CurrentPageIndex = AspNetPager1.CurrentPageIndex -1;
        // RecordCount is the full list size, which the pager uses to draw its page links.
        AspNetPager1.RecordCount = photos.Count;
        rptphotos.DataSource = source;
        rptphotos.DataBind();
    }

    public void GetphotosByCondition()
    {
        IList<Sq_photo> photos = Sq_photoManager.GetSq_photoBySq_photoname(photoId);
        // Bubble sort by Id, largest first. Example: ids 3, 7, 5 become 7, 5, 3.
        for (int i = 0; i < photos.Count - 1; i++)
        {
            for (int j = 0; j < photos.Count - i - 1; j++)
            {
                Sq_photo photo = null;
                if (photos[j].Id < photos[j + 1].Id)
                {
                    photo = photos[j];
                    photos[j] = photos[j + 1];
                    photos[j + 1] = photo;
                }
            }
        }

        BindList(photos);

    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        int id = int.Parse(lnkBtn.CommandArgument);
        int result = Sq_photoManager.DeleteSq_photoById(id);
        // A positive count means a row was deleted; the list is then reloaded so the page and
        // pager reflect the removal.
        if (result > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            GetphotosByCondition();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }

    

    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        // Passes the button's CommandArgument on as the photoId parameter of the edit page.
        Response.Redirect("Updatephoto.aspx?photoId=" + lnkBtn.CommandArgument);
    }
}
