/*
 * Pairs a rental vehicle type with the Selrolio account that offers it, as a plain serializable
 * record with an Id. Each property passes straight through to its field, and both references are
 * null until assigned.
 */
using System;
namespace Model
{
    /// <summary>
    /// 物资出租车辆类型
    /// </summary>
    [Serializable]
    public  class Selrolio_ZucheTypeInfo
    {

        private int _id;
        /// <summary>
        /// Reference field, so serializing this record also serializes the referenced type object,
        /// which must itself be serializable.
        /// </summary>
        private Selrolio_zucheLxInfo _zucheType;
        private SelrolioUserInfo _selrolio;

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
        /// 车型号
        /// </summary>
        public Selrolio_zucheLxInfo ZucheType
        {
            get 
            { 
                return _zucheType;
            }
            set
            {
                this._zucheType = value;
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
    }
}
