/*
 * Holds one reply to a Cfjg_MessageInfo: the reply text, its time and ReplayName, each a plain
 * get/set property.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_MessageReplay:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Cfjg_MessageReplayInfo
	{
		public Cfjg_MessageReplayInfo()
		{}
		#region Model
		private int _id;
		private string _replayContent;
		/// <summary>
		/// Defaults to DateTime.MinValue when no time is assigned.
		/// </summary>
		private DateTime _replayTime;
		/// <summary>
		/// Null until set. Because the reply keeps the whole object, serializing a reply with this
		/// set also serializes that message object.
		/// </summary>
		private Cfjg_MessageInfo _cfjg_Message;
		private string _replayName;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		/// <summary>
		/// 回复内容
		/// </summary>
		public string ReplayContent
		{
			set{ _replayContent=value;}
			get{return _replayContent;}
		}
		/// <summary>
		/// 回复时间
		/// </summary>
		public DateTime ReplayTime
		{
			set{ _replayTime=value;}
			get{return _replayTime;}
		}
        public Cfjg_MessageInfo Cfjg_Message
        {
            set { _cfjg_Message = value; }
            get { return _cfjg_Message; }
        }
		public string ReplayName
		{
			set{ _replayName=value;}
			get{return _replayName;}
		}
		#endregion Model

	}
}
