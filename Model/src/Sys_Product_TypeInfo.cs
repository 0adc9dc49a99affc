/*
 * Holds one product type as an integer Id and a TypeName string. Both accessors only read or write
 * their fields, so TypeName stays null until set.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_Product_Type:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Sys_Product_TypeInfo
	{
		public Sys_Product_TypeInfo()
		{}
		#region Model
		private int _id;
		private string _typeName;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string TypeName
		{
			set{ _typeName=value;}
			get{return _typeName;}
		}
		#endregion Model

	}
}
