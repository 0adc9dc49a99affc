/*
 * Holds one small-type record as plain data: an integer Id, a name string and a reference to a
 * Sys_Product_TypeInfo parent. No assignment is checked.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_Product_SmallTypeInfo:实体类
	/// </summary>
	[Serializable]
	public class Sys_Product_SmallTypeInfo
	{
		public Sys_Product_SmallTypeInfo()
		{}
		#region Model
		private int _id;
		private Sys_Product_TypeInfo _type;
		private string _smallTypeName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Sys_Product_TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string SmallTypeName
		{
			set{ _smallTypeName=value;}
			get{return _smallTypeName;}
		}
		#endregion Model

	}
}
