/*
 * Maintains the top-level product types shown in ddlTypeInfo for a logged-in admin. Unlike big and
 * small types, a new type has no parent. The delete handler works on the dropdown selection, not
 * on a grid row. Renaming needs btnUpdate first, which stores the selected id in hfTypeId and
 * shows the edit table; btnUpdateTypeInfo then saves the new name under that id. Every successful
 * change rebinds ddlTypeInfo.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class uadmin_fitadmin_ProductTypeManage : System.Web.UI.Page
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

    //更改信息,把修改栏内容添加入文本框
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // The hidden field keeps the chosen id for the later save, whatever the dropdown points to
        // by then.
        hfTypeId.Value = ddlTypeInfo.SelectedValue;
        int TypeInfoId = int.Parse(ddlTypeInfo.SelectedValue);
        Model.TypeInfo typeInfo = BLL.TypeInfoManager.GetTypeInfoById(TypeInfoId);
        txtUpdateTypeName.Text = typeInfo.TypeName;

        tbUpdate.Visible = true;
    }

    //根据id删除信息
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int typeId = int.Parse(ddlTypeInfo.SelectedValue);

        try
        {
            int intResult = BLL.TypeInfoManager.DeleteTypeInfoById(typeId);

            if (intResult <= 0)
            {
                Response.Write("<script>alert('删除失败!');</script>");
                return;
            }
            Response.Write("<script>alert('删除成功!');</script>");
            ddlTypeInfo.DataBind();
        }
        catch (Exception ex)
        {
            // Any exception from the delete gets this message, whatever its cause.
            Response.Write("<script>alert('该类别下存在信息,无法删除!');</script>");
        }
        
        
    }


    //添加类型信息
    protected void btnAddTypeInfo_Click(object sender, EventArgs e)
    {
        if (txtTypeAddName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的类别名称!');</script>");
            return;
        }

        // The raw text, spaces included, is both compared and saved; only the empty test trims.
        string typeName = txtTypeAddName.Text;
        System.Collections.Generic.IList<Model.TypeInfo> typeInfos = BLL.TypeInfoManager.GetTypeInfos();

        if (typeInfos.Count != 0)
        {
            foreach (Model.TypeInfo typeInfo in typeInfos)
            {
                // == compares ordinally and case-sensitively, so "Tools" and "tools" may both
                // exist.
                if (typeInfo.TypeName == typeName)
                {
                    Response.Write("<script>alert('该类别已存在!');</script>");
                    return;
                }
            }
        }

        Model.TypeInfo newTypeInfo = new Model.TypeInfo();
        newTypeInfo.TypeName = typeName;
        Model.TypeInfo reModel = BLL.TypeInfoManager.AddTypeInfo(newTypeInfo);
        // A null from the BLL is the only failure signal for an add.
        if (reModel == null)
        {
            Response.Write("<script>alert('添加失败!');</script>");
            return;
        }

        Response.Write("<script>alert('添加成功!');</script>");
        ddlTypeInfo.DataBind();
    }

    //更新类别信息
    protected void btnUpdateTypeInfo_Click(object sender, EventArgs e)
    {
        if (txtUpdateTypeName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的类别名称!');</script>");
            return;
        }

        string typeName = txtUpdateTypeName.Text;
        System.Collections.Generic.IList<Model.TypeInfo> typeInfos = BLL.TypeInfoManager.GetTypeInfos();

        if (typeInfos.Count != 0)
        {
            foreach (Model.TypeInfo typeInfo in typeInfos)
            {
                // The type being edited is also in this list, so an unchanged name is refused.
                if (typeInfo.TypeName == typeName)
                {
                    Response.Write("<script>alert('该类别已存在!');</script>");
                    return;
                }
            }
        }

         // Only btnUpdate sets hfTypeId, so it must have run on an earlier postback.
         int tyId = int.Parse(hfTypeId.Value);

        Model.TypeInfo updateTypeInfo= BLL.TypeInfoManager.GetTypeInfoById(tyId);
        updateTypeInfo.TypeName = typeName;

        int intResult=BLL.TypeInfoManager.UpdateTypeInfo(updateTypeInfo);
        if (intResult <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }

        Response.Write("<script>alert('修改成功!');</script>");
        // The edit table closes only on success, so a failed save leaves it open.
        tbUpdate.Visible = false;
        ddlTypeInfo.DataBind();
    }
}
