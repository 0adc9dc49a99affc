using System;

namespace Model
{
    /// <summary>
    /// A photo of an assessment company. It has the same shape as Selrolio_Img but points at
    /// PjypsUserInfo.
    /// </summary>
    [Serializable]
    public class Pjyps_Img
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 评估公司
        /// </summary>
        private PjypsUserInfo _pjyps;

        public PjypsUserInfo Pjyps
        {
            get { return _pjyps; }
            set { _pjyps = value; }
        }

        /// <summary>
        /// 图片路径
        /// </summary>
        private string _imgUrl;

        /// <summary>
        /// ImgUrl is stored as given. Nothing here checks that the path exists.
        /// </summary>
        public string ImgUrl
        {
            get { return _imgUrl; }
            set { _imgUrl = value; }
        }

        /// <summary>
        /// 介绍
        /// </summary>
        private string _intro;

        public string Intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        
    }
}
