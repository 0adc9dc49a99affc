/*
 * Holds one serializable id-and-name pair as plain get/set properties; Id starts at 0 and
 * LeixingName at null.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_zucheLxInfo:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_zucheLxInfo
	{
		public Selrolio_zucheLxInfo()
		{}
		#region Model
		private int _id;
		private string _leixingName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LeixingName
		{
			set{ _leixingName=value;}
			get{return _leixingName;}
		}
		#endregion Model

	}
}
