/*
 * Holds one staff member's satisfaction tallies as a plain serializable record. Each property
 * reads or writes its own private field directly, with no validation, no computation and no link
 * between the values. A new instance has every count at zero and Beltefen at null until a caller
 * fills them in.
 */
using System;
namespace Model
{
    /// <summary>
    /// Beltefen_ContentmentInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Beltefen_ContentmentInfo
    {

        private int _id;
        /// <summary>
        /// Null until assigned. Because the class is [Serializable], the referenced object is
        /// serialized along with this record, so its type must be serializable too for that to
        /// succeed.
        /// </summary>
        private BeltefenUserInfo _beltefen;
        private int _contentmentMuch;
        private int _contentmentCommon;
        private int _contentmentNone;
        /// <summary>
        /// Stored separately from the three counts above. Setting ContentmentMuch to 3 leaves this
        /// at whatever it already held, because no code sums them.
        /// </summary>
        private int _contentment;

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
        /// 驾驶乐园员工
        /// </summary>
        public BeltefenUserInfo Beltefen
        {
            get 
            { 
                return _beltefen;
            }
            set
            {
                this._beltefen = value;
            }
        }

        /// <summary>
        /// 非常满意人数
        /// </summary>
        public int ContentmentMuch
        {
            get 
            { 
                return _contentmentMuch;
            }
            set
            {
                this._contentmentMuch = value;
            }
        }

        /// <summary>
        /// 比较满意人数
        /// </summary>
        public int ContentmentCommon
        {
            get 
            { 
                return _contentmentCommon;
            }
            set
            {
                this._contentmentCommon = value;
            }
        }

        /// <summary>
        /// 不满意人数
        /// </summary>
        public int ContentmentNone
        {
            get 
            { 
                return _contentmentNone;
            }
            set
            {
                this._contentmentNone = value;
            }
        }

        /// <summary>
        /// 总的点赞数
        /// </summary>
        public int Contentment
        {
            get 
            { 
                return _contentment;
            }
            set
            {
                // Any int is accepted, including negative values.
                this._contentment = value;
            }
        }
    }
}
