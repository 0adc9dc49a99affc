/*
 * Holds two contact strings with province, city and Dorlarel_TrainInfo references, so callers
 * reach the linked objects directly.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_OrderInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_OrderInfo
	{
		public Dorlarel_OrderInfo()
		{}
		#region Model
		private int _id;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		private string _linkTel;
		/// <summary>
		/// Holds a full Dorlarel_TrainInfo object rather than an int. It is null until set, and
		/// once set it is serialized with this record.
		/// </summary>
		private Dorlarel_TrainInfo _htrid;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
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
		public Dorlarel_TrainInfo Htrid
		{
			set{ _htrid=value;}
			get{return _htrid;}
		}
		#endregion Model

	}
}
