/*
 * Edits the name, description and picture of one company product. On the first request Page_Load
 * checks the session, takes the product id from the query string, loads the admin, the admin's
 * company and the product into ViewState, and fills the form. btnSave_Click uses those ViewState
 * values on the postback. It refuses the change unless the product belongs to the logged-in
 * company, checks the extension of any new image, updates the record, and writes the image file
 * only after the update reports success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.IO;
using Model;
using System.Collections.Generic;
using BLL;

public partial class madmin_organ_admin_updateproduct : System.Web.UI.Page
{
    //企业产品
    private Cfjg_GoodsInfo goods
    {
        // The product loaded on the first request is kept in ViewState so the save postback
        // updates the same record.
        get
        {
            if (this.ViewState["goods"] == null)
            {
                return null;
            }
            else
            {
                return (Cfjg_GoodsInfo)this.ViewState["goods"];
            }
        }
        set
        {
            this.ViewState["goods"] = value;
        }
    }
    //企业用户
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            if (this.ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (CfjgUserInfo)this.ViewState["LoginCfjg"];
            }
        }
        set
        {
            this.ViewState["LoginCfjg"] = value;
        }
    }
    //管理员
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (this.ViewState["LoginAdmin"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)this.ViewState["LoginAdmin"];
            }
        }
        set
        {
            this.ViewState["LoginAdmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                // Only the query string is read here; without an id the user is sent back to
                // productManager.aspx.
                if (Request.QueryString["id"] == null)
                {
                    Response.Write("<script>alert('您未选中要修改的图片!');window.location.href='productManager.aspx';</script>");
                    return;
                }
                else
                {
                    int id = int.Parse(Request.QueryString["id"]);
                    // The admin is stored so btnSave_Click can use its Id when building the image
                    // file name.
                    moAdmin = (Mo_AdminInfo)Session["LoginCfjgUser"];
                    IList<CfjgUserInfo> cfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                    if (cfjg.Count > 0)
                    {
                        LoginCfjg = cfjg[0];

                    }
                    else
                    {
                        // There is no return here, so the product still loads into the form;
                        // btnSave_Click then rejects the save because LoginCfjg stays null.
                        Response.Write("<script>alert('请您至少添加您的企业简介后，再使用本功能!');window.location.href='about.aspx';</script>");
                    }


                    
                    // The image path is built relative to this page and points at the folder where
                    // btnSave_Click saves uploads.
                    goods = Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoById(id);
                    imgShow.ImageUrl = "../../userImg/organImg/" + goods.Img;
                    txtProName.Text = goods.GoodsName;
                    Editor1.Text = goods.Remark;
                }
            }
        }
    }


    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (txtProName.Text == "")
        {
            Response.Write("<script>alert('产品名称不能为空！');</script>");
            return;
        }
        else
        {
            // Ownership check: the save goes ahead only when the product's company Id equals the
            // logged-in company's Id.
            if (LoginCfjg == null || goods.Cfjg == null || goods.Cfjg.Id != LoginCfjg.Id)
            {
                Response.Write("<script>alert('修改失败！');</script>");
                return;
            }
            //获取文件的名称
            string fileName = imgUpload.FileName;
            //产生一个随机数
            Random rand = new Random();
            // Next(1, 10000) returns 1 to 9999, since the upper bound is exclusive.
            int sum = rand.Next(1, 10000);
            string filesum = sum.ToString();
            string destFile = null;
            //图片地址的保存
            if (imgUpload.HasFile)
            {
                // Only the extension of the uploaded name is checked, after lowercasing, so .JPG
                // passes as .jpg.
                System.IO.FileInfo fi = new FileInfo(imgUpload.FileName);
                string ext = fi.Extension.ToLower();
                if (ext != ".jpg" && ext != ".png" && ext != ".jpeg" && ext != ".bmp" && ext != ".gif")
                {
                    Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                    return;
                }
                else
                {
                    // The name joins year, month and day without zero padding, the random number,
                    // the admin Id and the original file name; for example random 42, admin Id 5
                    // and file a.png give the date digits followed by 425a.png.
                    destFile = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + filesum + moAdmin.Id + fileName;
                   
                    goods.Img = destFile;
                }
            }
            goods.GoodsName = txtProName.Text;
            goods.Remark = Editor1.Text;
            // When no new file is chosen, goods.Img keeps its old value and only the name and
            // description change.
            int result = BLL.Cfjg_GoodsInfoManager.UpdateCfjg_GoodsInfo(goods);
            if (result > 0)
            {
                Response.Write("<script>alert('修改成功！');</script>");
                // The file is written to disk only after the database update succeeds, so a failed
                // update leaves no new file.
                if (imgUpload.HasFile)
                {
                    string path = Server.MapPath("../../userImg/organImg/");
                    imgUpload.SaveAs(path + destFile);
                }
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
    }


    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Leaves the edit page without saving.
        Response.Redirect("productManager.aspx");
    }
}
