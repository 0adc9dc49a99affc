/*
 * Holds an Id with two strings, Type and Intro, as a [Serializable] record with plain properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// OperationInfo:实体类
	/// </summary>
	[Serializable]
	public class OperationInfo
	{
		public OperationInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// _type is a string, not an enum, so any text is accepted.
		/// </summary>
		private string _type;
		private string _intro;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		#endregion Model

	}
}
