/*
 * Serializable record pairing an Id with a number stored as text, so leading zeros and non-digit
 * characters are kept as given.
 */
using System;
namespace Model{
	[Serializable]
	/// <summary>
	/// UnionNumInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class UnionNumInfo
	{
		#region Model
		private int _id;
		private string _unionNum;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string UnionNum
		{
			set{ _unionNum=value;}
			get{return _unionNum;}
		}
		#endregion Model

	}
}
