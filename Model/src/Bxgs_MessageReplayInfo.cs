/*
 * Serializable reply record in which Bxgs_message points to a Bxgs_MessageInfo. Serializing a
 * reply therefore also carries that message and its linked branch and user objects.
 */
using System;
namespace Model
{
	/// <summary>
	/// Bxgs_MessageReplayInfo:实体类
	/// </summary>
	[Serializable]
	public class Bxgs_MessageReplayInfo
	{
		public Bxgs_MessageReplayInfo()
		{}
		#region Model
		private int _id;
		private string _replayContent;
		private DateTime _replayTime;
		private Bxgs_MessageInfo _bxgs_message;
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
		public Bxgs_MessageInfo Bxgs_message
		{
			set{ _bxgs_message=value;}
			get{return _bxgs_message;}
		}
		#endregion Model

	}
}
