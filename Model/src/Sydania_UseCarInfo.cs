/*
 * Serializable rental request linking a SydaniaUserInfo, a place object and a Selrolio_HireCarInfo
 * to string dates, a purpose, two yes/no flags and a remark. Every setter stores its value
 * unchecked, and reference properties stay null until assigned.
 */
using System;

namespace Model
{
    /// <summary>
    /// 个人租车信息
    /// </summary>
    [Serializable]
    public class Sydania_UseCarInfo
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
		private SydaniaUserInfo _sydania;
		/// <summary>
		/// 车友会id
		/// </summary>
		public SydaniaUserInfo Sydania
		{
			get{ return _sydania; }
			set{ _sydania = value; }
		}
		/// <summary>
		/// Rental and return dates are strings, so their format and the order between them are not
		/// enforced.
		/// </summary>
		private string _hireCarDate;
		/// <summary>
		/// 租车日期
		/// </summary>
		public string HireCarDate
		{
			get{ return _hireCarDate; }
			set{ _hireCarDate = value; }
		}
		private string _returnCarDate;
		/// <summary>
		/// 还车日期
		/// </summary>
		public string ReturnCarDate
		{
			get{ return _returnCarDate; }
			set{ _returnCarDate = value; }
		}
		/// <summary>
		/// The rental place is held as a TransactInfo object reference, not as text.
		/// </summary>
		private TransactInfo _transact;
		/// <summary>
		/// 租车地点
		/// </summary>
		public TransactInfo Transact
		{
			get{ return _transact; }
			set{ _transact = value; }
		}
		private string _hirePurpose;
		/// <summary>
		/// 租车用途
		/// </summary>
		public string HirePurpose
		{
			get{ return _hirePurpose; }
			set{ _hirePurpose = value; }
		}
		/// <summary>
		/// Both flags default to false, so an unset request reads as needing neither.
		/// </summary>
		private bool _needBuddy;
		public bool NeedBuddy
		{
			get{ return _needBuddy; }
			set{ _needBuddy = value; }
		}
		private bool _needDispatching;
		/// <summary>
		/// 是否需要调度
		/// </summary>
		public bool NeedDispatching
		{
			get{ return _needDispatching; }
			set{ _needDispatching = value; }
		}
		private Selrolio_HireCarInfo _hireCar;
		/// <summary>
		/// 租车信息
		/// </summary>
		public Selrolio_HireCarInfo HireCar
		{
			get{ return _hireCar; }
			set{ _hireCar = value; }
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
