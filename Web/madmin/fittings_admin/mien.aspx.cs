/*
 * Manages the logged-in user's showcase images. The first load finds the PjypsUserInfo from the
 * session and binds the image repeater. The upload handler validates and stores a new image record
 * and file. Each repeater row offers delete behind a browser confirm and an edit link to
 * ImgUpdates.aspx. The user is carried across postbacks only as an Id in ViewState through
 * Loginpjyp, which the upload and delete handlers read. Every change rebinds rpAllImg from the
 * database.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.IO;
public partial class madmin_fittings_admin_mien : System.Web.UI.Page
{
    private PjypsUserInfo loginpjyp;
    private PjypsUserInfo Loginpjyp
    {
        // Returns null when the first load stored no Id, which btnRelease_Click checks; otherwise
        // it loads the user by Id once per request and reuses it.
        get
        {
            //如果没有绑定这个对象，就返回为null
            if (ViewState["Loginpjyp"] == null)
            {
                return null;
            }
            if (loginpjyp == null)
                loginpjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["Loginpjyp"]);
            return loginpjyp;
        }
        // Only the Id is kept in ViewState, so it survives postbacks.
        set { loginpjyp = value; ViewState["Loginpjyp"] = value.Id; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                //示登录不成功或请求超时
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
                System.Collections.Generic.IList<Model.PjypsUserInfo> pjyp = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(admin.Id);
                if (pjyp.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                }
                else
                {
                    this.Loginpjyp = pjyp[0];
                    // The image list is fetched once to test for an empty result and again to bind
                    // it. With no images the repeater stays unbound and only an alert is shown.
                    if (Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(Loginpjyp.Id).Count <= 0)
                    {
                        Response.Write("<script>alert('您还未上传实力展示图片，请您上传!');</script>");
                    }
                    else
                    {
                        this.rpAllImg.DataSource = Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(Loginpjyp.Id);
                        this.rpAllImg.DataBind();
                    }

                }
            }
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        // Null means the first load never stored a user Id.
        if (Loginpjyp == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');</script>");
            return;
        }
        // If no file is posted, the handler does nothing and writes no message.
        if (this.flImg.HasFile)
        {
            //获取文件格式是否是规定范围
            FileInfo info = new FileInfo(flImg.FileName);
            // Lower-cased so "A.PNG" matches ".png".
            string fileex = info.Extension.ToLower();
            if (fileex != ".jpg" && fileex != ".jpeg" && fileex != ".png" && fileex != ".bmp" && fileex != ".gif")
            {
                Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                return;
            }
            else
            {
                if (this.txtImgIntro.Text.Trim() == "")
                {
                    Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                    return;
                }
                else
                {
                    //获取上传图片的大小
                    int size = this.flImg.PostedFile.ContentLength;
                    //如果大于4MB就错误
                    if (size > 4194304)
                    {
                        Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                        return;
                    }
                    else
                    {
                        Random ran = new Random();
                        // The upper bound is exclusive, so the key is 1 to 99999.
                        int key = ran.Next(1, 100000);//一个十万以下的 随机数
                        string EnterChar = key.ToString();
                        // The name is "_", then the unpadded year, month and day, the random key,
                        // the admin's LoginName and the extension. For example, key 123, login
                        // "abc" and ".png" end the name with "123abc.png".
                        string strImg = "_" + DateTime.Now.Year.ToString() +
                            DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                            + EnterChar + Loginpjyp.Mo_Admin.LoginName + fileex;
                        Pjyps_Img pji = new Pjyps_Img();
                        pji.Pjyps = Loginpjyp;
                        pji.ImgUrl = strImg;
                        pji.Intro = txtImgIntro.Text.Trim();

                        // The record is stored first; the file is written only when the insert
                        // returns an object, under the same name.
                        Pjyps_Img pjii = Pjyps_ImgManager.AddPjyps_Img(pji);
                        if (pjii == null)
                        {
                            Response.Write("<script>alert('添加失败！');</script>");
                            return;
                        }
                        else
                        {
                            Response.Write("<script>alert('添加成功！');</script>");
                            string filePath = Server.MapPath("../../userImg/pjypsImg/");
                            flImg.SaveAs(filePath + strImg);
                            // Rebinds so the new image shows in this response.
                            this.rpAllImg.DataSource = Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(Loginpjyp.Id);
                            this.rpAllImg.DataBind();
                        }
                    }
                }
            }
        }
    }
    protected void rpAllImg_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("lnkDelete");
        // The confirm result is returned from onclick, so choosing Cancel stops the postback and
        // nothing is deleted.
        lbtnDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton del = sender as LinkButton;
        // CommandArgument carries the image Id that is passed to DeletePjyps_ImgById.
        int delId = int.Parse(del.CommandArgument);
        int result = Pjyps_ImgManager.DeletePjyps_ImgById(delId);
        // A positive count means at least one row was removed.
        if (result > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            // Loginpjyp is restored here from the Id in ViewState.
            this.rpAllImg.DataSource = Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(Loginpjyp.Id);
            this.rpAllImg.DataBind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkupdate = sender as LinkButton;
        // Passes the image Id to ImgUpdates.aspx as the imgId query parameter.
        Response.Redirect("ImgUpdates.aspx?imgId=" + lnkupdate.CommandArgument);

    }
}
