/*
 * Shows a finished rental order read from the session key order, putting each field into a label
 * after HTML encoding, next to the side list of companies. The side list follows the current city
 * kept in ViewState by InitCity, and a city change from the qiehuan panel refreshes only that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;


public partial class orderfinish : System.Web.UI.Page
{
    /// <summary>
    /// WEB 使用者信息对象。
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }



    /// <summary>
    /// WEB 应用程序对象。
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    private CityInfo InitCity
    {
        // With nothing stored, returns the first city whose name contains the literal below, or an
        // empty CityInfo; this default is not saved, so each read repeats the lookup.
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo c in CityInfoManager.GetCityInfos())
                {
                    if (c.CityName.IndexOf("西安") > -1)
                    {
                        return c;
                    }
                }
                return new CityInfo();
            }
            else
            {
                return (CityInfo)ViewState["InitCity"];
            }
        }
        set
        {
            ViewState["InitCity"] = value;
        }
    }

        /// <summary>
        /// Returns at most num leading characters, e.g. substr("ab", 3) gives "ab"; a null str or a
        /// negative num throws.
        /// </summary>
        public string substr(string str, int num)
        {
            //字符免长度大于数字截取相应长度否则输出全部
            string str1 = str;
            if (str.Length > num)
            {
                str1 = str.Substring(0, num);
            }
            else
            {
                str1 = str;
            }
            return str1;
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                MorenCity.Text = InitCity.CityName;
                // Keeps companies whose BranchName contains the query text; an empty value matches
                // all of them.
                if (Request.QueryString["branchName"] != null)
                {
                    IList<SelrolioUserInfo> zlgslist = SelrolioUserInfoManager.GetSelrolioUserInfos();


                    IList<SelrolioUserInfo> zlgsuserlist = new List<SelrolioUserInfo>();
                    string strzlgsname = Request.QueryString["branchName"].ToString();
                    foreach (SelrolioUserInfo item in zlgslist)
                    {
                        if (item.BranchName.IndexOf(strzlgsname) >= 0)
                        {
                            zlgsuserlist.Add(item);
                        }
                    }
                    rptSuperzlgs.DataSource = zlgsuserlist;

                    rptSuperzlgs.DataBind();
                }



                if (Request.QueryString["branchName"] == null)
                {
                    GetSuperzlgs();

                }

                // The cast yields null when no order is stored, and the labels below read order
                // and its Car, Selrolio, QucheCity and VoucherType directly, so all must be
                // present.
                Selrolio_carOrderInfo order = (Selrolio_carOrderInfo)Session["order"];


                // HtmlEncode turns characters such as < and & into entities, so the stored order
                // text shows as literal text instead of being read as markup.
                this.lblCarName.Text = HttpUtility.HtmlEncode(order.Car.CarName);
                this.lblSelrolioName.Text = HttpUtility.HtmlEncode(order.Selrolio.BranchName);
                this.lblQuTiem.Text = HttpUtility.HtmlEncode(order.QucheTime);
                this.lblHuanTime.Text = HttpUtility.HtmlEncode(order.HuancheTime);
                this.lblCity.Text = HttpUtility.HtmlEncode(order.QucheCity.CityName);
                this.lblAddress.Text = HttpUtility.HtmlEncode(order.ContactDizhi);
                this.lblRen.Text = HttpUtility.HtmlEncode(order.ContactRen);
                this.lblTel.Text = HttpUtility.HtmlEncode(order.ContactTel);
                this.lblType.Text = HttpUtility.HtmlEncode(order.VoucherType.VoucherName);
                this.lblNum.Text = HttpUtility.HtmlEncode(order.VoucherNumber);
                this.lblBeizhu.Text = HttpUtility.HtmlEncode(order.Remark);
            }
        }

        private void GetSuperzlgs()
        {
            // Binds the top companies for InitCity.Id, the stored city or the default one.
            IList<SelrolioUserInfo> zlgsuserlist = SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);

            rptSuperzlgs.DataSource = zlgsuserlist;


            rptSuperzlgs.DataBind();
        }


        #region 切换城市
        /// <summary>
        /// 切换城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Qiehuan_Click(object sender, EventArgs e)
        {
            qiehuan.Visible = true;
        }


        protected void CityCenter_Click(object sender, EventArgs e)
        {
            // The two tests are independent: with province 1 and a real city both blocks run, and
            // the second decides the final city.
            if (int.Parse(ddlProvince.SelectedValue) == 1)
            {
                MorenCity.Text = InitCity.CityName;
                GetSuperzlgs();

                qiehuan.Visible = false;

            }

            if (int.Parse(ddlCity.SelectedValue) != 1)
            {
                int i2 = int.Parse(ddlCity.SelectedValue);
                InitCity = CityInfoManager.GetCityInfoById(i2);

                MorenCity.Text = InitCity.CityName;
                GetSuperzlgs();

                qiehuan.Visible = false;

            }
        }

        #endregion
    }
