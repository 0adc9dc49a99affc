/*
 * Lets a logged-in driving-school user upload, list, delete and open for editing the school's
 * showcase images. On the first load, Page_Load reads the admin from the session and looks up the
 * matching school record. It keeps the first match in ViewState as LoginBeltefen, then binds the
 * image repeater. The postback handlers all rely on that stored record. Upload checks the file,
 * adds a database row, then writes the file to disk and rebinds. Delete removes a row by the id
 * carried in the link's CommandArgument and rebinds; update redirects to the edit page.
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

public partial class madmin_jiaxiao_admin_mien : System.Web.UI.Page
{
    #region ===================全局变量================
    //代表当前驾校登陆者
    private Model.BeltefenUserInfo LoginBeltefen
    {
        // Returns null until Page_Load has stored a record, for example when it returned early
        // because the session was empty or no school record exists.
        get
        {
            if (this.ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            return (Model.BeltefenUserInfo)this.ViewState["LoginBeltefen"];
        }
        set
        {
            this.ViewState["LoginBeltefen"] = value;
        }

    }
    #endregion
    #region================事件方法==================
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Runs only on the first request; postbacks skip this check and rely on the ViewState
            // record.
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            //获得当前登陆者的Mo_AdminInfo
            Model.Mo_AdminInfo loginMo_Admin = (Model.Mo_AdminInfo)Session["loginBeltefenUser"];
            //查询此登陆者的驾校登陆信息
            System.Collections.Generic.IList<Model.BeltefenUserInfo> beltefenIdlist = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(loginMo_Admin.Id);
            // An empty list means the admin has no school record yet, so the user is sent to
            // about.aspx to fill it in.
            if (beltefenIdlist.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            //记忆当前登陆者
            this.LoginBeltefen = beltefenIdlist[0];
            // Returns before binding but after LoginBeltefen is set, so with no images the
            // repeater stays empty and an upload on postback still works.
            if (BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(this.LoginBeltefen.Id).Count <= 0)
            {
                Response.Write("<script>alert('您还未上传实力展示图片，请您上传!');</script>");
                return;
            }
            //绑定素有的的Jsxx_Img
            this.rpAllImg.DataSource = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(this.LoginBeltefen.Id);
            this.rpAllImg.DataBind();
        }

    }

    protected void btnRelease_Click(object sender, EventArgs e)
    {
        //验证上传的文件是否为图片，且是符合要求的图片
        if (this.flImg.HasFile)
        {
            // FileInfo is used only to read the extension from the client-side file name;
            // lowercasing lets ".JPG" match ".jpg".
            FileInfo fileName = new FileInfo(flImg.FileName);
            string imgType = fileName.Extension.ToLower();
            if (imgType != ".jpg" && imgType != ".jpeg" && imgType != ".png" && imgType != ".bmp" && imgType != ".gif")
            {
                Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                return;
            }
            if (this.txtImgIntro.Text.Trim() == "")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }

            //判断上传图片的大小不得大于4M,4194304是代表4M的大小
            int Size = flImg.PostedFile.ContentLength;
            // 4194304 is 4 × 1024 × 1024 bytes; a file of exactly that size is accepted.
            if (Size > 4194304)
            {
                Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                return;
            }
            //重新生成图片的URL(采用"年月日_随机十万以内的随机数_登录用户名.jpg"的格式来保存数据库中和页面中所要显示的那些图片)
            Random  randomObj = new Random();
            // Next(1, 100000) yields a value from 1 to 99999.
            string  randomStr=randomObj.Next(1,100000).ToString();
            // The name joins "_", the year, the unpadded month and day, the random number, the
            // login name and the uploaded file's own extension, with no separators. The same name
            // is stored in the database and used as the file name on disk.
            string imgURL = "_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day +  randomStr + this.LoginBeltefen.Mo_Admin.LoginName  + imgType;
            //保存图片
            Model.Beltefen_Img img = new Model.Beltefen_Img();
            img.Beltefen = this.LoginBeltefen;
            img.ImgUrl = imgURL;
            img.Intro = this.txtImgIntro.Text.Trim();
            //进行数据库的添加
            object Img = BLL.Beltefen_ImgManager.AddBeltefen_Img(img);
            if (Img == null)
            {
                Response.Write("<script>alert('添加失败！');</script>");
                return;
            }
            Response.Write("<script>alert('添加成功！');</script>");
            //保存指定路径下的文件
            string saveFilePath = Server.MapPath("../../userImg/jiaxiaoImg/");
            this.flImg.SaveAs(saveFilePath + imgURL);
            //绑定所有的Jsxx_Img
            this.rpAllImg.DataSource = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(this.LoginBeltefen.Id);
            this.rpAllImg.DataBind();
        }
    }

    /// <summary>
    /// 列
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rpAllImg_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The client-side confirm returns false on cancel, which stops the link's postback.
        System.Web.UI.WebControls.LinkButton lnkDelete = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument carries the image id set in the repeater markup; int.Parse throws if it
        // is not numeric.
        int imgId = int.Parse(lnk.CommandArgument);
        // Only a result greater than zero counts as success; otherwise the list is not rebound.
        int deleteImgId = BLL.Beltefen_ImgManager.DeleteBeltefen_ImgById(imgId);
        if (deleteImgId > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            //绑定所有的Jsxx_Img
            this.rpAllImg.DataSource = BLL.Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(this.LoginBeltefen.Id);
            this.rpAllImg.DataBind();
            return;
        }
        Response.Write("<script>alert('删除失败!');</script>");

    }

    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The image id is passed on unchanged in the query string.
        Response.Redirect("ImgUpdates.aspx?imgId=" + lnk.CommandArgument);
    }
    #endregion
}
