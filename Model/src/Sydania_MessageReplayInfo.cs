/*
 * Holds one serializable reply record that points to its Sydania_MessageInfo by object reference
 * and carries content, a time and a name string.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_MessageReplayInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_MessageReplayInfo
	{
		public Sydania_MessageReplayInfo()
		{}
		#region Model
		private int _id;
		private string _replayContent;
		private DateTime _replayTime;
		private Sydania_MessageInfo _sydania_Message;
		/// <summary>
		/// A free string rather than a user reference, so nothing ties it to an account or checks
		/// it.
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
		public Sydania_MessageInfo Sydania_Message
		{
			set{ _sydania_Message=value;}
			get{return _sydania_Message;}
		}
		public string ReplayName
		{
			set{ _replayName=value;}
			get{return _replayName;}
		}
		#endregion Model

	}
}
