/*
 * Manages the logged-in account's images. It lists them in rpAllImg, uploads a new one with a
 * description, deletes one, or forwards to ImgUpdate.aspx for editing. Page_Load resolves the
 * session's Mo_AdminInfo to its first ZalvetroUserInfo and keeps it in view state, and the upload
 * and delete handlers read it back from there. An upload checks the extension, the description and
 * the size in that order. It then adds a Zalvetro_Img record and saves the file under
 * userImg/carImg with the generated name stored in ImgUrl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;

public partial class madmin_carcs_admin_mien : System.Web.UI.Page
{
    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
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
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> csccuser = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            if (csccuser.Count != 0)
            {
                LoginZalvetro = csccuser[0];
                // With no images the page shows a prompt and leaves the repeater unbound;
                // otherwise the list is fetched again below for binding.
                int count = Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(LoginZalvetro.Id).Count;
                if (count <= 0)
                {
                    Response.Write("<script>alert('您还未上传实力展示图片，请您上传!');</script>");
                    return;
                }
                rpAllImg.DataSource = Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(LoginZalvetro.Id);
                rpAllImg.DataBind();
            }
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (flImg.HasFile)
        {

            System.IO.FileInfo file = new System.IO.FileInfo(flImg.FileName);
            // Only the extension of the client file name is checked, lower-cased so ".JPG" passes;
            // the same extension ends the stored file name.
            string strRight = file.Extension.ToLower();
            if (strRight != ".jpg" && strRight != ".jpeg" && strRight != ".png" && strRight != ".bmp" && strRight != ".gif")
            {
                Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                return;
            }
            if (txtImgIntro.Text.Trim() == "")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            int intlength = flImg.PostedFile.ContentLength;
            // 4194304 bytes is 4 × 1024 × 1024, the 4MB limit named in the message.
            if (intlength > 4194304)
            {
                Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                return;
            }
            if (LoginZalvetro != null)
            {
                Random ro = new Random();
                string imgRo = ro.Next(1, 100000).ToString();
                // The name joins "_", year, month and day, a random number, the login name and the
                // extension. Month and day are not zero-padded, and Random.Next(1, 100000) gives 1
                // to 99999.
                string ImgUrl = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                     + imgRo + LoginZalvetro.Mo_Admin.LoginName + strRight;
                Zalvetro_Img img = new Zalvetro_Img();
                img.Zalvetro = LoginZalvetro;
                img.ImgUrl = ImgUrl;
                img.Intro = txtImgIntro.Text.Trim();
                // A null return from AddZalvetro_Img counts as failure, and nothing is written to
                // disk.
                object result = Zalvetro_ImgManager.AddZalvetro_Img(img);
                if (result == null)
                {
                    Response.Write("<script>alert('添加失败！');</script>");
                    return;
                }
                Response.Write("<script>alert('添加成功！');window.location.href='mien.aspx';</script>");
                // The file is saved under the name held in ImgUrl, so the stored record and the
                // file on disk share one name.
                string filepath = Server.MapPath("../../userImg/carImg/");
                flImg.SaveAs(filepath + ImgUrl);
            }
        }
    }
    protected void rpAllImg_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        System.Web.UI.WebControls.LinkButton btn = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lnkDelete");
        btn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        System.Web.UI.WebControls.LinkButton lnkParam = sender as System.Web.UI.WebControls.LinkButton;
        int delid = int.Parse(lnkParam.CommandArgument);
        int result = Zalvetro_ImgManager.DeleteZalvetro_ImgById(delid);
        if (result > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            // Uses LoginZalvetro from view state, which Page_Load set on first load.
            rpAllImg.DataSource = Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(LoginZalvetro.Id);
            rpAllImg.DataBind();
            return;
        }
        Response.Write("<script>alert('删除失败!');</script>");
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        System.Web.UI.WebControls.LinkButton lnkParam = sender as System.Web.UI.WebControls.LinkButton;
        // Passes the image id to the edit page in the imgId query string.
        Response.Redirect("ImgUpdate.aspx?imgId=" + lnkParam.CommandArgument);
    }
}
