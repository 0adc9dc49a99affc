/*
 * Maintains car brands on one page: a brand drop-down, an add box, and an edit panel named
 * updateBrand that stays hidden until it is used. Edit loads the selected brand into the
 * UpdateBrand view-state property and shows the panel. Confirm writes the new name back through
 * the business layer, and Cancel hides the panel and clears the stored brand. Add and delete call
 * the business layer directly and reload the page on success. Note that the panel control
 * updateBrand and the property UpdateBrand differ only in case.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class bradeza_selrolioManager_manageBrand : System.Web.UI.Page
{
    /// <summary>
    /// 用于描述需要修改的汽车品牌
    /// </summary>
    protected Model.Selrolio_pinpaiInfo UpdateBrand
    {
        get
        {
            // The key "udpateBrand" keeps the brand across the postback between the edit click and
            // the confirm or cancel.
            if (this.ViewState["udpateBrand"] == null)
            {
                return null;
            }
            return (Model.Selrolio_pinpaiInfo)this.ViewState["udpateBrand"];
        }
        set
        {
            this.ViewState["udpateBrand"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            // The edit panel starts hidden and is shown only by lnkUpdate_Click.
            updateBrand.Visible = false;
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        //获得品牌的编号
        int id = int.Parse(ddlBrands.SelectedValue);
        updateBrand.Visible = true;
        // The brand is fetched fresh by the id selected in ddlBrands, and its name fills the edit
        // box.
        UpdateBrand = BLL.Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfoById(id);
        txtUpdateBrand.Text = UpdateBrand.PinpaiName;
    }

    /// <summary>
    /// 确认修改
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // A name of spaces alone is rejected, but the name saved below is the untrimmed text.
        if (txtUpdateBrand.Text.Trim() == "")
        {
            Response.Write("<script>alert('品牌名称不能为空！');</script>");
            return;
        }

        string name = txtUpdateBrand.Text;
        UpdateBrand.PinpaiName = name;
        // Each update sets the logo to an empty string, just as adding does.
        UpdateBrand.PinpaiLogo = "";
        int result = BLL.Selrolio_pinpaiInfoManager.UpdateSelrolio_pinpaiInfo(UpdateBrand);
        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败');</script>");
        }
        else
        {
            // The script redirect runs in the browser after this response, so the two lines below
            // only affect the markup sent with it.
            Response.Write("<script>alert('修改成功');window.location.href='manageBrand.aspx';</script>");
            UpdateBrand = null;
            updateBrand.Visible = false;
        }
    }

    /// <summary>
    /// 添加新品牌
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnAddNewBrand_Click(object sender, EventArgs e)
    {
        if (txtNewCarBrand.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的品牌名称');</script>");
            return;
        }

        string name = txtNewCarBrand.Text;
        Model.Selrolio_pinpaiInfo model = new Model.Selrolio_pinpaiInfo();
        model.PinpaiName = name;
        model.PinpaiLogo = "";
        // The add call returns a model, or null on failure.
        Model.Selrolio_pinpaiInfo result = BLL.Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo(model);
        if (result == null)
        {
            Response.Write("<script>alert('添加失败');</script>");
            return;
        }

        Response.Write("<script>alert('添加成功');window.location.href='manageBrand.aspx';</script>");
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int id = int.Parse(ddlBrands.SelectedValue);

        // Deletes the brand currently selected in the drop-down; zero or less means nothing was
        // removed.
        int result = BLL.Selrolio_pinpaiInfoManager.DeleteSelrolio_pinpaiInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除成功！');window.location.href='manageBrand.aspx';</script>");
        }
    }

    /// <summary>
    /// 取消修改
    /// </summary>
    protected void btnCancle_Click(object sender, EventArgs e)
    {
        // Cancel drops the stored brand, so a later confirm has to start from a fresh edit click.
        updateBrand.Visible = false;
        UpdateBrand = null;
    }
}
