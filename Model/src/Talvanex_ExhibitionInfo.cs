/*
 * Serializable record of a branch name, contact name and telephone, product and remark strings,
 * plus ProvinceInfo and CityInfo references. Properties wrap fields unchecked, nothing here
 * relates City to Province, and every reference starts null.
 */
using System;
namespace Model
{
	[Serializable]
	/// <summary>
	/// Talvanex_ExhibitionInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Talvanex_ExhibitionInfo
	{
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		/// <summary>
		/// Kept as a string, so any format, including leading zeros or a plus sign, survives
		/// unchanged.
		/// </summary>
		private string _linkTel;
		private string _product;
		private string _remark;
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
		public string Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
