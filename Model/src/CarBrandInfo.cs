/*
 * Serializable three-property record of Id, BrandName and Logo. Logo is a string that stays null
 * until assigned, and the setters store values unchecked.
 */
using System;
namespace Model
{
	/// <summary>
	/// CarBrandInfo:实体类
	/// </summary>
	[Serializable]
	public class CarBrandInfo
	{
		public CarBrandInfo()
		{}
		#region Model
		private int _id;
		private string _brandName;
		private string _logo;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BrandName
		{
			set{ _brandName=value;}
			get{return _brandName;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		#endregion Model

	}
}
