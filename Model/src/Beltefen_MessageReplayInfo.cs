/*
 * Serializable entity for a reply, linked to its parent through a Beltefen_MessageInfo object
 * reference rather than an id. ReplayName is a free string, not a user reference, and ReplayTime
 * stays DateTime.MinValue until assigned. The properties are unchecked get/set pairs.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_MessageReplayInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_MessageReplayInfo
	{
		public Beltefen_MessageReplayInfo()
		{}
		#region Model
		private int _id;
		private string _replayContent;
		private DateTime _replayTime;
		private Beltefen_MessageInfo _beltefen_Message;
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
		public Beltefen_MessageInfo Beltefen_Message
		{
			set{ _beltefen_Message=value;}
			get{return _beltefen_Message;}
		}
		public string ReplayName
		{
			set{ _replayName=value;}
			get{return _replayName;}
		}
		#endregion Model

	}
}
