/*
 * Renames one Sq_photoname album that belongs to the logged-in admin and changes its Photoclass.
 * The first GET checks the session and the imgId query value, then loads the album. It redirects
 * unless the album's Cheyou belongs to the logged-in admin, and otherwise fills the name box and
 * preselects the class in DropDownList1. btnSave_Click edits the album copy kept in ViewState and
 * saves it through Sq_photonameManager.UpdateSq_photoname.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BLL;
using Model;

public partial class madmin_user_admin_Updatexiangce : System.Web.UI.Page
{
    //会员登录
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["loginUser"]);
        }
        set
        {
            ViewState["loginUser"] = value.Id;
        }
    }

    private Sq_photoname xiangces
    {
        get
        {
            if (ViewState["xiangces"] == null)
            {
                return null;
            }
            return (Sq_photoname)ViewState["xiangces"];
        }
        set
        {
            ViewState["xiangces"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
                if (Request.QueryString["imgId"] == null)
                {
                    Response.Redirect("xiangceguanli.aspx");
                    return;
                }
                xiangces=Sq_photonameManager.GetSq_photonameById(int.Parse(Request.QueryString["imgId"].ToString()));
                if (xiangces == null || xiangces.Cheyou == null || xiangces.Cheyou.Mo_Admin.Id != LoginUser.Id)
                {
                    xiangces = null;
                    Response.Redirect("xiangceguanli.aspx");
                    return;
                }
                xiangcename.Text = xiangces.Photoname;
              // The class is looked up by the album's Photoclass Id, and that Id becomes the
              // selected drop-down value, so it must already be one of DropDownList1's items.
              Sq_photoclas photoclass= Sq_photoclasManager.GetSq_photoclasById(xiangces.Photoclass.Id);
                DropDownList1.SelectedValue = photoclass.Id.ToString();

            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        xiangces.Photoname = xiangcename.Text;
        // Only the Id on the existing Photoclass object is replaced with the chosen value, and the
        // other fields of that object stay as loaded.
        xiangces.Photoclass.Id = int.Parse(DropDownList1.SelectedValue);
        int result = Sq_photonameManager.UpdateSq_photoname(xiangces);
        if (result>0)
        {
            Response.Write("<script>alert('编辑成功！');window.location.href='xiangceguanli.aspx';</script>");
        }
        else
        {
            // On failure the page reloads without imgId, so Page_Load then redirects on to
            // xiangceguanli.aspx.
            Response.Write("<script>alert('编辑失败！');window.location.href='Updatexiangce.aspx';</script>");
        }
    }
}
