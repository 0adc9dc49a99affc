/*
 * Serializable Id-plus-text record. Both properties simply wrap their fields, so Id starts at 0
 * and the text starts at null.
 */
using System;
namespace Model{
	[Serializable]
	/// <summary>
	/// Sq_rizhifenlei:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class Sq_rizhifenlei
	{
		#region Model
		private int _id;
		private string _rizhifenlei;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Rizhifenlei
		{
			set{ _rizhifenlei=value;}
			get{return _rizhifenlei;}
		}
		#endregion Model

	}
}
