/*
 * Holds one serializable pairing of an Sq_club and a SydaniaUserInfo, both object references that
 * start null; nothing here stops the same pair from being created twice.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_clubchengyuan:实体类
	/// </summary>
	[Serializable]
	public class Sq_clubchengyuan
	{
		public Sq_clubchengyuan()
		{}
		#region Model
		private int _id;
		private Sq_club _club;
		private SydaniaUserInfo _cheyou;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Sq_club Club
		{
			set{ _club=value;}
			get{return _club;}
		}
		public SydaniaUserInfo Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
		#endregion Model

	}
}
