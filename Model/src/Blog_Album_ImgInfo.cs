/*
 * Serializable image record inside a Blog_AlbumInfo: a URL, a description, a click count and the
 * Mo_AdminInfo that posted it. The properties only read and write their backing fields, so nothing
 * ties the image to its album unless a caller sets Blog_Album.
 */
using System;

namespace Model
{
    /// <summary>
    /// 车系介绍——图片
    /// </summary>
    [Serializable]
   public class Blog_Album_ImgInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private string _imgUrl;

         /// <summary>
	    /// 图片路径
	    /// </summary>
	    public string ImgUrl
	    {
		    get { return _imgUrl; }
		    set { _imgUrl = value; }
	    }

        private Blog_AlbumInfo _blog_Album;

         /// <summary>
	    /// 图片所属相册
	    /// </summary>
	    public Blog_AlbumInfo Blog_Album
	    {
		    get { return _blog_Album; }
		    set { _blog_Album = value; }
	    }

        private string _intro;

         /// <summary>
	    /// 图片介绍
	    /// </summary>
	    public string Intro
	    {
		    get { return _intro; }
		    set { _intro = value; }
	    }

        /// <summary>
        /// Nothing here increments this counter; counting is left to callers, and any value,
        /// negatives included, is accepted.
        /// </summary>
        private int _clickCount;

         /// <summary>
	    /// 点击率
	    /// </summary>
	    public int ClickCount
	    {
		    get { return _clickCount; }
		    set { _clickCount = value; }
	    }

        private Mo_AdminInfo _mo_Admin;

         /// <summary>
	    /// 发送管理员
	    /// </summary>
	    public Mo_AdminInfo Mo_Admin
	    {
		    get { return _mo_Admin; }
		    set { _mo_Admin = value; }
	    }
    }
}
