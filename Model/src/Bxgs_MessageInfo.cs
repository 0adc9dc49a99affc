/*
 * Serializable message record linked to a BxgsBranchInfo through Bxgs and to a SydaniaUserInfo
 * through Sydania. Both links start null, and MessageTime starts at DateTime.MinValue. When
 * serialized, each non-null linked object is serialized with it, so it must also be serializable.
 */
using System;
namespace Model
{
	/// <summary>
	/// Bxgs_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Bxgs_MessageInfo
	{
		public Bxgs_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _messageTime;
		private BxgsBranchInfo _bxgs;
		private SydaniaUserInfo _sydania;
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
		public DateTime MessageTime
		{
			set{ _messageTime=value;}
			get{return _messageTime;}
		}
		public BxgsBranchInfo Bxgs
		{
			set{ _bxgs=value;}
			get{return _bxgs;}
		}
		public SydaniaUserInfo Sydania
		{
			set{ _sydania=value;}
			get{return _sydania;}
		}
		#endregion Model

	}
}
