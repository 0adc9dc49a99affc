using System;

namespace Model
{
    /// <summary>
    /// 驾校教练车图片信息
    /// </summary>
    [Serializable]
    public class Fs_CarImgInfo
    {
		/// <summary>
		/// Coach car image, linked both to the car and to the driving school.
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
		/// Both links are set independently, so nothing keeps Fs_Car and Fs_Fs pointing at the same
		/// school.
		/// </summary>
		private Fs_CarInfo _fs_Car;
		/// <summary>
		/// 教练车外键
		/// </summary>
		public Fs_CarInfo Fs_Car
		{
			get{ return _fs_Car; }
			set{ _fs_Car = value; }
		}
		private FsUserInfo _fs_Fs;
		/// <summary>
		/// 驾校外键
		/// </summary>
		public FsUserInfo Fs_Fs
		{
			get{ return _fs_Fs; }
			set{ _fs_Fs = value; }
		}
	}
}
