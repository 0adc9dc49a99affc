/*
 * Serializable record of four integer counts plus a link to an FsUserInfo object. Each property
 * simply wraps its field, so nothing ties Contentment to the other three counts, and no value is
 * checked for sign or range.
 */
using System;
namespace Model
{
	[Serializable]
	/// <summary>
	/// Fs_ContentmentInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Fs_ContentmentInfo
	{
		#region Model
		private int _id;
		private int _contentmentMuch;
		private int _contentmentCommon;
		private int _contentmentNone;
		private int _contentment;
		/// <summary>
		/// Holds the object itself, not a key, and is null until assigned.
		/// </summary>
		private FsUserInfo _fs;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int ContentmentMuch
		{
			set{ _contentmentMuch=value;}
			get{return _contentmentMuch;}
		}
		public int ContentmentCommon
		{
			set{ _contentmentCommon=value;}
			get{return _contentmentCommon;}
		}
		public int ContentmentNone
		{
			set{ _contentmentNone=value;}
			get{return _contentmentNone;}
		}
		public int Contentment
		{
			set{ _contentment=value;}
			get{return _contentment;}
		}
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion Model

	}
}
