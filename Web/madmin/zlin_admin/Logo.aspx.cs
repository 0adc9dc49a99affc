/*
 * Lets a logged-in admin, found in the session under LoginZlinUser, upload a logo image for their
 * SelrolioUserInfo record and shows a preview of the current one. On the first request Page_Load
 * looks up the record for the admin's Id, stores it and the admin in ViewState through
 * LoginSelrolio and moAdmin, and points imgShow at the stored logo or at noimg.jpg. On submit,
 * btnSub_Click creates a new record with default fields if none was stored, or updates the stored
 * one. Both paths check the file extension against the same five image types before anything is
 * written. The uploaded file is saved under userImg/zlinImg only after the business layer reports
 * success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;
using System.IO;

public partial class madmin_zlin_admin_Logo : System.Web.UI.Page
{
    #region    字段
    /// <summary>
    /// 获得或设置,登录的企业账户
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        // Kept in ViewState so the record loaded on the first request is still there on the upload
        // postback. Null means the admin had no record, and that sends btnSub_Click down the
        // insert path. Objects kept in ViewState must be serializable.
        get
        {
            if (ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)ViewState["LoginSelrolio"];
        }
        set
        {
            ViewState["LoginSelrolio"] = value;
        }
    }
    /// <summary>
    /// 获得或设置,是登录的企业管理员
    /// </summary>
    private Model.Mo_AdminInfo moAdmin
    {
        // Set only in the first-request branch of Page_Load. btnSub_Click reads it on the postback
        // as the new record's owner and as part of the file name, so it depends on ViewState
        // carrying it across.
        get
        {
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)ViewState["moAdmin"];
        }
        set
        {
            ViewState["moAdmin"] = value;
        }
    }
    #endregion

    #region    事件
    /// <summary>
    /// 页面加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request; on postbacks the page reuses the values already in
        // ViewState.
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                // The alert-and-redirect script is written into the response and return skips the
                // lookup, but the rest of the page still renders.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["loginZlinUser"];
            moAdmin = admin;
            // When several records come back, only the first one is used.
            IList<Model.SelrolioUserInfo> selrolioList = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);
            if (selrolioList.Count > 0)
            {
                LoginSelrolio = selrolioList[0];
                // Logo holds only a file name; this folder is put in front of it, and it matches
                // the folder that Server.MapPath resolves when the file is saved.
                imgShow.ImageUrl = @"../../userImg/zlinImg/" + LoginSelrolio.Logo;
            }
            else
            {
                imgShow.ImageUrl = @"../../userImg/zlinImg/noimg.jpg";
            }
        }
    }
    /// <summary>
    /// 上传
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // With no file chosen, control falls through to the prompt at the end of the method.
        if (imgUpload.HasFile)
        {
            // Path.GetFileName removes any client-side directory part and leaves just a name such
            // as a.png.
            string photoName = Path.GetFileName(imgUpload.FileName);

            Random rnd = new Random();
            // Next(1, 10000) gives a value from 1 to 9999, which goes into the file name to make
            // clashes between uploads less likely.
            string str_rnd = rnd.Next(1, 10000).ToString();
            string newPhotoName = null;

            if (LoginSelrolio == null)
            {
                LoginSelrolio = new Model.SelrolioUserInfo();
                LoginSelrolio.BranchName = "";
                LoginSelrolio.Province = ProvinceInfoManager.GetProvinceInfoById(1);
                LoginSelrolio.City = CityInfoManager.GetCityInfoById(1);
                LoginSelrolio.Address = "";
                LoginSelrolio.LinkMen = "";
                LoginSelrolio.Fax = "";
                LoginSelrolio.LinkTel = "";
                LoginSelrolio.LinkMobile = "";
                LoginSelrolio.PostNum = 0;
                LoginSelrolio.Mo_Admin = moAdmin;
                LoginSelrolio.Introduce = "";
                LoginSelrolio.RegistTime = DateTime.Now.Date;
                LoginSelrolio.Click = 0;
                LoginSelrolio.IsFaithUser = false;
                LoginSelrolio.IsAuditing = false;

                if (imgUpload.HasFile)
                {
                    // FileInfo is used only to read the extension, and ToLower makes the check
                    // case-insensitive, so A.JPG passes as .jpg.
                    FileInfo logoFile = new FileInfo(imgUpload.FileName);
                    string logoType = logoFile.Extension.ToLower();
                    if (logoType != ".jpg" && logoType != ".jpeg" && logoType != ".png" && logoType != ".bmp" && logoType != ".gif")
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                        return;
                    }
                    // Year, month and day are joined without zero padding, then come the random
                    // value, the admin Id and the original name; with random 42 and Id 7, an
                    // upload named a.png ends in 427a.png.
                    newPhotoName = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + str_rnd + moAdmin.Id + photoName;
                    LoginSelrolio.Logo = newPhotoName;
                }
                else
                {
                    LoginSelrolio.Logo = "noimg.jpg";
                }
                // A non-null return from the insert is treated as success.
                SelrolioUserInfo theSelrolioUserInfo = SelrolioUserInfoManager.AddSelrolioUserInfo(LoginSelrolio);
                if (theSelrolioUserInfo != null)
                {
                    Response.Write("<script>alert('上传成功！');window.location.href='right.aspx';</script>");
                    // The file is written to disk only after the insert succeeds, and it uses the
                    // same generated name that was stored in Logo.
                    if (imgUpload.HasFile)
                    {
                        string path = Server.MapPath(@"../../userImg/zlinImg/");
                        imgUpload.SaveAs(path + newPhotoName);
                    }
                    return;
                }
                Response.Write("<script>alert('上传失败！');</script>");
                return;

            }
            else
            {
                FileInfo logoFile = new FileInfo(imgUpload.FileName);
                string logoType = logoFile.Extension.ToLower();
                if (logoType != ".jpg" && logoType != ".jpeg" && logoType != ".png" && logoType != ".bmp" && logoType != ".gif")
                {
                    Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                    return;
                }
                newPhotoName = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + str_rnd + moAdmin.Id + photoName;
                LoginSelrolio.Logo = newPhotoName;

                // Only Logo changes on the stored record before the update, and a non-null result
                // counts as success.
                object result = SelrolioUserInfoManager.UpdateSelrolioUserInfo(LoginSelrolio);
                if (result != null)
                {
                    Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                    string path = Server.MapPath(@"../../userImg/zlinImg/");
                    // The file is saved only when the update succeeded, so a failed update leaves
                    // no new file behind.
                    imgUpload.SaveAs(path + newPhotoName);
                    return;
                }
                Response.Write("<script>alert('添加失败！');</script>");
                return;
            }
        }
        // Reached only when no file was chosen.
        Response.Write("<script>alert('请上传您要选择成为您企业LOGO的图片后提交！');</script>");
    }
    #endregion

}
