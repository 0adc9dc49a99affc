/*
 * Lets a logged-in admin replace a Beltefen gallery image, its short description, or both.
 * Page_Load runs on the first request only: it checks the login, loads the image named by the
 * imgId query value and checks that the admin owns it. It then keeps the record in ViewState
 * through RequestImg. btnRelease_Click reads the record back from ViewState on the postback and
 * repeats the checks. It validates any new file, writes the changes through
 * BLL.Beltefen_ImgManager, and only then saves the uploaded file to disk.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class madmin_jiaxiao_admin_ImgUpdates : System.Web.UI.Page
{
    //全局变量:要修改的Jsxx_Img
    private Model.Beltefen_Img RequestImg
    {
        // Keeps the record in ViewState so that the click handler's postback can still reach it.
        // Returns null when nothing was stored, as happens when the ownership check in Page_Load
        // fails.
        get
        {
            if (this.ViewState["requestImg"] == null)
            {
                return null;
            }
            return (Model.Beltefen_Img)this.ViewState["requestImg"];
        }
        set
        {
            this.ViewState["requestImg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading and checks run only on the first request. On postbacks the record comes from
        // ViewState, and the form fields keep what the user typed.
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["imgId"] == null)
            {
                Response.Write("<script>alert('您未选择要查看或者修改的图片');</script>");
                return;
            }
            int imgId = int.Parse(Request.QueryString["imgId"].ToString());
            this.RequestImg = BLL.Beltefen_ImgManager.GetBeltefen_ImgById(imgId);
            // Only an image whose Beltefen record is administered by the logged-in admin may be
            // edited: Mo_Admin.Id is compared with the Id of the session's Mo_AdminInfo. Clearing
            // RequestImg before redirecting keeps a foreign record out of ViewState.
            if (this.RequestImg == null || this.RequestImg.Beltefen == null || this.RequestImg.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                this.RequestImg = null;
                Response.Redirect("mien.aspx");
                return;
            }
            // The stored ImgUrl is only a file name, so the folder path is prefixed here relative
            // to this page.
            this.imgShow.ImageUrl = "../../userImg/jiaxiaoImg/" + this.RequestImg.ImgUrl;
            this.txtIntro.Text = this.RequestImg.Intro;
        }
    }

    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["loginBeltefenUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Page_Load checks only on the first request, so the click repeats the login and ownership
        // checks. RequestImg is null here if that first check failed.
        if (this.RequestImg == null || this.RequestImg.Beltefen == null || this.RequestImg.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        //保存修改后的图片URL(之所以单独保存，是为了图片上传之后再修改数据库时方便添加)
        string imgURL = null;
        // Goes ahead when a file was chosen or the trimmed intro differs from the stored one. An
        // intro that differs only by surrounding spaces counts as unchanged and ends at the final
        // "no change" message.
        if (flImg.HasFile || this.txtIntro.Text.Trim() != this.RequestImg.Intro)
        {
            if (flImg.HasFile)
            {
                // Only the extension of the client-side file name is checked, after lower-casing,
                // so photo.JPG passes as .jpg.
                FileInfo aa = new FileInfo(flImg.FileName);
                string imgType = aa.Extension.ToLower();
                if (imgType != ".jpg" && imgType != ".jpeg" && imgType != ".png" && imgType != ".bmp" && imgType != ".gif")
                {
                    Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                    return;
                }
                //判断上传图片的大小不得大于4M,2097152是代表2M的大小
                int Size = flImg.PostedFile.ContentLength;
                // 2097152 * 2 = 4194304 bytes; a file of exactly that size is still accepted.
                if (Size > 2097152 * 2)
                {
                    Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                    return;
                }
                //重新生成图片的URL(采用"年月日_随机十万以内的随机数_登录用户名.jpg"的格式来保存数据库中和页面中所要显示的那些图片)
                Random randomObj = new Random();
                // Next(1, 100000) returns 1 to 99999, since the upper bound is exclusive. With
                // random 4521, login name abc and a .png file, the name is "_", then the unpadded
                // year, month and day digits, then "4521abc.png".
                string randomStr = randomObj.Next(1, 100000).ToString();
                imgURL = "_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + randomStr + this.RequestImg.Beltefen.Mo_Admin.LoginName + imgType;
                // The new name is set on the record before the database update so that the update
                // stores it.
                this.RequestImg.ImgUrl = imgURL;
            }
            if (this.txtIntro.Text.Trim() == "")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            this.RequestImg.Intro = this.txtIntro.Text.Trim();
            //进行数据库的修改操作
            int imgId = BLL.Beltefen_ImgManager.UpdateBeltefen_Img(this.RequestImg);
            // A result of zero or less from the update means the row was not changed.
            if (imgId <= 0)
            {
                Response.Write("<script>alert('修改失败！');</script>");
                return;
            }
            Response.Write("<script>alert('修改成功！');window.location.href='mien.aspx';</script>");
            //保存图片并显示相应的路径
            if (this.flImg.HasFile)
            {
                // The file is written only after the update succeeds, under the same name just
                // stored in ImgUrl, so a rejected update leaves no new file behind.
                string saveFilePath = Server.MapPath("../../userImg/jiaxiaoImg/");
                this.flImg.SaveAs(saveFilePath + imgURL);
                this.imgShow.ImageUrl = saveFilePath + imgURL;
            }
            Response.Redirect("mien.aspx");
            return;
        }
        Response.Write("<script>alert('您未对图片做任何修改！');</script>");
    }
    /// <summary>
    /// Leaves without saving anything.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("mien.aspx");
    }
}
