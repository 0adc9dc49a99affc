/*
 * Serializable image record linking a CfjgUserInfo to one image path and a caption, each a plain
 * get/set property; nothing here limits how many records point to the same owner.
 */
using System;

namespace Model
{
    /// <summary>
    /// 创富加盟企业图片
    /// </summary>
    [Serializable]
   public class Cfjg_Img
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

        private CfjgUserInfo _cfjg;

         /// <summary>
	    /// 创富加盟企业
	    /// </summary>
	    public CfjgUserInfo Cfjg
	    {
		    get { return _cfjg; }
		    set { _cfjg = value; }
	    }

        /// <summary>
        /// Holds only a text path, not the image data.
        /// </summary>
        private string _imgUrl;

         /// <summary>
	    /// 图片存放路径
	    /// </summary>
	    public string ImgUrl
	    {
		    get { return _imgUrl; }
		    set { _imgUrl = value; }
	    }

        private string _intro;

         /// <summary>
	    /// 图片说明
	    /// </summary>
	    public string Intro
	    {
		    get { return _intro; }
		    set { _intro = value; }
	    }
    }
}
