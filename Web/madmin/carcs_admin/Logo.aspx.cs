/*
 * Lets a logged-in user view and replace a logo image kept under userImg/carImg. On the first
 * request only, Page_Load reads the Mo_AdminInfo from the session key LoginZalvetroUser and stores
 * it in view state as moAdmin. It also loads the first ZalvetroUserInfo for that admin into view
 * state as LoginZalvetro, so btnSub_Click can read both values on postback. btnSub_Click either
 * creates a new ZalvetroUserInfo with default fields and the new logo name, or updates the
 * existing one. The uploaded file is written to disk only after the add or update reports success.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class madmin_carcs_admin_Logo : System.Web.UI.Page
{
    /// <summary>
    /// Kept in view state because Page_Load fills it only on the first request. Null means the
    /// admin had no ZalvetroUserInfo row, which sends btnSub_Click down the add path.
    /// </summary>
    private Model.ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                return null;
            }
            return (Model.ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
    }
    /// <summary>
    /// The session admin, copied into view state on the first load. btnSub_Click treats null as not
    /// logged in, and its Id becomes part of the stored file name.
    /// </summary>
    private Model.Mo_AdminInfo moAdmin
    {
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
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }

            Model.Mo_AdminInfo moadmin = (Model.Mo_AdminInfo)Session["LoginZalvetroUser"];
            moAdmin = moadmin;
            // Only the first match is used. With no match, the page shows the noimg.jpg
            // placeholder and LoginZalvetro stays null.
            System.Collections.Generic.IList<Model.ZalvetroUserInfo> csccs = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(moadmin.Id);
            if (csccs.Count > 0)
            {
                LoginZalvetro = csccs[0];
                imgShow.ImageUrl = "../../userImg/carImg/" + LoginZalvetro.Logo;
            }
            else
            {
                imgShow.ImageUrl = "../../userImg/carImg/noimg.jpg";
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Both checks matter: the session can expire between requests, and moAdmin is null when
        // the first load stopped at the session check.
        if (Session["LoginZalvetroUser"] == null || moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (imgUpload.HasFile)
        {
            string imgname = Path.GetFileName(imgUpload.FileName);
            Random ran = new Random();
            // A number from 1 to 9999 goes into the file name, so two same-day uploads of the same
            // file name by one admin are less likely to overwrite each other.
            string ranstr = ran.Next(1, 10000).ToString();
            string imgUrl=null;

            // With no existing row, a new one is built from empty strings, zero counters, false
            // flags and the records with Id 1 for province, city and area, and is then added.
            if (LoginZalvetro == null)
            {
                LoginZalvetro = new Model.ZalvetroUserInfo();
                LoginZalvetro.BranchName = "";
                LoginZalvetro.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(1);
                LoginZalvetro.City = BLL.CityInfoManager.GetCityInfoById(1);
                LoginZalvetro.Area = BLL.AreaInfoManager.GetAreaInfoById(1);
                LoginZalvetro.Address = "";
                LoginZalvetro.LinkMen = "";
                LoginZalvetro.Url = "";
                LoginZalvetro.Fax = "";
                LoginZalvetro.LinkTel = "";
                LoginZalvetro.LinkMobile = "";
                LoginZalvetro.PostNum = 0;
                LoginZalvetro.Mo_Admin = moAdmin;
                LoginZalvetro.Introduce = "";
                LoginZalvetro.RegistTime = DateTime.Now.Date;
                LoginZalvetro.Click = 0;
                LoginZalvetro.IsFaithUser = false;
                LoginZalvetro.IsDiamondUser = false;
                LoginZalvetro.IsAuditing = false;
                LoginZalvetro.UserMoney = 0;
                if (imgUpload.HasFile)
                {
                    FileInfo fi = new FileInfo(imgUpload.FileName);
                    string extension = fi.Extension.ToLower();
                    // The extension is lower-cased before the comparison, so photo.JPG passes. Any
                    // other extension ends the request before anything is stored or saved.
                    if (extension != ".jpg" && extension != ".jpeg" && extension != ".png" && extension != ".bmp" && extension != ".gif")
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                        return;
                    }

                    // Date parts are not zero-padded. With month 3, day 5, random 42, admin Id 7
                    // and file a.png, the name is the year followed by 35427a.png.
                    imgUrl = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranstr + moAdmin.Id + imgname;
                    LoginZalvetro.Logo = imgUrl;
                }
                else
                {
                    LoginZalvetro.Logo = "noimg.jpg";
                }
                // The add returns an object or null. Only a non-null result leads to saving the
                // file and switching the preview.
                Model.ZalvetroUserInfo zalvetro = BLL.ZalvetroUserInfoManager.AddZalvetroUserInfo(LoginZalvetro);
                if (zalvetro != null)
                {
                    Response.Write("<script>alert('上传成功！');</script>");
                    if (imgUpload.HasFile)
                    {
                        // MapPath resolves the folder relative to this page, which matches the
                        // relative ImageUrl used for display.
                        string serverPath = Server.MapPath("../../userImg/carImg/");
                        imgUpload.SaveAs(serverPath + imgUrl);
                    }
                    imgShow.ImageUrl = "../../userImg/carImg/" + imgUrl;
                }
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                }
            }
            else
            {
                // Existing-row path: the same extension check and naming scheme apply, but the row
                // is updated in place.
                FileInfo fi = new FileInfo(imgUpload.FileName);
                string extension = fi.Extension.ToLower();
                if (extension != ".jpg" && extension != ".jpeg" && extension != ".png" && extension != ".bmp" && extension != ".gif")
                {
                    Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                    return;
                }

                imgUrl = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranstr + moAdmin.Id + imgname;
                LoginZalvetro.Logo = imgUrl;
                // A positive count means the update touched a row. Only then is the file written
                // and the preview pointed at it.
                int obj = BLL.ZalvetroUserInfoManager.UpdateZalvetroUserInfo(LoginZalvetro);
                if (obj > 0)
                {
                    Response.Write("<script>alert('上传成功！');</script>");
                    string serverPath = Server.MapPath("../../userImg/carImg/");
                    imgUpload.SaveAs(serverPath + imgUrl);
                    imgShow.ImageUrl = "../../userImg/carImg/" + imgUrl;
                }
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                }
            }
        }
        else
        {
            // Reached when the post carries no file, so nothing is stored.
            Response.Write("<script>alert('请上传您要选择成为您企业LOGO的图片后提交！');</script>");
            return;
        }
    }
}
