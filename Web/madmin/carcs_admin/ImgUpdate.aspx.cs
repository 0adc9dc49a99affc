/*
 * Lets a logged-in member edit one of their own images. On first load the image is read by the
 * imgId query value and kept in ViewState only if it belongs to the session's Mo_AdminInfo;
 * otherwise the page redirects to mien.aspx. The release handler repeats that ownership check
 * against the ViewState copy. It then validates any upload, requires a non-empty intro and updates
 * the record, and it saves the new file only after the update succeeds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;

public partial class madmin_carcs_admin_ImgUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Null when nothing is stored, so callers must check it before use, as both handlers do.
    /// </summary>
    private Zalvetro_Img RequestImg
    {
        get
        {
            if (ViewState["requestImg"] == null)
                return null;
            return (Zalvetro_Img)ViewState["requestImg"];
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
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["imgId"] == null)
            {
                Response.Write("<script>alert('您未选择要查看或者修改的图片');</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["imgId"].ToString());
            RequestImg = Zalvetro_ImgManager.GetZalvetro_ImgById(id);
            // Access needs an existing image with an owning Zalvetro record whose Mo_Admin id
            // equals the session user's id; any other case clears the stored image.
            if (RequestImg == null || RequestImg.Zalvetro == null || RequestImg.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
            {
                RequestImg = null;
                Response.Redirect("mien.aspx");
                return;
            }
            imgShow.ImageUrl = "../../userImg/carImg/" + RequestImg.ImgUrl;
            txtIntro.Text = RequestImg.Intro;
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (RequestImg == null || RequestImg.Zalvetro == null || RequestImg.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        string newImgUrl = "";
        // Work happens only if a file is posted or the trimmed intro differs from the stored one;
        // otherwise the user is told nothing changed.
        if (flImg.HasFile || txtIntro.Text.Trim() != RequestImg.Intro)
        {
            if (flImg.HasFile)
            {
                System.IO.FileInfo file = new System.IO.FileInfo(flImg.FileName);
                string strRight = file.Extension.ToLower();
                if (strRight != ".jpg" && strRight != ".jpeg" && strRight != ".png" && strRight != ".bmp" && strRight != ".gif")
                {
                    Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                    return;
                }
                int intlength = flImg.PostedFile.ContentLength;
                // 4194304 bytes is 4 MB, the limit named in the alert.
                if (intlength > 4194304)
                {
                    Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                    return;
                }
                Random ro = new Random();
                string imgRo = ro.Next(1, 100000).ToString();
                // The name is '_' followed by year, month and day unpadded, a random number from 1
                // to 99999, the owner's login name and the lowercase extension. The client's own
                // file name is not used.
                newImgUrl = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                + imgRo + RequestImg.Zalvetro.Mo_Admin.LoginName + strRight;
                RequestImg.ImgUrl = newImgUrl;
            }
            // The intro check comes after ImgUrl is set, yet an empty intro still returns before
            // any update or file save.
            if (txtIntro.Text.Trim()=="")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            RequestImg.Intro = txtIntro.Text.Trim();
            int result = Zalvetro_ImgManager.UpdateZalvetro_Img(RequestImg);
            if (result <= 0)
            {
                Response.Write("<script>alert('修改失败！');</script>");
                return;
            }
            Response.Write("<script>alert('修改成功！');window.location.href='mien.aspx';</script>");
            if (flImg.HasFile)
            {
                string filepath = Server.MapPath("../../userImg/carImg/");
                flImg.SaveAs(filepath + newImgUrl);
                imgShow.ImageUrl = filepath + newImgUrl;
            }
        }
        else
        {
            Response.Write("<script>alert('您未对图片做任何修改！');</script>");
            return;
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("mien.aspx");
    }
}
