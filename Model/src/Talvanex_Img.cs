/*
 * Represents one image in a group's album: the owning account, the image address as text, and a
 * description. All properties store and return their fields unchanged, so no URL format or length
 * is enforced and null values are allowed.
 */
using System;
namespace Model
{
    /// <summary>
    /// 车队相册表
    /// </summary>
    [Serializable]
    public class Talvanex_Img
    {

        private int _id;
        private TalvanexUserInfo _talvanex;
        /// <summary>
        /// Held as a plain string with no parsing here, so a relative path and a full URL are
        /// stored alike.
        /// </summary>
        private string _imgUrl;
        private string _intro;

        /// <summary>
        /// 流水号
        /// </summary>
        public int Id
        {
            get 
            { 
                return _id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// 车队
        /// </summary>
        public TalvanexUserInfo Talvanex
        {
            get 
            { 
                return _talvanex;
            }
            set
            {
                this._talvanex = value;
            }
        }

        /// <summary>
        /// 图片url地址
        /// </summary>
        public string ImgUrl
        {
            get 
            { 
                return _imgUrl;
            }
            set
            {
                this._imgUrl = value;
            }
        }

        /// <summary>
        /// 图片描述
        /// </summary>
        public string Intro
        {
            get 
            { 
                return _intro;
            }
            set
            {
                this._intro = value;
            }
        }
    }
}
