/*
 * Carries one record made of a title, content text and an ApplyTime. Each property stores exactly
 * what is assigned, without validation.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_TradeInfomation:实体类
	/// </summary>
	[Serializable]
	public class Sys_TradeInfomation
	{
		public Sys_TradeInfomation()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// If never assigned, ApplyTime stays at default(DateTime), which is DateTime.MinValue, not
		/// the current time.
		/// </summary>
		private DateTime _applyTime;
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
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		#endregion Model

	}
}
