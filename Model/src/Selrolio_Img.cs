using System;

namespace Model
{
    /// <summary>
    /// A photo owned by a rental company. Url is stored as given, and nothing here checks or
    /// resolves it.
    /// </summary>
    [Serializable]
    public class Selrolio_Img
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
        /// 图片地址路径
        /// </summary>
        private string _url;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// 租赁公司
        /// </summary>
        private SelrolioUserInfo _selrolio;

        /// <summary>
        /// Selrolio is null until assigned, so callers must check it before reading the company.
        /// </summary>
        public SelrolioUserInfo Selrolio
        {
            get { return _selrolio; }
            set { _selrolio = value; }
        }


        /// <summary>
        /// 图片介绍
        /// </summary>
        private string _intro;

        public string Intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        
    }
}
