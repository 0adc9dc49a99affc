/*
 * Maintains the big product categories listed in ddlBigTypeInfo for a logged-in admin. Adding
 * takes a name plus a parent type from ddlNewTypeInfo. Editing takes two steps: btnUpdate copies
 * the selected id into the hidden field hfBigTypeId and shows the edit table, then
 * btnUpdateBigTypeInfo reads that id to save the new name. Every successful change rebinds the
 * dropdown so it shows the current list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

public partial class uadmin_fitadmin_ProductBigTypeManage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }
    }

    //更改大类别信息,把修改栏添加入文本框
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // The id is kept in a hidden field because the dropdown selection can change before the
        // save button is pressed.
        hfBigTypeId.Value = ddlBigTypeInfo.SelectedValue;
        int BigTypeInfoId = int.Parse(ddlBigTypeInfo.SelectedValue);
        Model.BigTypeInfo bigTypeInfo = BLL.BigTypeInfoManager.GetBigTypeInfoById(BigTypeInfoId);
        txtUpdateBigType.Text = bigTypeInfo.BigTypeName;

        tbUpdate.Visible = true;
    }

    //删除大类别信息
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        int BigTypeId = int.Parse(ddlBigTypeInfo.SelectedValue);
        try
        {
            int intResult = BLL.BigTypeInfoManager.DeleteBigTypeInfoById(BigTypeId);

            if (intResult <= 0)
            {
                Response.Write("<script>alert('删除失败!');</script>");
                return;
            }
            Response.Write("<script>alert('删除成功!');</script>");
            ddlBigTypeInfo.DataBind();
        }
        catch (Exception ex)
        {
            // Any exception from the delete lands here and is reported as the category still
            // having entries under it.
            Response.Write("<script>alert('该类别下存在信息,无法删除!');</script>");
        }
        
        
    }


    //添加大类别信息
    protected void btnAddBigType_Click(object sender, EventArgs e)
    {
        // The blank test trims, but the trimmed text is not what gets saved; a name with
        // surrounding spaces is stored as typed.
        if (txtBigTypeAddName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的类别名称!');</script>");
            return;
        }

        string bigTypeName = txtBigTypeAddName.Text;
        IList<Model.BigTypeInfo> bigTypeInfos = BLL.BigTypeInfoManager.GetBigTypeInfos();

        if (bigTypeInfos.Count != 0)
        {
            foreach (Model.BigTypeInfo bigTypeInfo in bigTypeInfos)
            {
                // Names are compared with ==, which is ordinal and case-sensitive. So when "abc"
                // exists, both "Abc" and "abc " count as new.
                if (bigTypeInfo.BigTypeName == bigTypeName)
                {
                    Response.Write("<script>alert('该大类已存在!');</script>");
                    return;
                }
            }
        }

        Model.BigTypeInfo newBigTypeInfo = new Model.BigTypeInfo();
        newBigTypeInfo.BigTypeName = bigTypeName;
        // The parent type is looked up from the selected value of ddlNewTypeInfo, which must be an
        // int.
        newBigTypeInfo.Type = BLL.TypeInfoManager.GetTypeInfoById(int.Parse(ddlNewTypeInfo.SelectedValue));
        Model.BigTypeInfo reModel = BLL.BigTypeInfoManager.AddBigTypeInfo(newBigTypeInfo);
        // The add counts as failed only when the BLL returns null.
        if (reModel == null)
        {
            Response.Write("<script>alert('添加失败!');</script>");
            return;
        }

        Response.Write("<script>alert('添加成功!');</script>");
        ddlBigTypeInfo.DataBind();
    }

    //更新大类别信息
    protected void btnUpdateBigTypeInfo_Click(object sender, EventArgs e)
    {
        if (txtUpdateBigType.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的类别名称!');</script>");
            return;
        }

        string bigTypeName = txtUpdateBigType.Text;
        IList<Model.BigTypeInfo> bigTypeInfos = BLL.BigTypeInfoManager.GetBigTypeInfos();

        if (bigTypeInfos.Count != 0)
        {
            foreach (Model.BigTypeInfo bigTypeInfo in bigTypeInfos)
            {
                // The record being edited is in this list too, so saving its name unchanged is
                // refused as a duplicate.
                if (bigTypeInfo.BigTypeName == bigTypeName)
                {
                    Response.Write("<script>alert('该大类已存在!');</script>");
                    return;
                }
            }
        }

        // Only btnUpdate fills hfBigTypeId, so this save needs that step to have run on an earlier
        // postback.
        int Id = int.Parse(hfBigTypeId.Value);
        Model.BigTypeInfo UpdateBigTypeInfo = BLL.BigTypeInfoManager.GetBigTypeInfoById(Id);
        UpdateBigTypeInfo.BigTypeName = bigTypeName;

        int intResult= BLL.BigTypeInfoManager.UpdateBigTypeInfo(UpdateBigTypeInfo);
        if (intResult <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }

        Response.Write("<script>alert('修改成功!');</script>");
        // The edit table is hidden only after a successful save, so a failed save leaves it open
        // for another try.
        tbUpdate.Visible = false;
        ddlBigTypeInfo.DataBind();
    }
}
