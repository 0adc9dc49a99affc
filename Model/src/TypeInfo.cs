/*
 * Holds one type record as an integer Id and a TypeName string, with plain accessors and no
 * checks. TypeName is null until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Ybll_Type:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TypeInfo
	{
		public TypeInfo()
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
