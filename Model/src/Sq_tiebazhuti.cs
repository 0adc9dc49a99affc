/*
 * Holds one serializable record with two strings, a click count, a DateTime, and references to an
 * Sq_tieba and a SydaniaUserInfo. Every property is a plain get/set with no checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_tiebazhuti:实体类
	/// </summary>
	[Serializable]
	public class Sq_tiebazhuti
	{
		public Sq_tiebazhuti()
		{}
		#region Model
		private int _id;
		private string _tbzttitle;
		private string _tbztcontent;
		private Sq_tieba _tieba;
		private SydaniaUserInfo _cheyou;
		/// <summary>
		/// A plain int that starts at 0. This class offers no increment, so callers change it by
		/// reading and setting it.
		/// </summary>
		private int _tbztclick;
		private DateTime _zhutidata;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Tbzttitle
		{
			set{ _tbzttitle=value;}
			get{return _tbzttitle;}
		}
		public string Tbztcontent
		{
			set{ _tbztcontent=value;}
			get{return _tbztcontent;}
		}
		public Sq_tieba Tieba
		{
			set{ _tieba=value;}
			get{return _tieba;}
		}
		public SydaniaUserInfo Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
		public int Tbztclick
		{
			set{ _tbztclick=value;}
			get{return _tbztclick;}
		}
		public DateTime Zhutidata
		{
			set{ _zhutidata=value;}
			get{return _zhutidata;}
		}
		#endregion Model

	}
}
