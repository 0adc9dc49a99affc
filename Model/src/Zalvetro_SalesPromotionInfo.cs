/*
 * Serializable data holder for a sales promotion: title, content, RegistTime and the related
 * ZalvetroUserInfo, each set and read without checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Zalvetro_SalesPromotionInfo:实体类
	/// </summary>
	[Serializable]
	public class Zalvetro_SalesPromotionInfo
	{
		public Zalvetro_SalesPromotionInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// Until it is set, this reads as DateTime.MinValue rather than null, because DateTime is a
		/// value type.
		/// </summary>
		private DateTime _registTime;
		private ZalvetroUserInfo _zalvetro;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
		}
		#endregion Model

	}
}
