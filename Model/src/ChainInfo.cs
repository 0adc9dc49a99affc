/*
 * Serializable record of BranchName, Address, Bound and contact strings, with unchecked setters.
 * It links to Province, City, Mo_Type and Transact objects, all of which start null. Serializing
 * it also serializes any of those links that are set.
 */
using System;
namespace Model
{
	/// <summary>
	/// ChainInfo:实体类
	/// </summary>
	[Serializable]
	public class ChainInfo
	{
		public ChainInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		/// <summary>
		/// Bound is free text; nothing here constrains its content or ties it to Province or City.
		/// </summary>
		private string _bound;
		private string _linkMen;
		private string _linkTel;
		private Mo_TypeInfo _mo_Type;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
		public ProvinceInfo Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public CityInfo City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Bound
		{
			set{ _bound=value;}
			get{return _bound;}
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
		public Mo_TypeInfo Mo_Type
		{
			set{ _mo_Type=value;}
			get{return _mo_Type;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
