/*
 * Adds a captioned image to the gallery of the logged-in admin's organisation. On the first load
 * only, Page_Load requires the session login and an existing organisation record and keeps the
 * first such record in view state. Without a record it sends the user to about.aspx.
 * btnRelease_Click checks the upload's extension, caption and size, creates a Cfjg_Img row, and
 * then saves the file and shows a preview only if the row was added.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_organ_admin_addImg : System.Web.UI.Page
{
    /// <summary>
    /// Null means the first load found no login or no record; the submit handler treats that as not
    /// logged in.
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
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            System.Collections.Generic.IList<Model.CfjgUserInfo> cList = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
            if (cList.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginCfjg = cList[0];
            // The preview stays hidden until an upload succeeds.
            imgShowNow.Visible = false;
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (LoginCfjg == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Without a file the click does nothing and writes no message.
        if (flImg.HasFile)
        {
            System.IO.FileInfo picURL = new System.IO.FileInfo(flImg.FileName);
            string extend = picURL.Extension.ToLower();

            if (extend != ".jpg" && extend != ".jpeg" && extend != ".png" && extend != ".bmp" && extend != ".gif")
            {
                Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                return;
            }
            if (txtImgIntro.Text.Trim()=="")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            // ContentLength is in bytes, and 4194304 is 4 × 1024 × 1024. Files over 4 MB are
            // refused; a file of exactly 4 MB passes.
            int picSize = flImg.PostedFile.ContentLength;
            if (picSize > 4194304)
            {
                Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                return;
            }
            System.Random random = new Random();
            // Yields 1 to 99999, because the upper bound is exclusive.
            string picName = random.Next(1, 100000).ToString();
            // The name is an underscore, then year, month and day without padding, the random
            // number, the owner's login name and the lowercased extension. Unlike Logo.aspx, the
            // original file name is not kept. The stored record must have Mo_Admin set.
            string picNewURL = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + picName + LoginCfjg.Mo_Admin.LoginName + extend;//图片名
            Model.Cfjg_Img img = new Model.Cfjg_Img();
            img.Cfjg = LoginCfjg;
            img.ImgUrl = picNewURL;
            img.Intro = txtImgIntro.Text.Trim();
           
            // A null result means failure. The file is written only after a successful add, so a
            // failed add leaves no file on disk.
            var move = BLL.Cfjg_ImgManager.AddCfjg_Img(img);

            if (move == null)
            {
                Response.Write("<script>alert('添加失败！');</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('添加成功！');</script>");
                string serverPath = Server.MapPath("../../userImg/organImg/");//图片路径
                flImg.SaveAs(serverPath + picNewURL);
                imgShowNow.Visible = true;
                imgShowNow.ImageUrl = "../../userImg/organImg/" + picNewURL;
            }
        }
    }
}
