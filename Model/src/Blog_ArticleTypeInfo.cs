/*
 * Serializable record pairing an article type name with the Mo_AdminInfo object that owns it.
 * Setters store values unchecked, so MoAdmin is null and Id is 0 until assigned.
 */
using System;
namespace Model{
	[Serializable]
	/// <summary>
	/// Blog_ArticleTypeInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Blog_ArticleTypeInfo
	{
		#region Model
		private int _id;
		private string _articleTypeName;
		private Mo_AdminInfo _moAdmin;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ArticleTypeName
		{
			set{ _articleTypeName=value;}
			get{return _articleTypeName;}
		}
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
		}
		#endregion Model

	}
}
