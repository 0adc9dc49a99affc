/*
 * Adds a product record, with an optional picture, for the organization profile of the logged-in
 * account. Page_Load stores the session account and its first organization profile in view state.
 * btnSave_Click checks both again, validates the name and the picture extension, builds a stored
 * file name and saves the record. Only after that does it write the picture to disk.
 * btnReset_Click clears the two text inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Model;
using BLL;
using System.Web.Security;
using System.IO;


public partial class madmin_organ_admin_product : System.Web.UI.Page
{

    /// <summary>
    /// Returns null when nothing was stored, which btnSave_Click treats as having no profile.
    /// </summary>
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            return ViewState["LoginCfjg"] as CfjgUserInfo;
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["LoginAdmin"] == null)
            {
                return null;
            }
            return ViewState["LoginAdmin"] as Mo_AdminInfo;
        }
        set
        {
            ViewState["LoginAdmin"] = value;
        }
    }
    #region 加载

    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The checks run only on the first request; an early return leaves the view state
            // values as they were set up to that point.
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // moAdmin is set before the profile lookup, so an account without a profile ends with
            // moAdmin set and LoginCfjg null.
            Mo_AdminInfo user = (Mo_AdminInfo)Session["LoginCfjgUser"];
            this.moAdmin = user;
            IList<CfjgUserInfo> cfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
            if (cfjg.Count > 0)
            {
                LoginCfjg = cfjg[0];
            }
            else
            {
                Response.Write("<script>alert('请您至少添加您的企业简介后，再使用本功能!');window.location.href='about.aspx';</script>");
                return;
            }
        }
    } 
    #endregion
    #region 提交添加

    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        #region 验证
        // Postbacks skip the checks in Page_Load, so they are repeated here against the values
        // kept in view state.
        if (this.moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (this.LoginCfjg == null)
        {
            Response.Write("<script>alert('请您至少添加您的企业简介后，再使用本功能!');window.location.href='about.aspx';</script>");
            return;
        }
        // Only an exactly empty name is rejected; a name of spaces passes.
        if (txtProName.Text == "")
        {
            Response.Write("<script>alert('产品名称不能为空！');</script>");
            return;
        }
        #endregion      
        Cfjg_GoodsInfo goods = new Cfjg_GoodsInfo();
        string picName = imgUpload.FileName;
        Random r = new Random();
        // Random number from 1 to 9999 that becomes part of the stored file name.
        int number = r.Next(1, 10000);
        string x = number.ToString();
        string filename=null;
        if (imgUpload.HasFile)
        {
            // FileInfo is used only to read the extension, which is lowered so that ".JPG" also
            // passes.
            FileInfo file = new FileInfo(imgUpload.FileName);
            string str = file.Extension.ToLower();
            if (str != ".jpg" && str != ".jpeg" && str != ".png" && str != ".bmp" && str != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }

            // The parts are joined with no separator or zero padding: year, month and day digits,
            // the random number, the account Id and the uploaded name; for example, random 42, Id
            // 7 and "a.png" give the date digits followed by "427a.png".
            filename = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + x + moAdmin.Id + picName;
            goods.Img = filename;
        }
        else
        {
            // Records without an upload point to the fixed name noimg.jpg.
            goods.Img = "noimg.jpg";
        }
        goods.GoodsName = txtProName.Text;
        goods.Remark = Editor1.Text;
        goods.Cfjg = this.LoginCfjg;
        Cfjg_GoodsInfo newGoods = Cfjg_GoodsInfoManager.AddCfjg_GoodsInfo(goods);
        // The picture is written only after the record is added, so a failed add leaves no file;
        // it goes under userImg/organImg two folders up from this page, using the same name stored
        // in goods.Img.
        if (newGoods != null)
        {
            Response.Write("<script>alert('添加成功！');</script>");
            if(imgUpload.HasFile)
            {
                string path = Server.MapPath("../../userImg/organImg/");
                imgUpload.SaveAs(path + filename);
            }
             
        }
        else
        {
            Response.Write("<script>alert('添加失败！');</script>");
        }
    }
    #endregion
    #region 重置

    /// <summary>
    /// 重置
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears only the name and the editor; the file input is left as it is.
        txtProName.Text = "";
        Editor1.Text = "";
    } 
    #endregion
}
