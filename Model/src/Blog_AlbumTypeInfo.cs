/*
 * Plain serializable record pairing an album type's numeric Id with its name. Both properties pass
 * values straight to their fields, so Id starts at 0 and AlbumTypeName at null.
 */
using System;
namespace Model
{
    /// <summary>
    /// 相册类型
    /// </summary>
    [Serializable]
    public  class Blog_AlbumTypeInfo
    {

        private int _id;
        private string _albumTypeName;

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
        /// 相册类型名
        /// </summary>
        public string AlbumTypeName
        {
            get 
            { 
                return _albumTypeName;
            }
            set
            {
                // No trimming or null check is applied to the name.
                this._albumTypeName = value;
            }
        }
    }
}
