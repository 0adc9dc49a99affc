/*
 * Holds one serializable record of strings, a MarryInfo flag and a SydaniaUserInfo reference, each
 * a plain get/set with no checks. A new instance has null strings, false for MarryInfo and a null
 * Sydania. Sydania_OtherInfoFields lists these properties in the same order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_OtherInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_OtherInfo
	{
		public Sydania_OtherInfo()
		{}
		#region Model
		private int _id;
		private string _nickName;
		private string _hobby;
		private SydaniaUserInfo _sydania;
		private string _star;
		private string _bloodType;
		private string _favouriteCars;
		private string _intro;
		/// <summary>
		/// A bool, so only two states can be stored, and an unset value cannot be told apart from
		/// false.
		/// </summary>
		private bool _marryInfo;
		private string _logo;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string NickName
		{
			set{ _nickName=value;}
			get{return _nickName;}
		}
		public string Hobby
		{
			set{ _hobby=value;}
			get{return _hobby;}
		}
		public SydaniaUserInfo Sydania
		{
			set{ _sydania=value;}
			get{return _sydania;}
		}
		public string Star
		{
			set{ _star=value;}
			get{return _star;}
		}
		public string BloodType
		{
			set{ _bloodType=value;}
			get{return _bloodType;}
		}
		public string FavouriteCars
		{
			set{ _favouriteCars=value;}
			get{return _favouriteCars;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		public bool MarryInfo
		{
			set{ _marryInfo=value;}
			get{return _marryInfo;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		#endregion Model

	}
}
