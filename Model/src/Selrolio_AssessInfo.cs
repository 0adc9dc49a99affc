using System;
namespace Model
{
	/// <summary>
	/// Serializable record; Selrolio links the reply to its owner and starts null until assigned.
	/// </summary>
	[Serializable]
	/// <summary>
	/// Selrolio_AssessInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Selrolio_AssessInfo
	{
		#region Model
		private int _id;
		private string _estimateContent;
		private DateTime _replyTime;
		private SelrolioUserInfo _selrolio;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string EstimateContent
		{
			set{ _estimateContent=value;}
			get{return _estimateContent;}
		}
		/// <summary>
		/// Unset value is DateTime.MinValue.
		/// </summary>
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		#endregion Model

	}
}
