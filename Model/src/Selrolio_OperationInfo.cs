/*
 * Links one Selrolio account to one enterprise category by holding both references plus an Id,
 * forming a plain serializable pairing record. Both references start as null, and the setters
 * store them without checks.
 */
using System;
namespace Model
{
    /// <summary>
    /// 企业分类
    /// </summary>
    [Serializable]
    public  class Selrolio_OperationInfo
    {

        private int _id;
        private SelrolioUserInfo _selrolio;
        /// <summary>
        /// Only the reference is kept, so changes made elsewhere to that OperationInfo object show
        /// through this property.
        /// </summary>
        private OperationInfo _operation;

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
        /// 物资管理
        /// </summary>
        public SelrolioUserInfo Selrolio
        {
            get
            {
                return _selrolio;
            }
            set
            {
                this._selrolio = value;
            }
        }

        /// <summary>
        ///  企业分类
        /// </summary>
        public OperationInfo Operation
        {
            get
            {
                return _operation;
            }
            set
            {
                this._operation = value;
            }
        }
    }
}
