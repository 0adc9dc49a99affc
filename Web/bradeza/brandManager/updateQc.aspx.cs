/*
 * Edits an existing car's name, detail parameters, shape, price and optional logo image. On the
 * first request it loads the car from the id query value into ViewState and fills the form. On
 * save it copies the form back into that object, checks the price and the image extension, and
 * updates the record. The uploaded file is written only after the update reports success.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class carcs_updateQc : System.Web.UI.Page
{
    /// <summary>
    /// Holds the car being edited between the first load and the save postback. The getter returns
    /// null when nothing is stored.
    /// </summary>
    private Zalvetro_NewCarInfo LoginCar
    {
        set { ViewState["LoginCar"] = value; }
        get
        {
            if (ViewState["LoginCar"] == null)
                return null;
            else
                return (Zalvetro_NewCarInfo)ViewState["LoginCar"];
        }

    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
                return;
            }
            else
            {
                //获取传过来的汽车id
                int CarID = int.Parse(Request.QueryString["id"].ToString());

                LoginCar = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(CarID);

                txtCarShap.Text = LoginCar.CarType;
                Editor1.Text = LoginCar.DetailedParameter.ToString();

                // Selects the list item whose text equals the stored shape. When none matches,
                // IndexOf returns -1, and a SelectedIndex of -1 clears the selection.
                ddlCar.SelectedIndex = ddlCar.Items.IndexOf(ddlCar.Items.FindByText(LoginCar.CarShape));

                txtPrice.Text = LoginCar.OurPrice.ToString();

                lblBrand.Text = LoginCar.CarBrand.BrandName;

                lblSeries.Text = LoginCar.CarSeries.SeriesName;

            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            return;
        }
        //车名
        LoginCar.CarType = txtCarShap.Text.Trim();
        //详细参数
        LoginCar.DetailedParameter = Editor1.Text.ToString();
        //价格
        decimal price;
        // Parsing uses the current culture. On failure the method returns before the update call,
        // so nothing is saved.
        if (!decimal.TryParse(txtPrice.Text.Trim(), out price))
        {
            Response.Write("<script>alert('价格必须是数字!');</script>");
            return;
        }
        LoginCar.OurPrice = price;
        //类型
        LoginCar.CarShape = ddlCar.SelectedItem.Text;
        //处理图片名称
        string filename = fileName.FileName;
        Random r = new Random();
        // Next(1, 10000) yields a value from 1 to 9999, which is added to the file name.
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

            // Joins year, month and day without zero padding, then the random number and the
            // client file name. Because of this, month 1 day 12 and month 11 day 2 both produce
            // "112" after the year.
            images = Convert.ToString(DateTime.Now.Year) + DateTime.Now.Month + DateTime.Now.Day + strName + filename;

            LoginCar.Logo = images;
        }


        //修改汽车信息
        int UpdateZalvetro_SendCarInfo = Zalvetro_NewCarInfoManager.UpdateZalvetro_NewCarInfo(LoginCar);
        if (UpdateZalvetro_SendCarInfo > 0)
        {
            Response.Write("<script>alert('信息修改成功！');</script>");

            // The file is saved under the same name written to Logo, and only once the record
            // update has succeeded.
            if (fileName.HasFile)  //保存
            {
                fileName.SaveAs(Server.MapPath("../../userImg/carImg/") + images);
            }
        }
        else
        {
            Response.Write("<script>alert('信息修改失败！');</script>");
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears only the price and the name; the editor, the shape list and the file input keep
        // their values.
        txtPrice.Text = "";
        txtCarShap.Text = "";
    }
}
