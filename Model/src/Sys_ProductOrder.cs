/*
 * Holds one serializable record that points to a Sys_Hot_ProductInfo and a Mo_AdminInfo by object
 * reference. It also carries contact and address strings, an IsTransact flag, a ListNum string and
 * an int Count. Every property is a plain get/set, so no total is computed and no field is
 * checked.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_ProductOrder:实体类
	/// </summary>
	[Serializable]
	public class Sys_ProductOrder
	{
		public Sys_ProductOrder()
		{}
		#region Model
		private int _id;
		private Sys_Hot_ProductInfo _sysProduct;
		private string _linkMen;
		private string _linkTel;
		/// <summary>
		/// Province and City are strings here, whereas Sq_club links ProvinceInfo and CityInfo
		/// objects.
		/// </summary>
		private string _province;
		private string _city;
		private string _address;
		private string _remark;
		private bool _isTransact;
		private Mo_AdminInfo _mo_Admin;
		private string _listNum;
		/// <summary>
		/// An int that starts at 0; nothing here rejects zero or negative counts.
		/// </summary>
		private int _count;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Sys_Hot_ProductInfo SysProduct
		{
			set{ _sysProduct=value;}
			get{return _sysProduct;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public string City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public bool IsTransact
		{
			set{ _isTransact=value;}
			get{return _isTransact;}
		}
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public string ListNum
		{
			set{ _listNum=value;}
			get{return _listNum;}
		}
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		#endregion Model

	}
}
