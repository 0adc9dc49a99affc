using System;
using System.Web;

public partial class madmin_user_admin_BuildingError : System.Web.UI.Page
{
    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
