#region 导入命名空间
using System;
#endregion

namespace Model
{
    /// <summary>
    /// 驾校图片信息
    /// </summary>
    #region 类型_ModelInfo
    [Serializable]
    public class Fs_Img
    {
		#region model
		/// <summary>
		/// Fields are grouped first here, but the property order has no effect on serialization.
		/// </summary>
		private int _id;
		private string _imgUrl;
		private string _intro;
		/// <summary>
		/// Links the image to its driving school; null until assigned.
		/// </summary>
		private FsUserInfo _fs;

		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 图片
		/// </summary>
		public string ImgUrl
		{
			set{ _imgUrl=value;}
			get{return _imgUrl;}
		}
		/// <summary>
		/// 简介
		/// </summary>
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		/// <summary>
		/// 驾校外键
		/// </summary>
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion

	}
	#endregion
}
