/*
 * Edits the name and album of one photo that belongs to the logged-in admin. On the first GET,
 * Page_Load reads the admin from session and keeps only its Id in ViewState. It fills the album
 * drop-down from the admin's first SydaniaUserInfo, then loads the photo named by photoId and
 * checks ownership before filling the form. The photo object itself stays in ViewState, so
 * btnSave_Click on postback edits that copy and saves it with Sq_photoManager.UpdateSq_photo.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BLL;
using Model;
using System.Collections.Generic;

public partial class madmin_user_admin_Updatephoto : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        // Only the Id is kept in ViewState, and each read fetches the admin again through
        // Mo_AdminInfoManager. It returns null until the setter has run on the first load.
        get
        {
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

    private Sq_photo photos
    {
        get
        {
            if (ViewState["photos"] == null)
            {
                return null;
            }
            return (Sq_photo)ViewState["photos"];
        }
        set
        {
            // The whole Sq_photo is stored here, so its type must be serializable for ViewState to
            // carry it across the postback.
            ViewState["photos"] = value;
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
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
                if (Request.QueryString["photoId"] == null)
                {
                    Response.Redirect("photolist.aspx");
                    return;
                }
               


                IList<SydaniaUserInfo> sydaniaUserInfos = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
                if (sydaniaUserInfos.Count > 0)
                {
                    SydaniaUserInfo cy = sydaniaUserInfos[0];
                    IList<Sq_photoname> photonames = Sq_photonameManager.GetSq_photonameBySydaniaUserInfo(cy.Id);
                    DropDownList1.DataSource = photonames;
                    DropDownList1.DataTextField = "photoname";
                    DropDownList1.DataValueField = "Id";
                    DropDownList1.DataBind();
                }
                photos = Sq_photoManager.GetSq_photoById(int.Parse(Request.QueryString["photoId"]));
                // Sends the user away unless the photo exists, has a Cheyou, and that Cheyou's
                // Mo_Admin has the logged-in admin's Id. Clearing photos first keeps another
                // user's record out of ViewState.
                if (photos == null || photos.Cheyou == null || photos.Cheyou.Mo_Admin.Id != LoginUser.Id)
                {
                    photos = null;
                    Response.Redirect("xiangceguanli.aspx");
                    return;
                }
                photoname.Text = photos.Imgname;
                Sq_photoname phonames = Sq_photonameManager.GetSq_photonameById(photos.Photoname.Id);
                DropDownList1.SelectedValue = phonames.Id.ToString();
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        photos.Imgname = photoname.Text;
        // Only the Id on the existing Photoname object is replaced with the chosen value, and its
        // other fields stay as loaded.
        photos.Photoname.Id = int.Parse(DropDownList1.SelectedValue);
       int result= Sq_photoManager.UpdateSq_photo(photos);
       if (result>0)
       {
           Response.Write("<script>alert('编辑成功！');</script>");
       }
       else
       {
           Response.Write("<script>alert('编辑失败！');</script>");
       }
    }
}
