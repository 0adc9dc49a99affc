/*
 * Lets a logged-in admin add, rename and delete car brands. lnkUpdate_Click loads the brand picked
 * in ddlBrands into ViewState and shows the updateBrand panel. btnUpdate_Click writes the new name
 * to that stored object and saves it; both a successful save and cancel clear the object and hide
 * the panel. Add and delete work directly from the text box and from the ddlBrands selection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
public partial class bradeza_manageBrand : System.Web.UI.Page
{
    //汽车品牌对象（用于修改）
    protected CarBrandInfo UpdateBrand
    {
        // A null value means no brand is being edited. btnUpdate_Click depends on an earlier
        // lnkUpdate_Click having stored one.
        set { ViewState["udpateBrand"] = value; }
        get
        {
            if (ViewState["udpateBrand"] == null)
                return null;
            else
                return (CarBrandInfo)ViewState["udpateBrand"];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On a postback without a session the script is written and Response.End stops any button
        // handler from running.
        if (IsPostBack && Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            Response.End();
        }
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
                return;
            }
            else
            {
                // The edit panel starts hidden and is shown only after a brand is picked for
                // editing.
                updateBrand.Visible = false;
               
            }
        }
    }
    /// <summary>
    /// 修改按钮的点击事件
    /// </summary>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        // int.Parse throws if the dropdown has no numeric selection.
        int BrandId = int.Parse(ddlBrands.SelectedValue); //获取所选择的需要修改的汽车品牌ID
        updateBrand.Visible = true; //将修改品牌控件设置为显示状态
        //根据获取的ID查询汽车品牌信息
        UpdateBrand = CarBrandInfoManager.GetCarBrandInfoById(BrandId);
        txtUpdateBrand.Text = UpdateBrand.BrandName;  //将要修改的品牌名称绑定到文本框
    }
    /// <summary>
    /// 修改品牌页，添加按钮的点击事件
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Names made only of whitespace are rejected, but the untrimmed text is what gets saved.
        if (txtUpdateBrand.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的品牌名称');</script>");
            return;
        } 
        string BrandName=txtUpdateBrand.Text;  //修改后的名称
        
        UpdateBrand.BrandName = BrandName; //将修改的值传值给对象

        int result = BLL.CarBrandInfoManager.UpdateCarBrandInfo(UpdateBrand);  //调用修改方法

        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败');</script>");
            
        }
        else
        {
            Response.Write("<script>alert('修改成功');</script>");
            UpdateBrand = null;
            this.updateBrand.Visible = false;
        }
    }
    /// <summary>
    /// 添加按钮的点击事件
    /// </summary>
    protected void btnAddNewBrand_Click(object sender, EventArgs e)
    {
        if (txtNewCarBrand.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的品牌名称');</script>");
            return;
        }
        //获取添加的值
        string BrandName=txtNewCarBrand.Text;
        //添加品牌
        CarBrandInfo newCarBrand = new CarBrandInfo();   //创建汽车品牌对象

        //将要添加的数据传入
        newCarBrand.BrandName=BrandName;
        // A new brand is stored with an empty Logo, since this page has no logo upload.
        newCarBrand.Logo = "";

        CarBrandInfo addCarBrand = BLL.CarBrandInfoManager.AddCarBrandInfo(newCarBrand);

        // A null return from AddCarBrandInfo means failure; any other object counts as added.
        if (addCarBrand == null)
        {
            Response.Write("<script>alert('添加失败');</script>");
            return;
        }      
            Response.Write("<script>alert('添加成功');</script>");
    }
    /// <summary>
    /// 删除按钮的点击事件
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int BrandId = int.Parse(ddlBrands.SelectedValue);   //需要删除的品牌ID
        //执行方法
        int deleteBrand = BLL.CarBrandInfoManager.DeleteCarBrandInfoById(BrandId);
        // Zero or fewer affected rows counts as a failed delete.
        if (deleteBrand <= 0)
        {
              Response.Write("<script>alert('删除失败！');</script>");
              return;
        }
            Response.Write("<script>alert('删除成功！');</script>");
      
    }
    /// <summary>
    /// 汽车品牌修改页，取消的点击事件
    /// </summary>
    protected void btnCancle_Click(object sender, EventArgs e)
    {
        updateBrand.Visible = false;
        // With the stored brand cleared, a later update needs a new selection through
        // lnkUpdate_Click.
        UpdateBrand = null;   //将对象置为空
    }
}
