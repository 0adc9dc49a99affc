/*
 * Holds one serializable record that links a string to an Sq_photo and a SydaniaUserInfo, with a
 * DateTime, all through plain get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_photopinglun:实体类
	/// </summary>
	[Serializable]
	public class Sq_photopinglun
	{
		public Sq_photopinglun()
		{}
		#region Model
		private int _id;
		private string _pinglun;
		private Sq_photo _photo;
		private SydaniaUserInfo _cheyou;
		/// <summary>
		/// An unset value is DateTime.MinValue, because this class never fills in the current time
		/// itself.
		/// </summary>
		private DateTime _photopinglundata;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Pinglun
		{
			set{ _pinglun=value;}
			get{return _pinglun;}
		}
		public Sq_photo Photo
		{
			set{ _photo=value;}
			get{return _photo;}
		}
		public SydaniaUserInfo Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
		public DateTime Photopinglundata
		{
			set{ _photopinglundata=value;}
			get{return _photopinglundata;}
		}
		#endregion Model

	}
}
