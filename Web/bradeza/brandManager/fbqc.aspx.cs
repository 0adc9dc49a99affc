/*
 * Publishes a new car listing from the admin form. Page_Load turns away requests with no admin
 * session, ending the response on postbacks. On first load it copies the session's Mo_AdminInfo
 * into ViewState. The save handler checks the required fields and then the price, and stops at the
 * first failure with an alert. It builds a Zalvetro_NewCarInfo from the brand and series looked up
 * by their selected ids, plus fixed defaults, and inserts it. The uploaded logo is written to disk
 * only when the insert returned non-null.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Drawing;
public partial class bradeza_brandManager_fbqc : System.Web.UI.Page
{
    /// <summary>
    /// Holds the admin record in ViewState so it outlives the request; null until the first load
    /// stores it.
    /// </summary>
    private Mo_AdminInfo LoginZalvetro
    {
        set { ViewState["LoginZalvetro"] = value; }
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            else
                return (Mo_AdminInfo)ViewState["LoginZalvetro"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops processing here, so no postback handler runs without a session.
        if (IsPostBack && Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
        }
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
                return;
            }
            else
            {
                LoginZalvetro = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            }
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtPrice.Text = "";
        ddlBrand.SelectedValue = "";
        ddlCarServies.SelectedValue = "";
        txtCarShap.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The checks run in the order name, car type, brand and series, then price; only the first
        // missing value is reported.
        if (txtCarShap.Text.Trim() == "" || txtCarShap.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写车型名称！');</script>");
            return;
        }
        else if (ddlCar.SelectedValue == "" || ddlCar.SelectedValue == null)
        {
            Response.Write("<script>alert('请选择汽车类型！');</script>");
            return;
        }
        else if (ddlBrand.SelectedValue == "" || ddlCarServies.SelectedValue == "")
        {
            Response.Write("<script>alert('请选择汽车品牌和系列！');</script>");
            return;
        }
        else if (txtPrice.Text.Trim() == "" || txtPrice.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写汽车价格！');</script>");
            return;
        }
        decimal price;
        // TryParse reads the separator by the server's current culture.
        if (!decimal.TryParse(txtPrice.Text, out price))
        {
            Response.Write("<script>alert('价格必须是数字!');</script>");
            return;
        }
        Zalvetro_NewCarInfo newCarInfo = new Zalvetro_NewCarInfo();
        //车系
        newCarInfo.CarBrand = BLL.CarBrandInfoManager.GetCarBrandInfoById(Int32.Parse(ddlBrand.SelectedValue));
        newCarInfo.CarSeries = BLL.CarSeriesInfoManager.GetCarSeriesInfoById(Int32.Parse(ddlCarServies.SelectedValue));
        //车的类型
        newCarInfo.CarShape = ddlCar.SelectedItem.Text;
        //尺寸
        newCarInfo.Size = "";
        newCarInfo.CarType = txtCarShap.Text;
        //价格
        newCarInfo.OurPrice = price;
        //排量
        newCarInfo.Displacement = "";
        //变速箱
        newCarInfo.Gearbox = "";
        //详细参数
        newCarInfo.DetailedParameter = Editor1.Text;
        //座位数
        newCarInfo.SeatCount = 0;
        newCarInfo.Click = 0;
        newCarInfo.ReplyTime = "10:00";
        //发布时间
        newCarInfo.ReleaseTime = DateTime.Now.Date;
        //图片
        string filename = fileName.FileName;
        Random r = new Random();
        int names = r.Next(1, 10000);  //随机数
        string strName = names.ToString();  //将其加入到图片名称中
        string images = null;
        if (fileName.HasFile)
        {
            FileInfo fi = new FileInfo(fileName.FileName);
            string extension = fi.Extension.ToLower();

            //格式限制
            if (extension != ".jpg" && extension != ".jpeg" && extension != ".png" && extension != ".bmp" && extension != ".gif")
            {
                Response.Write("<script>alert('您上传的图片格式不正确，无法上传!');</script>");
                return;
            }

            // The stored name joins year, month and day without zero padding, then a random number
            // from 1 to 9999, then the client file name. Month 3 and day 7 add '37', and random 42
            // with 'car.png' ends the name in '42car.png'.
            images = Convert.ToString(DateTime.Now.Year) + DateTime.Now.Month + DateTime.Now.Day + strName + filename;

            newCarInfo.Logo = images;
        }
        else
        {
            // Without an upload the listing points at a shared placeholder name and nothing is
            // written to disk.
            newCarInfo.Logo = "noimg.jpg";
        }

        //添加             
        object inserZalvetro_SendCarInfo = Zalvetro_NewCarInfoManager.AddZalvetro_NewCarInfo(newCarInfo);

        if (inserZalvetro_SendCarInfo != null)
        {
            
            if (fileName.HasFile)  //保存
            {
                // Files go under userImg/carImg, not the carImgs folder the image-update pages
                // use.
                string path = Server.MapPath("../../userImg/carImg/");

                fileName.SaveAs(path + images);        
            }
            Response.Write("<script>alert('信息提交成功！');window.location.href='glqc.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('信息提交失败！');</script>");
        }
    }
}
