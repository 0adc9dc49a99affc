/*
 * Serializable entity that Beltefen_ImgManager passes through. It holds an Id, the owning
 * BeltefenUserInfo object, and ImgUrl and Intro strings, each behind an unchecked get/set property
 * and null or 0 until set.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_Img:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_Img
	{
		public Beltefen_Img()
		{}
		#region Model
		private int _id;
		private BeltefenUserInfo _beltefen;
		private string _imgUrl;
		private string _intro;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		public string ImgUrl
		{
			set{ _imgUrl=value;}
			get{return _imgUrl;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		#endregion Model

	}
}
