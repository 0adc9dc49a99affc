/*
 * Holds an integer id and a type name, both settable without checks; Id is 0 until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_JobTypeInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_JobTypeInfo
	{
		public Dorlarel_JobTypeInfo()
		{}
		#region Model
		private int _id;
		private string _typeName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TypeName
		{
			set{ _typeName=value;}
			get{return _typeName;}
		}
		#endregion Model

	}
}
