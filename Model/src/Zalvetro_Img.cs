/*
 * Serializable image record: URL and intro strings plus the owning ZalvetroUserInfo object. Each
 * property stores its value without checks.
 */
using System;
namespace Model
{
	[Serializable]
	/// <summary>
	/// Zalvetro_Img:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Zalvetro_Img
	{
		#region Model
		private int _id;
		private ZalvetroUserInfo _zalvetro;
		/// <summary>
		/// Stored as given; nothing here checks that it is non-empty or a well-formed URL.
		/// </summary>
		private string _imgUrl;
		private string _intro;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// Owning Zalvetro user; null until assigned.
		/// </summary>
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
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
