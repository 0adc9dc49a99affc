/*
 * Maintains product small types, each tied to a big type, through ddlSmallTypeInfo for a logged-in
 * admin. A new small type takes its name from a text box and its parent from ddlNewBigTypeInfo.
 * Renaming is split across two postbacks: btnUpdate stores the selected id in hfSmallTypeId and
 * shows the edit table, then btnUpdateSmallTypeInfo saves the new name against that stored id.
 * Each successful add, delete or rename rebinds the dropdown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

public partial class uadmin_fitadmin_ProductSmallTypeManage : System.Web.UI.Page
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
        // Copying the id to the hidden field ties the later save to this record even if the
        // dropdown selection moves.
        hfSmallTypeId.Value = ddlSmallTypeInfo.SelectedValue;
        int smallTypeInfoId = int.Parse(ddlSmallTypeInfo.SelectedValue);
        Model.SmallTypeInfo smallTypeInfo = BLL.SmallTypeInfoManager.GetSmallTypeInfoById(smallTypeInfoId);
        txtUpdateSmallType.Text = smallTypeInfo.SmallTypeName;

        tbUpdate.Visible = true;
    }

    //根据id删除小类别信息
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        int smallTypeId = int.Parse(ddlSmallTypeInfo.SelectedValue);
        try
        {
            int intResult = BLL.SmallTypeInfoManager.DeleteSmallTypeInfoById(smallTypeId);

            if (intResult <= 0)
            {
                Response.Write("<script>alert('删除失败!');</script>");
                return;
            }
            Response.Write("<script>alert('删除成功!');</script>");
            ddlSmallTypeInfo.DataBind();
        }
        catch (Exception ex)
        {
            // Every exception thrown by the delete is reported here as the small type still having
            // entries.
            Response.Write("<script>alert('该小类下存在信息,无法删除!');</script>");
        }
        
        
    }


    //添加小类信息
    protected void btnAddSmallType_Click(object sender, EventArgs e)
    {
        if (txtSmallTypeAddName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的小类名称!');</script>");
            return;
        }

        // The untrimmed text is both compared and saved; trimming is used only for the blank test,
        // so " x" and "x" are different names.
        string smallTypeName = txtSmallTypeAddName.Text;
        IList<Model.SmallTypeInfo> smallTypeInfos = BLL.SmallTypeInfoManager.GetSmallTypeInfos();

        if (smallTypeInfos.Count != 0)
        {
            foreach (Model.SmallTypeInfo smallTypeInfo in smallTypeInfos)
            {
                // The check is exact and case-sensitive and covers small types under every big
                // type, so a name may not repeat across parents.
                if (smallTypeInfo.SmallTypeName == smallTypeName)
                {
                    Response.Write("<script>alert('该小类已存在!');</script>");
                    return;
                }
            }
        }

        Model.SmallTypeInfo newSmallTypeInfo = new Model.SmallTypeInfo();
        newSmallTypeInfo.SmallTypeName = smallTypeName;
        // The parent big type is fetched by the int in ddlNewBigTypeInfo before the add.
        newSmallTypeInfo.BigType = BLL.BigTypeInfoManager.GetBigTypeInfoById(int.Parse(ddlNewBigTypeInfo.SelectedValue));
        Model.SmallTypeInfo reModel = BLL.SmallTypeInfoManager.AddSmallTypeInfo(newSmallTypeInfo);
        // Only a null return is treated as a failed add.
        if (reModel == null)
        {
            Response.Write("<script>alert('添加失败!');</script>");
            return;
        }

        Response.Write("<script>alert('添加成功!');</script>");
        ddlSmallTypeInfo.DataBind();
    }


    //更新小类别信息
    protected void btnUpdateSmallTypeInfo_Click(object sender, EventArgs e)
    {
        if (txtUpdateSmallType.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的小类名称!');</script>");
            return;
        }

        string smallTypeName = txtUpdateSmallType.Text;
        IList<Model.SmallTypeInfo> smallTypeInfos = BLL.SmallTypeInfoManager.GetSmallTypeInfos();

        if (smallTypeInfos.Count != 0)
        {
            foreach (Model.SmallTypeInfo smallTypeInfo in smallTypeInfos)
            {
                // The small type being renamed is in this list, so keeping its current name is
                // rejected as a duplicate.
                if (smallTypeInfo.SmallTypeName == smallTypeName)
                {
                    Response.Write("<script>alert('该小类已存在!');</script>");
                    return;
                }
            }
        }

        // This id exists only after btnUpdate has run on an earlier postback.
        int Id = int.Parse(hfSmallTypeId.Value);
        Model.SmallTypeInfo updateSmallTypeInfo=BLL.SmallTypeInfoManager.GetSmallTypeInfoById(Id);
        updateSmallTypeInfo.SmallTypeName = smallTypeName;

        int intResult=BLL.SmallTypeInfoManager.UpdateSmallTypeInfo(updateSmallTypeInfo);
        if (intResult <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }

        Response.Write("<script>alert('修改成功!');</script>");
        // The edit table is hidden only on success, so a failed save leaves it visible.
        tbUpdate.Visible = false;
        ddlSmallTypeInfo.DataBind();
    }
}
