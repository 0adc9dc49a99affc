/*
 * Edits an existing car model chosen by the "id" query string, using the same fields as the add
 * page. The first load fetches the model into the LoginCar view-state property and preselects its
 * brand and type in the two lists. Save overwrites the name, brand and type from the form. The
 * logo name changes only when an image with an allowed extension is uploaded; otherwise the stored
 * logo stays. The image file is written only after the update reports success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class bradeza_selrolioManager_updateCar : System.Web.UI.Page
{
    //用于记录要修改的车型
    private Model.Selrolio_chexingInfo LoginCar
    {
        get
        {
            // View state keeps the loaded model across the save postback; null means nothing has
            // been loaded yet.
            if (this.ViewState["LoginCar"] == null)
            {
                return null;
            }
            return (Model.Selrolio_chexingInfo)this.ViewState["LoginCar"];
        }
        set
        {
            this.ViewState["LoginCar"] = value;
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
            // The id is read from the query string and parsed with int.Parse.
            int cid = int.Parse(Request.QueryString["id"].ToString());
            LoginCar = BLL.Selrolio_chexingInfoManager.GetSelrolio_chexingInfoById(cid);

            txtCarShap.Text = LoginCar.CarName;

            // Setting SelectedValue only works if the lists already hold these brand and type ids.
            DropDownList1.SelectedValue = LoginCar.Pinpai.Id.ToString();
            DropDownList2.SelectedValue = LoginCar.CarLeixing.Id.ToString();
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The name is taken as typed, untrimmed.
        LoginCar.CarName = txtCarShap.Text.ToString();
        LoginCar.Pinpai = BLL.Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfoById(int.Parse(DropDownList1.SelectedValue));
        LoginCar.CarLeixing = BLL.Selrolio_carTypeInfoManager.GetSelrolio_carTypeInfoById(int.Parse(DropDownList2.SelectedValue));
        string carFileName = fileName.FileName;//获得原文件名；
        Random rd = new Random();
        int strRand = rd.Next(1, 10000);
        string ranc = strRand.ToString();
        string newname=null;
        if (fileName.HasFile)
        {
            FileInfo savefileInfo = new FileInfo(fileName.FileName);
            string extension = savefileInfo.Extension.ToLower();
            // The check ignores case and allows the same five image extensions as the add page.
            if (extension.ToLower() != ".jpg" && extension.ToLower() != ".jpeg" && extension.ToLower() != ".png" && extension.ToLower() != ".bmp" && extension.ToLower() != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            else
            {
                // The new file name is built the same way as on the add page: year, unpadded month
                // and day, a random 1–9999, then the original name.
                newname = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranc + carFileName;
                LoginCar.CarLogo = newname;
            }
        }

        // The model from view state goes to the business layer with the changes above; fields the
        // form does not touch keep their loaded values.
        int result = BLL.Selrolio_chexingInfoManager.UpdateSelrolio_chexingInfo(LoginCar);

        if (result <= 0)
        {
            Response.Write("<script>alert('车型修改失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('车型修改成功！');window.location.href='glqc.aspx';</script>");
            // The file is still saved even though the redirect script is written first, because
            // that script only runs once the browser gets the full response.
            if (fileName.HasFile)
            {
                string serverpath = Server.MapPath("../../SelrolioCarImg/");
                fileName.SaveAs(serverpath + newname);
            }
        }
    }
}
