/*
 * Carries one reply as a serializable record whose properties wrap private fields without
 * validation. TopicId and ReplayUser start null, and ReplayTime starts at DateTime.MinValue.
 */
using System;
namespace Model
{
	[Serializable]
	/// <summary>
	/// BBS_ReplayInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class BBS_ReplayInfo
	{
		#region Model
		private int _id;
		/// <summary>
		/// Typed as the whole BBS_TopicInfo object, not an integer key.
		/// </summary>
		private BBS_TopicInfo _topicId;
		private string _content;
		private Mo_AdminInfo _replayUser;
		private DateTime _replayTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public BBS_TopicInfo TopicId
		{
			set{ _topicId=value;}
			get{return _topicId;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public Mo_AdminInfo ReplayUser
		{
			set{ _replayUser=value;}
			get{return _replayUser;}
		}
		public DateTime ReplayTime
		{
			set{ _replayTime=value;}
			get{return _replayTime;}
		}
		#endregion Model

	}
}
