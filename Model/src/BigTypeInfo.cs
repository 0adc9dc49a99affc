/*
 * Serializable entity with an Id, a BigTypeName string and a Type reference to a TypeInfo object.
 * The Type reference stays null until assigned, and all properties are plain get/set pairs.
 */
using System;
namespace Model
{
	/// <summary>
	/// BigTypeInfo:实体类
	/// </summary>
	[Serializable]
	public class BigTypeInfo
	{
		public BigTypeInfo()
		{}
		#region Model
		private int _id;
		private TypeInfo _type;
		private string _bigTypeName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string BigTypeName
		{
			set{ _bigTypeName=value;}
			get{return _bigTypeName;}
		}
		#endregion Model

	}
}
