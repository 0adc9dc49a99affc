/*
 * Holds one subcategory: an Id, a name, and a Type reference to its parent Talvanex_TypeInfo,
 * which stays null until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_SmallTypeInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_SmallTypeInfo
	{
		public Talvanex_SmallTypeInfo()
		{}
		#region Model
		private int _id;
		private string _smallTypeName;
		private Talvanex_TypeInfo _type;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SmallTypeName
		{
			set{ _smallTypeName=value;}
			get{return _smallTypeName;}
		}
		public Talvanex_TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		#endregion Model

	}
}
