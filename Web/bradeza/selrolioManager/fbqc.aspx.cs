/*
 * Adds a car model (chexing) record with a name, a brand and a car type from two drop-down lists,
 * plus an optional logo image. Brand and type are loaded from the business layer by the ids
 * selected in the lists. An uploaded file must have one of five picture extensions and is renamed
 * from the date, a random number and its own name. With no upload, the record gets "noimg.jpg".
 * The file is written to disk only after the record has been added.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
public partial class bradeza_selrolioManager_fbqc : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录或登陆超时!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Only the name is required; a name of spaces alone counts as empty.
        if (txtCarShap.Text.Trim() == "" || txtCarShap.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写车型名称！');</script>");
            return;
        }
        Model.Selrolio_chexingInfo carinfo = new Model.Selrolio_chexingInfo();
        carinfo.CarName = txtCarShap.Text.ToString();
        carinfo.Pinpai = BLL.Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfoById(int.Parse(DropDownList1.SelectedValue));
        carinfo.CarLeixing = BLL.Selrolio_carTypeInfoManager.GetSelrolio_carTypeInfoById(int.Parse(DropDownList2.SelectedValue));

        string carFileName = fileName.FileName;//获得原文件名；
        Random rd = new Random();
        int strRand = rd.Next(1, 10000);
        string ranc = strRand.ToString();
        string newname = null;
        if (fileName.HasFile)
        {
            FileInfo savefileInfo = new FileInfo(fileName.FileName);
            // The extension is lower-cased before the check, so ".JPG" passes as well as ".jpg".
            string extension = savefileInfo.Extension.ToLower();
            if (extension.ToLower() != ".jpg" && extension.ToLower() != ".jpeg" && extension.ToLower() != ".png" && extension.ToLower() != ".bmp" && extension.ToLower() != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }
            else
            {
                // Month and day are not zero-padded and the random part is 1–9999. For 7 March,
                // random 42 and photo.png, the name is the year followed by "3742photo.png".
                newname = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ranc + carFileName;
                carinfo.CarLogo = newname;
            }
        }
        else
        {
            carinfo.CarLogo = "noimg.jpg";
        }

        // The insert comes first, so a failed add leaves no image file on disk.
        object addresult = BLL.Selrolio_chexingInfoManager.AddSelrolio_chexingInfo(carinfo);

        if (addresult != null)
        {
            if (fileName.HasFile)
            {
                // The path is resolved relative to this page, two folders up.
                string serverpath = Server.MapPath("../../SelrolioCarImg/");
                fileName.SaveAs(serverpath + newname);
            }
            Response.Write("<script>alert('车型添加成功！');window.location.href='glqc.aspx';</script>");
        }
        else
        {
            // Both outcomes send the browser back to the car model list.
            Response.Write("<script>alert('车型添加失败！');window.location.href='glqc.aspx';</script>");
        }
    }
}
