/*
 * Holds a reply record whose Midalio_Message property links to a Midalio_MessageInfo. That message
 * in turn holds a MidalioUserInfo, so the user behind a reply is reached through two property
 * hops: reply.Midalio_Message.Midalio.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_MessageReplayInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_MessageReplayInfo
	{
		public Midalio_MessageReplayInfo()
		{}
		#region Model
		private int _id;
		private string _replayContent;
		/// <summary>
		/// This defaults to DateTime.MinValue when it is never assigned.
		/// </summary>
		private DateTime _replayTime;
		private Midalio_MessageInfo _midalio_Message;
		/// <summary>
		/// _replayName is free text kept apart from the linked message and is not derived from it.
		/// </summary>
		private string _replayName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ReplayContent
		{
			set{ _replayContent=value;}
			get{return _replayContent;}
		}
		public DateTime ReplayTime
		{
			set{ _replayTime=value;}
			get{return _replayTime;}
		}
		public Midalio_MessageInfo Midalio_Message
		{
			set{ _midalio_Message=value;}
			get{return _midalio_Message;}
		}
		public string ReplayName
		{
			set{ _replayName=value;}
			get{return _replayName;}
		}
		#endregion Model

	}
}
