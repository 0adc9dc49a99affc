/*
 * Serializable three-field record with unchecked setters. City here is a plain string, not a
 * CityInfo reference as in the other records.
 */
using System;
namespace Model
{
	/// <summary>
	/// Bxgs_CoverList:实体类
	/// </summary>
	[Serializable]
	public class Bxgs_CoverList
	{
		public Bxgs_CoverList()
		{}
		#region Model
		private int _id;
		private string _city;
		private string _carNum;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string CarNum
		{
			set{ _carNum=value;}
			get{return _carNum;}
		}
		#endregion Model

	}
}
