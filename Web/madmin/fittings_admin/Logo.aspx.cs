/*
 * Lets the logged-in admin set the logo of their Pjyps profile. Page_Load stores the session admin
 * and the first profile linked to it, if any, then shows that logo or a default picture.
 * btnSub_Click checks the upload's extension and builds a file name. It then inserts a new profile
 * with default fields through AddPjypsUserInfo, or updates the existing one. Either way the file
 * is saved to userImg/pjypsImg only after the business call succeeds. The two entity properties
 * keep just an Id in ViewState and reload the object from the BLL on first read in each request.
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
using System.IO;
using Model;
using BLL;

public partial class madmin_fittings_admin_Logo : System.Web.UI.Page
{
    
    /// <summary>
    /// Per-request cache behind LoginPjyps; it starts empty on every postback, so the getter
    /// refetches by the Id in ViewState.
    /// </summary>
    private Model.PjypsUserInfo loginPjyps;
    /// <summary>
    /// The setter reads value.Id, so assigning null throws. A missing Id makes the getter return
    /// null, which btnSub_Click takes as "no profile yet".
    /// </summary>
    private Model.PjypsUserInfo LoginPjyps
    {
        get
        {

            if (ViewState["LoginFs"] == null)
            {
                return null;
            }
            else
            {
                if (loginPjyps == null)
                    loginPjyps = BLL.PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginFs"]);
                return loginPjyps;
            }
        }
        set
        {
            loginPjyps = value;
            ViewState["LoginFs"] = value.Id;
        }
    }

    private Model.Mo_AdminInfo _moAdmin;
    /// <summary>
    /// Same Id-in-ViewState pattern as LoginPjyps; it lets a newly created profile be linked to
    /// this admin on postback.
    /// </summary>
    private Model.Mo_AdminInfo moAdmin
    {
        get
        {

            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            else
            {
                if (_moAdmin == null)
                    _moAdmin = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["moAdmin"]);
                return _moAdmin;
            }
        }
        set
        {
            _moAdmin = value;
            ViewState["moAdmin"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //检查管理员登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo mo_admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            moAdmin = mo_admin;
            // When several profiles are linked, only the first is used.
            IList<Model.PjypsUserInfo> listPjyps = BLL.PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(mo_admin.Id);
            if (listPjyps.Count > 0)
            {
                LoginPjyps = listPjyps[0];
                imgShow.ImageUrl = "../../userImg/pjypsImg/" + LoginPjyps.Logo;
            }
            else
            {
                imgShow.ImageUrl = "../../userImg/pjypsImg/noimg.jpg";
            }

        }
    }

    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (imgUpload.HasFile)
        {
            string name = imgUpload.FileName;
            Random ran = new Random();
            // The upper bound is exclusive, so the value is 1..9999.
            int sendom = ran.Next(1, 10000);
            string ran1 = sendom.ToString();
            string date = null;
            if (LoginPjyps == null)
            {
                // With no profile yet, one is built with empty text fields, province and city Id
                // 1, zero counters, IsFaithUser and IsAuditing false, and a link to the stored
                // admin.
                LoginPjyps = new Model.PjypsUserInfo();
                LoginPjyps.BranchName = "";
                LoginPjyps.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(1);
                LoginPjyps.City = BLL.CityInfoManager.GetCityInfoById(1);
                LoginPjyps.Address = "";
                LoginPjyps.LinkMen = "";
                LoginPjyps.Url = "";
                LoginPjyps.FaxNum = "";
                LoginPjyps.Tel = "";
                LoginPjyps.Mobile = "";
                LoginPjyps.PostNum = 0;
                LoginPjyps.Mo_Admin = moAdmin;
                LoginPjyps.Introduce = "";
                LoginPjyps.RegistTime = System.DateTime.Now.Date;
                LoginPjyps.Click = 0;
                LoginPjyps.IsFaithUser = false;
                LoginPjyps.IsAuditing = false;
                #region 图片保存
                if (imgUpload.HasFile)
                {
                    FileInfo finfo = new FileInfo(imgUpload.FileName);
                    string dydz = finfo.Extension.ToLower();
                    if (dydz != ".jpg" && dydz != ".jpeg" && dydz != ".png" && dydz != ".bmp" && dydz != ".gif")
                    {
                        Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                        return;
                    }
                    else
                    {
                        // The name is year, month and day digits, then the random number, the
                        // admin Id and the original file name; random 57, admin Id 8 and "a.png"
                        // give a name ending "578a.png".
                        date = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ran1 + moAdmin.Id + name;
                        LoginPjyps.Logo = date;
                    }
                }
                else
                {
                    LoginPjyps.Logo = "noimg.jpg";
                }
                #endregion
                PjypsUserInfo resu = BLL.PjypsUserInfoManager.AddPjypsUserInfo(LoginPjyps);
                if (resu != null)
                {
                    // Storing the returned entity puts its new Id in ViewState, so a later submit
                    // takes the update path instead of inserting again.
                    LoginPjyps = resu;
                    Response.Write("<script>alert('上传成功！');</script>");
                    if (imgUpload.HasFile)
                    {
                        string path = Server.MapPath("../../userImg/pjypsImg/");
                        // The file is written only after the insert succeeded, under the same name
                        // stored in Logo.
                        imgUpload.SaveAs(path + date);
                    }
                    return;
                }
                else
                {
                    Response.Write("<script>alert('上传失败！');</script>");
                    return;
                }
            }
            else
            {
                #region 图片保存
                // For an existing profile, the same extension check and naming as the insert path
                // apply before the update.
                FileInfo finfo = new FileInfo(imgUpload.FileName);
                string dydz = finfo.Extension.ToLower();
                if (dydz != ".jpg" && dydz != ".jpeg" && dydz != ".png" && dydz != ".bmp" && dydz != ".gif")
                {
                    Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                    return;
                }
                else
                {
                    date = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ran1 + moAdmin.Id + name;
                    LoginPjyps.Logo = date;
                }
                #endregion
                // Any non-null result is taken as success; the file is then saved under the name
                // just written to Logo.
                object re = BLL.PjypsUserInfoManager.UpdatePjypsUserInfo(LoginPjyps);
                if (re != null)
                {
                    Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                    string path = Server.MapPath("../../userImg/pjypsImg/");
                    imgUpload.SaveAs(path + date);
                    return;
                }
                else
                {
                    Response.Write("<script>alert('添加失败！');</script>");
                    return;
                }
            }
        }
        else
        {
            Response.Write("<script>alert('请上传您要选择成为您企业LOGO的图片后提交！');</script>");
            return;
        }
    }
}
