/*
 * Adds one photo to an album of the logged-in member. The first GET reads the admin from the
 * session, keeps it in view state as LoginUser, looks up the member profile linked to that admin
 * and fills the album list, or sends the user to cjxiangce.aspx when no album exists. On submit
 * the upload is checked for an image extension and a 4 MB limit, given a generated name, recorded
 * through Sq_photoManager and only then written to userImg/clubimg.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using System.IO;

public partial class madmin_user_admin_xiangce : System.Web.UI.Page
{
    /// <summary>
    /// Set only on the first GET; btnSub_Click reads its Id and LoginName from view state, so it
    /// needs that first request to have completed.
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


    
    protected void Page_Load(object sender, EventArgs e)
    {
        if(!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];

                // Only the first profile linked to the admin is used; with none, the album list
                // stays empty.
                IList<SydaniaUserInfo> cheyoulist = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
                if (cheyoulist.Count > 0)
                {
                    SydaniaUserInfo cheyou = cheyoulist[0];
                    IList<Sq_photoname> photonameList = Sq_photonameManager.GetSq_photonameBySydaniaUserInfo(cheyou.Id);
                    if(photonameList.Count==0)
                    {
                        Response.Write("<script>alert('请先创建相册!');window.location.href='cjxiangce.aspx';</script>");
                        return;
                    }
                    DropDownList1.DataSource = photonameList;
                    DropDownList1.DataTextField = "photoname";
                    // The Id values bound here are parsed back to int in btnSub_Click to fetch the
                    // chosen album.
                    DropDownList1.DataValueField = "Id";
                    DropDownList1.DataBind();


                }


            }




        }



    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginUserAdmin"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        if (imgUpload.HasFile)
        {
            FileInfo fi = new FileInfo(imgUpload.FileName);
            string extension = fi.Extension.ToLower();
            // The extension comes from the client file name and is lower-cased first, so PHOTO.JPG
            // passes.
            if (!extension.Equals(".jpg") && !extension.Equals(".jpeg") && !extension.Equals(".png")
                && !extension.Equals(".bmp") && !extension.Equals(".gif"))
            {
                Response.Write("<script>alert('对不起,您上传的图片格式不正确!');</script>");
                return;
            }
            int length = imgUpload.PostedFile.ContentLength;
            // ContentLength is in bytes; the limit is 4,194,304 bytes.
            if (length > 1024 * 1024 * 4)
            {
                Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                return;
            }
            Random random = new Random();
            string id = random.Next(1, 100000).ToString();
            // Month and day are not zero-padded, so month 1 day 12 and month 11 day 2 both give
            // 112; a random number from 1 to 99,999 and the login name follow before the
            // extension.
            string imageName = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + id + LoginUser.LoginName + extension;

            Sq_photo photo = new Sq_photo();
            photo.Imgname = photoname.Text .Trim ();
            photo.Photoname = Sq_photonameManager.GetSq_photonameById(int.Parse(DropDownList1.SelectedValue));
            Sq_photoname s = Sq_photonameManager.GetSq_photonameById(int.Parse(DropDownList1.SelectedValue));
            // The photo takes the class of the album it is placed in.
            photo.Photoclass = s.Photoclass;
            photo.Photodata = DateTime.Now.Date;
            IList<SydaniaUserInfo> cheyourlist = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(LoginUser.Id);
            if (cheyourlist.Count > 0)
            {
                SydaniaUserInfo cheyou = cheyourlist[0];
                photo.Cheyou = cheyou;


            }

            photo.Photoimg = imageName;
            object resultObj = Sq_photoManager.AddSq_photo(photo);
            // A null result means the insert failed; no file has been written at this point.
            if (resultObj == null)
            {
                Response.Write("<script>alert('添加失败！');window.location.href='xiangce.aspx';</script>");
                return;
            }

            
            Response.Write("<script>alert('添加成功！');window.location.href='xiangceguanli.aspx';</script>");
            // The file is written only after the record was added, under the same generated name
            // stored in Photoimg; the path is relative to this page's folder.
            string newPath = Server.MapPath("../../userImg/clubimg/");
            imgUpload.SaveAs(newPath + imageName);
        }

    }
}
