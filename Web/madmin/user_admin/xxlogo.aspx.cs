/*
 * Sets the profile image of the logged-in member. The first GET looks up the first profile linked
 * to the session admin, keeps it in view state as LoginCy and shows its image, or noimg.jpg when
 * there is none. On submit, a chosen image with an allowed extension gets a new name. With no
 * stored profile a new one is inserted with default region Ids and empty text fields; otherwise
 * the stored one is updated. The file is written to userImg/cheyouImg only after the database call
 * succeeds, and the page then redirects to itself so the first-GET path reloads the saved profile.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;
using System.Collections.Generic;

public partial class madmin_user_admin_xxlogo : System.Web.UI.Page
{
    /// <summary>
    /// Null means the admin has no profile yet; btnSub_Click uses this to choose between insert and
    /// update.
    /// </summary>
    public SydaniaUserInfo LoginCy
    {
        get
        {
            if (this.ViewState["loginSydania"] == null)
            {
                return null;
            }
            else
            {
                return (SydaniaUserInfo)this.ViewState["loginSydania"];
            }
        }
        set { this.ViewState["loginSydania"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        #region 验证登录
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            #endregion
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginUserAdmin"];
            IList<SydaniaUserInfo> cyhyus = SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(admin.Id);
            if (cyhyus.Count > 0)
            {
                this.LoginCy = cyhyus[0];
                // Xingxianglogo holds only a file name; the folder is added here, the same folder
                // the upload is saved into.
                imgShow.ImageUrl = "../../userImg/cheyouImg/" + LoginCy.Xingxianglogo;
            }
            else {
                imgShow.ImageUrl = "../../userImg/cheyouImg/" + "noimg.jpg";
            }
            
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginUserAdmin"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        #region 图片上传
        if (this.imgUpload.HasFile)
        {
            //获得上传的原文件名
            string filename = this.imgUpload.FileName; //获得文件名称
            #region 原样保存其他类型的图片
            //对其进行重命名;  
            Random rd = new Random();
            // A number from 1 to 9,999 placed into the stored file name.
            string s = rd.Next(1, 10000).ToString();
            string dbName = null;
            #endregion
            if (this.LoginCy == null)//新增
            {
                LoginCy = new SydaniaUserInfo();
                LoginCy.Mo_Admin = (Mo_AdminInfo)Session["LoginUserAdmin"];
                // A new profile starts with province, city and area Id 1.
                LoginCy.Province = ProvinceInfoManager.GetProvinceInfoById(1);
                LoginCy.City = CityInfoManager.GetCityInfoById(1);
                LoginCy.Area = AreaInfoManager.GetAreaInfoById(1);
                LoginCy.Xingming = "";
                LoginCy.Dizhi = "";
                LoginCy.Lxfs = "";
                LoginCy.Nickname = "";
                LoginCy.Bozhujiyu = "";
                if (this.imgUpload.HasFile)
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(this.imgUpload.FileName);
                    string ex = f.Extension.ToLower();
                    if (!(ex == ".jpg" || ex == ".jpeg" || ex == ".png" || ex == ".bmp" || ex == ".gif"))
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>"); return;
                    }
                    else
                    {
                        // Year is an int, but adding the month string makes this string
                        // concatenation, not arithmetic: month 5, day 9 and random 123 put 59123
                        // after the year, followed by the original file name.
                        dbName = DateTime.Now.Year + DateTime.Now.Month.ToString() + DateTime.Now.Day + s + filename;
                        this.LoginCy.Xingxianglogo = dbName;
                    }
                }
                else
                {
                    //对上传的封面图片不作修改的后续处理
                    this.LoginCy.Xingxianglogo = "noimg.jpg";
                }
                // A null return means the insert failed.
                SydaniaUserInfo newSydaniaUserInfo = SydaniaUserInfoManager.AddSydaniaUserInfo(LoginCy);
                if (newSydaniaUserInfo != null)
                {
                    Response.Write("<script>alert('上传成功！');</script>");
                    if (this.imgUpload.HasFile)
                    {
                        string path1 = Server.MapPath("../../userImg/cheyouImg/");
                        // The file is saved under the same name recorded in Xingxianglogo, so the
                        // image shown after the redirect matches.
                        imgUpload.SaveAs(path1 + dbName);
                    }

                    // Reloading the page runs the first-GET path again, which reads the saved
                    // profile back into LoginCy.
                    Response.Redirect("xxlogo.aspx");
                }
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                    Response.Redirect("xxlogo.aspx");
                }
            }
            else
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(this.imgUpload.FileName);
                string extesion = fi.Extension.ToLower();
                if (!(extesion == ".jpg" || extesion == ".jpeg" || extesion == ".png" || extesion == ".bmp" || extesion == ".gif"))
                {
                    Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>"); return;
                }
                else
                {
                    dbName = DateTime.Now.Year + DateTime.Now.Month.ToString() + DateTime.Now.Day + s + filename;
                    this.LoginCy.Xingxianglogo = dbName;
                }
                // Any non-null result is treated as success.
                object SydaniaUserInfouser = SydaniaUserInfoManager.UpdateSydaniaUserInfo(LoginCy);
                if (SydaniaUserInfouser != null)
                {
                    Response.Write("<script>alert('添加成功！');</script>");
                    string path1 = Server.MapPath("../../userImg/cheyouImg/");
                    imgUpload.SaveAs(path1 + dbName);
                    Response.Redirect("xxlogo.aspx");
                }
                else
                {
                    Response.Write("<script>alert('添加失败！');</script>");
                    Response.Redirect("xxlogo.aspx");
                }
            }
        }
        else
        {
            // Reached when no file was chosen; nothing is changed.
            Response.Write("<script>alert('请上传您要选择成为您个人形象的图片后提交！');</script>");
        }

        #endregion
    }
}
