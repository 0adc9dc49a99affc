/*
 * Uploads one image, with an optional text intro, for the car named by the carId query value. The
 * car loaded on the first request is kept in ViewState. On submit the extension is checked and a
 * record is added through the business layer; only when that call returns a non-null object is the
 * file written to the carImgs folder, under the name stored in the record.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class bradeza_brandManager_fbqcImgs : System.Web.UI.Page
{
    private Zalvetro_NewCarInfo RequestCarInfo
    {
        set { ViewState["RequestCarInfo"] = value; }
        get
        {
            if (ViewState["RequestCarInfo"] == null)
                return new Zalvetro_NewCarInfo();
            else
                return (Zalvetro_NewCarInfo)ViewState["RequestCarInfo"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if(Request.QueryString["carId"]==null)
            {
                Response.Write("<script>window.location.href='glqc.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["carId"].ToString());
            RequestCarInfo=Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(id);
            lblCarName.Text = RequestCarInfo.CarType;
        }
    }

    protected void btnSub_Click(object sender, EventArgs e)
    {
        if(flImg.HasFile)
        {
            // FileInfo is used here only to split the client file name into name and extension.
            // Lowercasing lets ".JPG" pass the check.
            FileInfo fi=new FileInfo(flImg.FileName);
            string extension = fi.Extension.ToLower();
            if (extension != ".jpg" && extension != ".jpeg" && extension != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            //添加图片
            Zalvetro_CarImgInfo imginfo = new Zalvetro_CarImgInfo();

            // The name is the car Id, then the current second (0-59), then the client file name.
            // For example, car 12 at second 7 with "a.jpg" gives "127a.jpg".
            string imgUrl = RequestCarInfo.Id + DateTime.Now.Second.ToString() + fi.Name;

            imginfo.Zalvetro_Car = RequestCarInfo;

            imginfo.ImgUrl = imgUrl;

            imginfo.Intro = txtIntro.Text;

            object obj = Zalvetro_CarImgInfoManager.AddZalvetro_CarImgInfo(imginfo);

            if (obj == null)
            {
                Response.Write("<script>alert('图片添加失败!');</script>");
                return;
            }
            else
            {
                // The path is resolved relative to this page, two folders up, and must match the
                // folder the image pages read from.
                string path = Server.MapPath("../../userImg/carImgs/");
                flImg.SaveAs(path + imgUrl );
                Response.Write("<script>alert('图片添加成功!');</script>");
            }
        }
    }
}
