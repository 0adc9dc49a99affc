/*
 * Edits one existing sell-car record, chosen by the id query value, for the admin held in session.
 * The first load fills the brand, series and model lists and the price label from the stored
 * record. Brand and series changes cascade through the series handler, which rebinds the model
 * list, and picking a model copies its price into the label. Saving re-reads the record, checks
 * its owner against the session admin, and writes back the chosen model, the owner from view
 * state, the editor text and the label price.
 */
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class madmin_carcs_admin_updateSellCar : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected HtmlHead Head1;
	protected DropDownList ddlBrand;
	protected DropDownList ddlSeries;
	protected DropDownList ddlNewCar;
	protected HtmlGenericControl hasCar;
	protected Label lblOurPrice;
	protected Torrolin.Control.Editor Editor1;
	protected Button Button1;
	protected Button Button2;
	protected ObjectDataSource odsBrand;
	protected ObjectDataSource odsSeries;
	protected HtmlForm form1;

	/// <summary>
	/// Owner taken from the loaded record on first load and kept in view state for the save
	/// postback; it stays null if the first load stops early.
	/// </summary>
	ZalvetroUserInfo LoginZalvetro
	{
		get
		{
			if (ViewState["LoginZalvetro"] == null)
				return null;
			return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
		}
		set { ViewState["LoginZalvetro"] = value; }
	}
	protected void Page_Load(object sender, EventArgs e)
	{
		if(!IsPostBack)
		{
			if (Session["LoginZalvetroUser"] == null)
			{
				Response.Write("<script>alert('您未登录或是您的登录超时，请登录');window.location.href='../../reg.aspx';</script>");
				return;
			}
			Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
			IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
			int id = int.Parse(Request.QueryString["id"]);
			Zalvetro_SellCarInfo modelCar = Zalvetro_SellCarInfoManager.GetZalvetro_SellCarInfoById(id);
			if (list.Count==0)
			{
				Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
				return;
			}
			LoginZalvetro = modelCar.Zalvetro;
			ddlBrand.SelectedValue = modelCar.Car.CarBrand.Id.ToString();
			ddlSeries.SelectedValue = modelCar.Car.CarSeries.Id.ToString();
			IList<Zalvetro_NewCarInfo> list_NewCar = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(modelCar.Car.CarSeries.Id);
			if (list_NewCar.Count > 0)
			{
				ddlNewCar.DataTextField = "CarType";
				ddlNewCar.DataValueField = "Id";
				ddlNewCar.DataSource = list_NewCar;
				ddlNewCar.DataBind();
				//根据车型名称给下拉框赋值
				for (int i = 0; i < list_NewCar.Count; i++)
				{
					// The code treats the first two model entries as fixed items with values 0 and
					// 1, so bound item i sits at index i+2; if several items share the CarType,
					// the last match stays selected.
					if (list_NewCar[i].CarType == modelCar.Car.CarType)
					{
						ddlNewCar.SelectedIndex = i+2;//i+1:为了0不出错，i再加1
					}
				}
			}
			else
			{
				// Value 1 marks a series without models, which saving refuses.
				ddlNewCar.SelectedValue = "1";
			}
			this.lblOurPrice.Text = modelCar.Car.OurPrice.ToString();
			this.Editor1.Text = modelCar.Remark.ToString();
		}
	}

	protected void btnSave_Click(object sender, EventArgs e)
	{
		if (Session["LoginZalvetroUser"] == null)
		{
			Response.Write("<script>alert('您未登录或是您的登录超时，请登录');window.location.href='../../reg.aspx';</script>");
			return;
		}
		// Value 0 is the unselected entry and 1 the no-model marker; neither names a real model.
		if (int.Parse(ddlNewCar.SelectedValue) == 0)
		{
			Response.Write("<script>alert('请选择车型！');</script>");return;
		}
		if (int.Parse(ddlNewCar.SelectedValue) == 1)
		{
			Response.Write("<script>alert('没有相匹配的车型！');</script>"); return;
		}			
		int id = int.Parse(Request.QueryString["id"]);
		Zalvetro_SellCarInfo SellCarInfoModel = Zalvetro_SellCarInfoManager.GetZalvetro_SellCarInfoById(id);
		// The record is re-read here, and the update goes ahead only when its owner belongs to the
		// admin in session.
		if (SellCarInfoModel == null || SellCarInfoModel.Zalvetro == null || SellCarInfoModel.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
		{
			Response.Write("<script>alert('修改失败!');</script>");
			return;
		}
		SellCarInfoModel.Car = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(int.Parse(ddlNewCar.SelectedValue));
		SellCarInfoModel.Zalvetro = this.LoginZalvetro;
		SellCarInfoModel.Remark = Editor1.Text;
		// The label is set by Page_Load and refreshed by ddlNewCar_SelectedIndexChanged; picking a
		// model priced 125000 makes YourPrice 125000.
		SellCarInfoModel.YourPrice = decimal.Parse(lblOurPrice.Text.ToString());
		int resultnum = BLL.Zalvetro_SellCarInfoManager.UpdateZalvetro_SellCarInfo(SellCarInfoModel);
		if (resultnum > 0)
		{
			Response.Write("<script>alert('修改成功!');window.location.href='SellCarManage.aspx';</script>");
		}
		else
		{
			Response.Write("<script>alert('修改失败!');</script>");
		}
	}

	//品牌改变时，车系跟上
	protected void ddlBrand_SelectedIndexChanged(object sender, EventArgs e)
	{
		ddlSeries.DataBind();
		// Without series, the model list is cut back to its two fixed entries and marked as having
		// no models.
		if (ddlSeries.Items.Count == 0)
		{
			while (ddlNewCar.Items.Count > 2)
				ddlNewCar.Items.RemoveAt(2);
			ddlNewCar.SelectedValue = "1";return;
		}
		// Otherwise whichever series the rebound list now selects drives the model list.
		ddlSeries_SelectedIndexChanged(sender, e);
	}

	protected void ddlSeries_SelectedIndexChanged(object sender, EventArgs e)
	{
		int carSeries = int.Parse(ddlSeries.SelectedValue);
		// CheckIsExists also resets the selection to 0 or 1, so a model must be picked again
		// before saving.
		bool result = CheckIsExists(carSeries);
		if (result)
		{
			CarTypeBind(carSeries);
		}
	}
	/// <summary>
	/// 车型下拉列表绑定
	/// </summary>
	/// <param name="carSeries"></param>
	private void CarTypeBind(int carSeries)
	{
		IList<Zalvetro_NewCarInfo> list = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
		// Earlier bound items are removed so models of the previous series do not stay behind the
		// fixed entries.
		while (ddlNewCar.Items.Count > 2)
			ddlNewCar.Items.RemoveAt(2);
		ddlNewCar.DataTextField = "CarType";
		ddlNewCar.DataValueField = "Id";
		ddlNewCar.DataSource = list;
		ddlNewCar.DataBind();
	}

	protected void ddlNewCar_SelectedIndexChanged(object sender, EventArgs e)
	{
		DropDownList ddl = sender as DropDownList;
		int newCarID = int.Parse(ddl.SelectedValue);
		// The fixed entries carry no price, so the label keeps its value.
		if (newCarID == 0 || newCarID == 1)
		{
			return;
		}
		Zalvetro_NewCarInfo caModel = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(newCarID);
		this.lblOurPrice.Text = caModel.OurPrice.ToString();
	}

	private bool CheckIsExists(int carSeries)
	{
		// Returns whether the series has models and sets the selection to match: 0 to ask for a
		// choice, or 1 after trimming when there are none.
		IList<Zalvetro_NewCarInfo> list = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
		if (list.Count > 0)
		{
			ddlNewCar.SelectedValue = "0";return true;
		}
		else
		{
			while (ddlNewCar.Items.Count > 2)
				ddlNewCar.Items.RemoveAt(2);
			ddlNewCar.SelectedValue = "1";return false;
		}

	}
}
