/*
 * Holds one area record as a plain serializable data object with an integer Id, a name and a
 * reference to its CityInfo. No accessor checks its value.
 */
using System;
namespace Model
{
	/// <summary>
	/// CarArea:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class AreaInfo
	{
		public AreaInfo()
		{}
		#region Model
		private int _id;
		private string _areaName;
		/// <summary>
		/// Null until assigned, so the area carries a whole CityInfo object rather than a key.
		/// </summary>
		private CityInfo _city;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string AreaName
		{
			set{ _areaName=value;}
			get{return _areaName;}
		}
        public CityInfo City
        {
            set { _city = value; }
            get { return _city; }
        }
		#endregion Model

	}
}
