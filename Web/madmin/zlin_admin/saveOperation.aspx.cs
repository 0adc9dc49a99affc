/*
 * Applies changes waiting in the session: each Selrolio_OperationInfo in Session["Add"] is
 * inserted and each one in Session["Remove"] is deleted by Id. It then redirects to right.aspx if
 * every call succeeded, or to errorSave.html if any failed. Both lists must be in the session; if
 * either is missing, it goes straight to right.aspx with no changes.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Model;
using BLL;

public partial class madmin_zlin_admin_saveOperation : System.Web.UI.Page
{   
    /// <summary>
    /// 页面加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Both keys must be present, even when one of the lists is empty.
            if (Session["Remove"]==null || Session["Add"]==null)
            {
                Response.Redirect("right.aspx");
                return;
            }
            // Starts true, and any single failure sets it to false, but the loops keep going, so
            // later items are still processed and earlier ones are not undone.
            bool result = true;
            IList<Selrolio_OperationInfo> zoAdd = (IList<Selrolio_OperationInfo>)Session["Add"];
            IList<Selrolio_OperationInfo> zoRemove = (IList<Selrolio_OperationInfo>)Session["Remove"];
            if (zoAdd.Count > 0)
            {
                foreach (Selrolio_OperationInfo zoInfo in zoAdd)
                {
                    object returnResult = Selrolio_OperationInfoManager.AddSelrolio_OperationInfo(zoInfo);
                    // A null return from the insert counts as a failure.
                    if (returnResult == null)
                    {
                        result = false;
                    }
                }
            }
            if (zoRemove.Count>0)
            {
                foreach (Selrolio_OperationInfo zoInfo in zoRemove)
                {
                    int resultInt = Selrolio_OperationInfoManager.DeleteSelrolio_OperationInfoById(zoInfo.Id);
                    // A delete that affects no rows counts as a failure.
                    if (resultInt <= 0)
                    {
                        result = false;
                    }
                }
            }
            
            if (result)
            {
                Response.Redirect("right.aspx");
            }
            else
            {
                Response.Redirect("errorSave.html");
                return;
            }
        }
    } 
}
