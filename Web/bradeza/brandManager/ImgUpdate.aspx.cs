/*
 * Lets a signed-in admin change a car image's intro and, optionally, its file. On first load the
 * record is fetched by the imgId query value into ViewState, and its image, intro and car type are
 * shown. On submit that record gets the new intro. When a file is posted, its extension is
 * checked, it is saved under a new name and the record is pointed at it. The record is then
 * updated.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class bradeza_brandManager_ImgUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Gives back the ViewState copy, or a new empty record if none is stored yet.
    /// </summary>
    private Zalvetro_CarImgInfo RequestUpdateImg
    {
        set { ViewState["RequestUpdateImg"] = value; }
        get
        {
            if (ViewState["RequestUpdateImg"] == null)
                return new Zalvetro_CarImgInfo();
            else
                return (Zalvetro_CarImgInfo)ViewState["RequestUpdateImg"];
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
                Response.Write("<script>window.location.href='glqc.aspx';</script>");
                return;
            }
            int imgId = int.Parse(Request.QueryString["imgId"].ToString());

            RequestUpdateImg = Zalvetro_CarImgInfoManager.GetZalvetro_CarImgInfoById(imgId);
            imgInit.ImageUrl = "../../userImg/carImgs/" + RequestUpdateImg.ImgUrl;
            txtIntro.Text = RequestUpdateImg.Intro;
            lblCarName.Text = RequestUpdateImg.Zalvetro_Car.CarType.ToString();
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            return;
        }
        Zalvetro_CarImgInfo newImgInfo = RequestUpdateImg;
        newImgInfo.Intro = txtIntro.Text;

        if (flImg.HasFile)
        {
            FileInfo f = new FileInfo(flImg.FileName);
            string extension = f.Extension.ToLower();
            if (extension != ".jpg" && extension != ".jpeg" && extension != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            // Car id 12 at second 5 with 'a.gif' gives '125a.gif'; only the second of the minute
            // varies between uploads.
            string newImgNName = RequestUpdateImg.Zalvetro_Car.Id.ToString() + DateTime.Now.Second.ToString() + f.Name;

            newImgInfo.ImgUrl = newImgNName;

            // Here the file is saved before the record update, so it stays on disk even when the
            // update then fails.
            flImg.SaveAs(Server.MapPath("../../userImg/carImgs/") + newImgNName);
        }

        int i = Zalvetro_CarImgInfoManager.UpdateZalvetro_CarImgInfo(newImgInfo);

        // Zero or fewer affected rows counts as failure.
        if (i <= 0)
        {
            Response.Write("<script>alert('图片添加失败!');</script>");
            return;
        }
        else
        {           
            Response.Write("<script>alert('图片添加成功!');window.location.href='ImgsManager.aspx?carId=" + RequestUpdateImg.Zalvetro_Car.Id + "';</script>");
        }
    }
}
