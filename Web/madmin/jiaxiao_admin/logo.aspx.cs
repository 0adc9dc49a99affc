/*
 * Lets the logged-in admin upload a logo image and records its file name on the admin's detail
 * record. The first request loads the admin from session and the detail record into view state,
 * then shows the current logo or a placeholder. The submit postback reads both values from view
 * state. Submitting creates a detail record with blank fields when none exists and otherwise
 * updates the existing one. In both cases the uploaded file is saved under userImg/jiaxiaoImg only
 * after the database call succeeds.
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
using System.IO; 
public partial class madmin_jiaxiao_admin_logo : System.Web.UI.Page
{
    /// <summary>
    /// 汽车驾校信息对象
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] is null)
                return null;
            else
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// Copied from session on first load so the submit handler, which runs on postback, can attach
    /// the admin to a new record and use its id in the file name.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] is null)
                return null;
            else
                return (Mo_AdminInfo)ViewState["moAdmin"];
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
            if (Session["loginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo beltefenAdmin = (Mo_AdminInfo)Session["loginBeltefenUser"];
            moAdmin = beltefenAdmin;
            System.Collections.Generic.IList<BeltefenUserInfo> list1 = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(beltefenAdmin.Id);
            if (list1.Count > 0)
            {
                LoginBeltefen = list1[0];
                // Logo holds only a file name; the folder path is prefixed here.
                imgShow.ImageUrl = "../../userImg/jiaxiaoImg/" + LoginBeltefen.Logo;
            }
            else
            {
                imgShow.ImageUrl = "../../userImg/jiaxiaoImg/noimg.jpg";
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (imgUpload.HasFile)
        {
            string imgName = imgUpload.FileName;

            Random ran=new Random();
            // The upper bound of Random.Next is exclusive, so the number is 1 to 9999.
            int num=ran.Next(1,10000);
            string ranImgId = num.ToString();
            string PicPath = null;
            #region 如果是首次上传LOGO
            // No detail record was found on first load, so a new one is built with empty text,
            // zero counters, province and city id 1 and both flags off.
            if (LoginBeltefen is null)
            {
                LoginBeltefen = new BeltefenUserInfo();
                LoginBeltefen.BranchName = "";
                LoginBeltefen.Province = ProvinceInfoManager.GetProvinceInfoById(1);
                LoginBeltefen.City = CityInfoManager.GetCityInfoById(1);
                LoginBeltefen.Address = "";
                LoginBeltefen.LinkMen = "";
                LoginBeltefen.Fax = "";
                LoginBeltefen.LinkTel = "";
                LoginBeltefen.LinkMobile = "";
                LoginBeltefen.PostNum = 0;
                LoginBeltefen.Mo_Admin = moAdmin;
                LoginBeltefen.Introduce = "";
                LoginBeltefen.RegistTime = DateTime.Now.Date;
                LoginBeltefen.Click = 0;
                LoginBeltefen.IsFaithUser = false;
                LoginBeltefen.IsAuditing = false;
                if (imgUpload.HasFile)
                {                
                    FileInfo infoExtension = new FileInfo(imgUpload.FileName);
                    // FileInfo only parses the name here; lowering the extension lets "Photo.JPG"
                    // pass as ".jpg", while "a.pdf" is rejected.
                    string ext = infoExtension.Extension.ToLower();
                    if (ext != ".jpg" && ext != ".jpeg" && ext != ".png" && ext != ".bmp" && ext != ".gif")
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                        return;
                    }
                    // The name joins the year, the unpadded month and day, the random number, the
                    // admin id and the original file name; for example, month 3, day 7, random 42
                    // and admin id 5 put "37425" between the year and the original name.
                    PicPath = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranImgId + moAdmin.Id + imgName;
                    LoginBeltefen.Logo = PicPath;
                }
                else
                {
                    LoginBeltefen.Logo = "noimg.jpg";
                }
                // A non-null result means the insert worked; only then is the file written to
                // disk.
                BeltefenUserInfo beltefenInfo = BeltefenUserInfoManager.AddBeltefenUserInfo(LoginBeltefen);
                if (beltefenInfo is not null)
                {
                    Response.Write("<script>alert('上传成功！');window.location.href='right.html';</script>");
                    if (imgUpload.HasFile)
                    {
                        string NewDir = Server.MapPath("../../userImg/jiaxiaoImg/");
                        imgUpload.SaveAs(NewDir+PicPath);
                    }
                } 
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                }
                // Returning here keeps the first-upload path from falling into the update path
                // below.
                return;
            }
            #endregion
            #region 如果是再次上传LOGO
            // An existing record gets the same extension check and naming, but it is updated
            // rather than added; a result above zero counts as success.
            FileInfo infoExtension1 = new FileInfo(imgUpload.FileName);
            string ext1 = infoExtension1.Extension.ToLower();
            if (ext1 != ".jpg" && ext1 != ".jpeg" && ext1 != ".png" && ext1 != ".bmp" && ext1 != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            PicPath = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranImgId + moAdmin.Id + imgName;
            LoginBeltefen.Logo = PicPath;
            int updateBeltefenInfo = BeltefenUserInfoManager.UpdateBeltefenUserInfo(LoginBeltefen);
            if (updateBeltefenInfo > 0)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.html';</script>");
                string NewDir = Server.MapPath("../../userImg/jiaxiaoImg/");
                // The file is saved under the same generated name just stored in Logo, so the
                // image URL built on page load matches the file on disk.
                imgUpload.SaveAs(NewDir + PicPath);
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
            #endregion
        }
        else
        {
            Response.Write("<script>alert('请上传您要选择成为您企业LOGO的图片后提交！');</script>");
        }
    }
}
