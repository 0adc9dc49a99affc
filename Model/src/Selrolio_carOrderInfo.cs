/*
 * Serializable car-order record that ties a vehicle model object, a Selrolio user object, a pickup
 * city and a certificate type object to free-text contact, document and time fields. Related rows
 * are held as object references, not integer keys, so callers must fill them in or leave them
 * null. Every setter stores its value as given.
 */
using System;

namespace Model
{
    /// <summary>
    /// 订车表
    /// </summary>
    [Serializable]
    public class Selrolio_carOrderInfo
    {
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		/// <summary>
		/// Although its doc comment says "id", this holds the whole model object, not its integer
		/// key.
		/// </summary>
		private Selrolio_chexingInfo _car;
		/// <summary>
		/// 车型id
		/// </summary>
		public Selrolio_chexingInfo Car
		{
			get{ return _car; }
			set{ _car = value; }
		}
		private SelrolioUserInfo _selrolio;
		/// <summary>
		/// 租赁公司id
		/// </summary>
		public SelrolioUserInfo Selrolio
		{
			get{ return _selrolio; }
			set{ _selrolio = value; }
		}
		/// <summary>
		/// Pickup and return times are plain strings, so no parsing, format check or ordering
		/// against HuancheTime happens here.
		/// </summary>
		private string _qucheTime;
		/// <summary>
		/// 用车时间
		/// </summary>
		public string QucheTime
		{
			get{ return _qucheTime; }
			set{ _qucheTime = value; }
		}
		private CityInfo _qucheCity;
		/// <summary>
		/// 详细取车地址城市
		/// </summary>
		public CityInfo QucheCity
		{
			get{ return _qucheCity; }
			set{ _qucheCity = value; }
		}
		private string _contactTel;
		/// <summary>
		/// 联系人手机
		/// </summary>
		public string ContactTel
		{
			get{ return _contactTel; }
			set{ _contactTel = value; }
		}
		private string _contactDizhi;
		/// <summary>
		/// 联系人地址
		/// </summary>
		public string ContactDizhi
		{
			get{ return _contactDizhi; }
			set{ _contactDizhi = value; }
		}
		private Selrolio_voucherTypeInfo _voucherType;
		/// <summary>
		/// 证件类型
		/// </summary>
		public Selrolio_voucherTypeInfo VoucherType
		{
			get{ return _voucherType; }
			set{ _voucherType = value; }
		}
		/// <summary>
		/// The document number is not checked against VoucherType, so pairing the two stays with
		/// the caller.
		/// </summary>
		private string _voucherNumber;
		/// <summary>
		/// 证件号
		/// </summary>
		public string VoucherNumber
		{
			get{ return _voucherNumber; }
			set{ _voucherNumber = value; }
		}
		private string _remark;
		/// <summary>
		/// 其他特殊要求
		/// </summary>
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		private string _huancheTime;
		/// <summary>
		/// 还车时间
		/// </summary>
		public string HuancheTime
		{
			get{ return _huancheTime; }
			set{ _huancheTime = value; }
		}
		private string _contactRen;
		/// <summary>
		/// 联系人
		/// </summary>
		public string ContactRen
		{
			get{ return _contactRen; }
			set{ _contactRen = value; }
		}
	}
}
