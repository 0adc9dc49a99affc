/*
 * Serializable photo record holding an image string and a title, a click counter, two
 * classification objects, the owning SydaniaUserInfo and an update date. Each property only reads
 * or writes its backing field.
 */
using System;

namespace Model
{
    /// <summary>
    /// 图片信息
    /// </summary>
    [Serializable]
    public class Sq_photo
    {
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _photoimg;
		/// <summary>
		/// 上传图片
		/// </summary>
		public string Photoimg
		{
			get{ return _photoimg; }
			set{ _photoimg = value; }
		}
		private string _imgname;
		/// <summary>
		/// 图片标题
		/// </summary>
		public string Imgname
		{
			get{ return _imgname; }
			set{ _imgname = value; }
		}
		/// <summary>
		/// The click counter starts at 0, incrementing is left to callers, and no upper bound or
		/// overflow check exists here.
		/// </summary>
		private int _photoclick;
		public int Photoclick
		{
			get{ return _photoclick; }
			set{ _photoclick = value; }
		}
		private Sq_photoname _photoname;
		/// <summary>
		/// 图片名称分类
		/// </summary>
		public Sq_photoname Photoname
		{
			get{ return _photoname; }
			set{ _photoname = value; }
		}
		private Sq_photoclas _photoclass;
		/// <summary>
		/// 图片分类
		/// </summary>
		public Sq_photoclas Photoclass
		{
			get{ return _photoclass; }
			set{ _photoclass = value; }
		}
		private SydaniaUserInfo _cheyou;
		/// <summary>
		/// 车友信息
		/// </summary>
		public SydaniaUserInfo Cheyou
		{
			get{ return _cheyou; }
			set{ _cheyou = value; }
		}
		/// <summary>
		/// Defaults to DateTime.MinValue until a caller sets it, and it is not refreshed when other
		/// fields change.
		/// </summary>
		private DateTime _photodata;
		/// <summary>
		/// 更新日期
		/// </summary>
		public DateTime Photodata
		{
			get{ return _photodata; }
			set{ _photodata = value; }
		}
	}
}
