/*
 * Lets a logged-in organisation admin upload a logo for the organisation record and shows the
 * current logo. Page_Load runs only on the first load. It takes the admin from session key
 * LoginCfjgUser, keeps that admin and the admin's first organisation record in view state, and
 * points imgShow at the stored logo. btnSub_Click reads only those view-state copies. If no record
 * was found, it creates one with default fields and the uploaded logo; otherwise it updates the
 * logo name on the existing record. In both cases the file is written to userImg/organImg only
 * after the database call reports success.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_organ_admin_Logo : System.Web.UI.Page
{
    /// <summary>
    /// Organisation record of the logged-in admin, kept in view state so it survives postbacks
    /// without a new lookup. Null means the first load found no record or no login. Objects stored
    /// in view state must be serializable.
    /// </summary>
    private Model.CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (Model.CfjgUserInfo)ViewState["LoginCfjg"];
            }
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    /// <summary>
    /// Admin taken from session on the first load. btnSub_Click treats null here as not logged in
    /// and does not read the session again.
    /// </summary>
    private Model.Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Mo_AdminInfo)ViewState["moAdmin"];
            }
        }
        set
        {
            ViewState["moAdmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session check and lookups run only on the first load; postbacks rely on the
        // view-state copies set here.
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            moAdmin = admin;
            System.Collections.Generic.IList<Model.CfjgUserInfo> cfjgList = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
            // Only the first record is used. With no record a placeholder image is shown and
            // LoginCfjg stays null, so the next submit creates a record.
            if (cfjgList.Count > 0)
            {
                LoginCfjg = cfjgList[0];
                 imgShow.ImageUrl="../../userImg/organImg/" + LoginCfjg.Logo;
            }
            else
            {
                imgShow.ImageUrl = "../../userImg/organImg/noimg.jpg";
            }
            
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (imgUpload.HasFile)
        {
            string saveStr = imgUpload.FileName;
            System.Random random = new Random();
            // The upper bound of Random.Next is exclusive, so this yields 1 to 9999 and only
            // lowers the chance of two uploads sharing a name.
            string picName = random.Next(1, 10000).ToString();
            string picURL = null;
            // No existing record, so one is built with empty or zero text and number fields,
            // entities looked up by id 1, the current admin as owner, IsAuditing true and both
            // user flags false.
            if (LoginCfjg == null)
            {
                LoginCfjg = new Model.CfjgUserInfo();
                LoginCfjg.BranchName = "";
                LoginCfjg.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(1);
                LoginCfjg.City = BLL.CityInfoManager.GetCityInfoById(1);
                LoginCfjg.Address = "";
                LoginCfjg.LinkMen = "";
                LoginCfjg.Url="";
                LoginCfjg.FaxNum="";
                LoginCfjg.Tel="";
                LoginCfjg.Mobile="";
                LoginCfjg.PostNum=0;
                LoginCfjg.Mo_Admin=moAdmin;
                LoginCfjg.IsAuditing=true;
                LoginCfjg.RegistTime=DateTime.Now.Date;
                LoginCfjg.Click=0;
                LoginCfjg.IsFaithUser=false;
                LoginCfjg.Area=BLL.AreaInfoManager.GetAreaInfoById(1);
                LoginCfjg.Introduce="";
                LoginCfjg.UnionNum=BLL.UnionNumInfoManager.GetUnionNumInfoById(1);
                LoginCfjg.IsDiamondUser=false;
                LoginCfjg.UserMoney=0;
                if (imgUpload.HasFile)
                {
                    System.IO.FileInfo pic = new System.IO.FileInfo(imgUpload.FileName);
                    String extend = pic.Extension.ToLower();
                    // Accepts .jpg, .jpeg, .png, .bmp or .gif in any letter case; anything else
                    // ends the request before a record is saved.
                    if (extend != ".jpg" && extend != ".jpeg" && extend != ".png" && extend != ".bmp" && extend != ".gif")
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                        return;
                    }
                    // The stored name joins year, month, day, the random number, the admin id and
                    // the original file name with no separators or zero padding. For example,
                    // month 1 day 12 and month 11 day 2 both give "112".
                    picURL = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + picName + moAdmin.Id + saveStr;
			        LoginCfjg.Logo=picURL;
                }
                else
                {
                    LoginCfjg.Logo = "noimg.jpg";
                }
		
                // The file is saved only after the insert returns a record, so a failed insert
                // leaves nothing on disk.
                Model.CfjgUserInfo newCfjg = BLL.CfjgUserInfoManager.AddCfjgUserInfo(LoginCfjg);
                if (newCfjg != null)
                {
                    Response.Write("<script>alert('上传成功！');</script>");
                    if (imgUpload.HasFile)
                    {
                        string serverPath = Server.MapPath("../../userImg/organImg/");
                        imgUpload.SaveAs(serverPath + picURL);
                    }
                    
                }
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                }
                return;
            }
            System.IO.FileInfo picNew = new System.IO.FileInfo(imgUpload.FileName);
            string extendNew = picNew.Extension.ToLower();
            if (extendNew != ".jpg" && extendNew != ".jpeg" && extendNew != ".png" && extendNew != ".bmp" && extendNew != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            // Existing record: the same naming scheme is used, and the new name replaces Logo on
            // the view-state copy before the update.
            picURL = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + picName + moAdmin.Id + saveStr;
            LoginCfjg.Logo = picURL;
            var cfjgUp = BLL.CfjgUserInfoManager.UpdateCfjgUserInfo(LoginCfjg);
            // The update result is treated as a count. Zero or less is reported as failure and no
            // file is written.
            if (cfjgUp > 0)
            {
                Response.Write("<script>alert('添加成功！');</script>");
                string serverPath = Server.MapPath("../../userImg/organImg/");
                imgUpload.SaveAs(serverPath + picURL);
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        else
        {
            // Reached when the form is submitted without choosing a file.
            Response.Write("<script>alert('请上传您要选择成为您企业LOGO的图片后提交！');</script>");
            return;
        }
    }
}
