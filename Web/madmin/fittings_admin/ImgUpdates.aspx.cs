/*
 * Lets a logged-in admin view and edit one image record. Page_Load loads the record named by the
 * imgId query value and keeps it in ViewState only if its Pjyps owner belongs to the session
 * admin. btnRelease_Click checks that ownership again and can swap in a new upload under a
 * generated name. It updates the record through Pjyps_ImgManager and writes the file to disk only
 * after the update succeeds.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TorrolinExtInterface;
using Model;
using BLL;
public partial class madmin_fittings_admin_ImgUpdates : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so the record survives postbacks from Page_Load to btnRelease_Click, which
    /// needs Pjyps_Img to be serializable; reads null until a record has been accepted.
    /// </summary>
    private Pjyps_Img RequestImg
    {
        get
        {
            if (ViewState["requestImg"] == null)
            {
                return null;
            }
            return (Pjyps_Img)ViewState["requestImg"];
        }
        set
        {
            ViewState["requestImg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["imgId"] == null)
            {
                Response.Write("<script>alert('您未选择要查看或者修改的图片');</script>");
            }
            else
            {
                // int.Parse throws on a non-numeric imgId.
                int imgId = int.Parse(Request.QueryString["imgId"].ToString());
                RequestImg = Pjyps_ImgManager.GetPjyps_ImgById(imgId);
                // The image must exist and have a Pjyps owner whose Mo_Admin Id equals the session
                // user's Id; otherwise the stored copy is cleared before redirecting.
                if (RequestImg == null || RequestImg.Pjyps == null || RequestImg.Pjyps.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
                {
                    RequestImg = null;
                    Response.Redirect("mien.aspx");
                    return;
                }
                this.imgShow.ImageUrl = "../../userImg/pjypsImg/" + RequestImg.ImgUrl;
                this.txtIntro.Text = RequestImg.Intro;
            }
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginPjypsUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Checked again because the postback works on the ViewState copy.
        if (RequestImg == null || RequestImg.Pjyps == null || RequestImg.Pjyps.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }

        string filePath=null;
        // Goes on only when a file was chosen or the trimmed intro differs from the stored one.
        if (flImg.HasFile || txtIntro.Text.Trim()!=RequestImg.Intro)
        {
            if (flImg.HasFile)
            {
                #region 产生新的文件路径
                FileInfo upfile = new FileInfo(flImg.FileName);
                string hz = upfile.Extension.ToLower();
                if (hz != ".jpg" && hz != ".jpeg" && hz != ".png" && hz != ".bmp" && hz != ".gif")
                {
                    Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                    return;
                }
                int fileContentLength = flImg.PostedFile.ContentLength;
                // The limit is 4 * 1024 * 1024 = 4194304 bytes, and a file of exactly that size
                // passes.
                if (fileContentLength > 1024 * 1024 * 4)
                {
                    Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                    return;
                }
                Random r = new Random();
                string filePres = (r.Next(1, 100000)).ToString();
                // The name is "_", then year, month and day digits, a random 1..99999, the owner's
                // login name and the extension; random 42, login "abc" and ".png" give a name
                // ending "42abc.png".
                filePath = "_" + System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + filePres + RequestImg.Pjyps.Mo_Admin.LoginName + hz;
                RequestImg.ImgUrl = filePath;
            }
            #endregion

            if (txtIntro.Text.Trim()=="")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            RequestImg.Intro = txtIntro.Text.Trim();
            // The record, with any new ImgUrl, is written before the file; a result above zero
            // counts as success.
            int upImgId = Pjyps_ImgManager.UpdatePjyps_Img(RequestImg);

            

            if (upImgId > 0)
            {
                Response.Write("<script>alert('修改成功！');</script>");
                if (flImg.HasFile)
                {
                    string path = Server.MapPath("../../userImg/pjypsImg/");
                    flImg.SaveAs(path + filePath);
                    imgShow.ImageUrl = "../../userImg/pjypsImg/" + filePath;
                }
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }

        }
        else
        {
            Response.Write("<script>alert('您未对图片做任何修改！');</script>");
        }

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("mien.aspx");
    }
}
