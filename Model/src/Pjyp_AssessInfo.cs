/*
 * Holds one assessment text tied to a PjypsUserInfo through the Pjyp property, with its time
 * stored in ReplyTime.
 */
using System;
namespace Model
{
	/// <summary>
	/// Pjyp_Assess:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Pjyp_AssessInfo
	{
		public Pjyp_AssessInfo()
		{}
		#region Model
		private int _id;
		private PjypsUserInfo _pjyp;
		private string _estimateContent;
		/// <summary>
		/// Unset, this reads as DateTime.MinValue. The setter keeps whatever time and Kind it
		/// receives.
		/// </summary>
		private DateTime _replyTime;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public PjypsUserInfo Pjyp
        {
            set { _pjyp = value; }
            get { return _pjyp; }
        }
		public string EstimateContent
		{
			set{ _estimateContent=value;}
			get{return _estimateContent;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
