using System;

namespace Model
{
    /// <summary>
    /// 生产企业新车详情图片表
    /// </summary>
    [Serializable]
    public class Zalvetro_CarImgInfo
    {
		/// <summary>
		/// New-car detail image linked to a new-car record.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _imgUrl;
		/// <summary>
		/// 图片
		/// </summary>
		public string ImgUrl
		{
			get{ return _imgUrl; }
			set{ _imgUrl = value; }
		}
		private string _intro;
		/// <summary>
		/// 简介
		/// </summary>
		public string Intro
		{
			get{ return _intro; }
			set{ _intro = value; }
		}
		/// <summary>
		/// Null until assigned; image and intro are unchecked strings.
		/// </summary>
		private Zalvetro_NewCarInfo _zalvetro_Car;
		/// <summary>
		/// 新车外键
		/// </summary>
		public Zalvetro_NewCarInfo Zalvetro_Car
		{
			get{ return _zalvetro_Car; }
			set{ _zalvetro_Car = value; }
		}
	}
}
