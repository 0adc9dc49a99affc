/*
 * Holds one article's text together with the group account it belongs to, keyed by Id. The three
 * properties are unchecked field accessors, and Content and Talvanex start as null.
 */
using System;
namespace Model
{
    /// <summary>
    /// 车队管理
    /// </summary>
    [Serializable]
    public  class Talvanex_ManageInfo
    {

        private int _id;
        private string _content;
        /// <summary>
        /// Only the reference is stored, so several records can point at the same TalvanexUserInfo
        /// instance.
        /// </summary>
        private TalvanexUserInfo _talvanex;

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
        /// 文章
        /// </summary>
        public string Content
        {
            get 
            { 
                return _content;
            }
            set
            {
                this._content = value;
            }
        }

        /// <summary>
        /// 所属车队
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
    }
}
