/*
 * Holds one top-level type as an Id and a TalvanexType name. Talvanex_SmallTypeInfo,
 * Talvanex_PublicizeInfo and Talvanex_AdvertiseInfo refer to it.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_TypeInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_TypeInfo
	{
		public Talvanex_TypeInfo()
		{}
		#region Model
		private int _id;
		private string _talvanexType;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TalvanexType
		{
			set{ _talvanexType=value;}
			get{return _talvanexType;}
		}
		#endregion Model

	}
}
