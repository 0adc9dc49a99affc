/*
 * Lets a signed-in admin replace a car image and its intro. On first load the image record is
 * fetched by the imgId query value and kept in ViewState through RequestImgInfo, and the preview
 * and text box are filled from it. On submit that record is edited and saved through the business
 * layer, and only then is the upload written to disk. Without a posted file, submit does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
using System.IO;

public partial class bradeza_brandManager_ImgUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Returns the record kept in ViewState across postbacks, or a new empty Zalvetro_CarImgInfo
    /// when none is stored, so callers never get null. The type must be serializable for ViewState
    /// to hold it.
    /// </summary>
    private Zalvetro_CarImgInfo RequestImgInfo
    {
        get
        {
            if (ViewState["RequestImgInfo"] == null)
            {
                return new Zalvetro_CarImgInfo();
            }
            else
            {
                return (Zalvetro_CarImgInfo)ViewState["RequestImgInfo"];
            }
        }
        set
        {
            ViewState["RequestImgInfo"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
                return;
            }
            if (Request.QueryString["imgId"] == null)
            {
                Response.Write("<script>window.location.href='ImgsManager.aspx';</script>");
                return;
            }

            int imgId = int.Parse(Request.QueryString["imgId"].ToString());
            this.RequestImgInfo = Zalvetro_CarImgInfoManager.GetZalvetro_CarImgInfoById(imgId);

            imgInit.ImageUrl = "../../userImg/carImgs/" + this.RequestImgInfo.ImgUrl;

            txtIntro.Text = this.RequestImgInfo.Intro;
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            return;
        }
        // The intro edit is kept only when a file is posted, since the whole update sits inside
        // this branch.
        if (flImg.HasFile)
        {
            FileInfo fileInfo = new FileInfo(flImg.FileName);

            //得到扩展名
            string ex = fileInfo.Extension.ToLower();

            if (ex != ".jpg" && ex != ".jpeg" && ex != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }

            //创建一个新的文件名
            string newFileName = this.RequestImgInfo.Zalvetro_Car.Id + DateTime.Now.Second.ToString() + fileInfo.Name;
            // The name built above joins the car id, the current second (0 to 59) and the client
            // file name, so car 12 at second 5 with 'a.jpg' gives '125a.jpg'.
            this.RequestImgInfo.ImgUrl = newFileName;
            this.RequestImgInfo.Intro = txtIntro.Text;
            object ret = Zalvetro_CarImgInfoManager.UpdateZalvetro_CarImgInfo(this.RequestImgInfo);

            if (ret == null)
            {
                Response.Write("<script>alert('图片修改失败!');</script>");
                return;
            }

            //保存路径
            string filePath = Server.MapPath("../../userImg/carImgs/");
            // The file is written only after the update returned non-null, so a failed update
            // leaves no new file behind.
            flImg.SaveAs(filePath + newFileName);

            Response.Write("<script>alert('图片修改成功!');window.location.href='ImgsManager.aspx?carId=" + this.RequestImgInfo.Zalvetro_Car.Id + "';</script>");
        }
    }
}
