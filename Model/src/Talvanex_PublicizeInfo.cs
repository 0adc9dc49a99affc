/*
 * Holds one publicity listing: title, logo, price and minimum count, location references, an
 * availability string, an audit flag and an intro. It also links to the owning TalvanexUserInfo, a
 * Talvanex_SmallTypeInfo and a Talvanex_TypeInfo. Values are stored unchanged.
 * Talvanex_PublicizeInfoFields names the thirteen properties in order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_PublicizeInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_PublicizeInfo
	{
		public Talvanex_PublicizeInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _logo;
		/// <summary>
		/// SmallType and Type are set independently, and nothing here checks that SmallType.Type
		/// refers to the same Talvanex_TypeInfo as Type.
		/// </summary>
		private Talvanex_SmallTypeInfo _smallType;
		private decimal _price;
		/// <summary>
		/// MinCount accepts any int, including zero or negative values, and nothing here ties it to
		/// Price.
		/// </summary>
		private int _minCount;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _availability;
		private bool _isAuditing;
		private TalvanexUserInfo _talvanex;
		private string _intro;
		private Talvanex_TypeInfo _type;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public Talvanex_SmallTypeInfo SmallType
		{
			set{ _smallType=value;}
			get{return _smallType;}
		}
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public int MinCount
		{
			set{ _minCount=value;}
			get{return _minCount;}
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
		public string Availability
		{
			set{ _availability=value;}
			get{return _availability;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		public TalvanexUserInfo Talvanex
		{
			set{ _talvanex=value;}
			get{return _talvanex;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		public Talvanex_TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		#endregion Model

	}
}
