using System;

namespace Model
{
    /// <summary>
    /// 交易记录实体
    /// </summary>
    [Serializable]
    public class Talvanex_TradeInfo
    {
		/// <summary>
		/// Trade record with free-text fields; no contact or product checks are made.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _branchName;
		/// <summary>
		/// 机构名称
		/// </summary>
		public string BranchName
		{
			get{ return _branchName; }
			set{ _branchName = value; }
		}
		/// <summary>
		/// Province and City are set separately, so nothing ensures City.Province matches Province.
		/// </summary>
		private ProvinceInfo _province;
		/// <summary>
		/// 省
		/// </summary>
		public ProvinceInfo Province
		{
			get{ return _province; }
			set{ _province = value; }
		}
		private CityInfo _city;
		/// <summary>
		/// 市
		/// </summary>
		public CityInfo City
		{
			get{ return _city; }
			set{ _city = value; }
		}
		private string _linkMen;
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkMen
		{
			get{ return _linkMen; }
			set{ _linkMen = value; }
		}
		private string _linkTel;
		/// <summary>
		/// 联系电话
		/// </summary>
		public string LinkTel
		{
			get{ return _linkTel; }
			set{ _linkTel = value; }
		}
		/// <summary>
		/// Product is free text rather than a link to a product record.
		/// </summary>
		private string _product;
		/// <summary>
		/// 产品
		/// </summary>
		public string Product
		{
			get{ return _product; }
			set{ _product = value; }
		}
		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
	}
}
