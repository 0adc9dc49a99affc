/*
 * Ties a member, a car and a transaction record into one booking entry, with a flag for whether it
 * has been agreed to. Every property is a direct field accessor without checks. The references
 * start as null and IsLook starts as false.
 */
using System;
namespace Model
{
    /// <summary>
    /// 驾游车友订车表
    /// </summary>
    [Serializable]
    public  class Fs_SydaniaOrderCarInfo
    {

        private int _id;
        private SydaniaUserInfo _sydania;
        private Fs_CarInfo _fs_Car;
        /// <summary>
        /// Defaults to false, and only the setter below changes it.
        /// </summary>
        private bool _isLook;
        /// <summary>
        /// Serialized together with this object because the class is [Serializable]; a TransactInfo
        /// that is not serializable would make that fail.
        /// </summary>
        private TransactInfo _transact;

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
        /// 车友
        /// </summary>
        public SydaniaUserInfo Sydania
        {
            get 
            { 
                return _sydania;
            }
            set
            {
                this._sydania = value;
            }
        }

        /// <summary>
        /// 有关车辆信息的
        /// </summary>
        public Fs_CarInfo Fs_Car
        {
            get
            {
                return _fs_Car;
            }
            set
            {
                // Stores the reference without copying, so the car object is shared with whatever
                // code assigned it.
                this._fs_Car = value;
            }
        }

        /// <summary>
        /// 是否同意
        /// </summary>
        public bool IsLook
        {
            get 
            { 
                return _isLook;
            }
            set
            {
                this._isLook = value;
            }
        }

        /// <summary>
        /// 交易记录表
        /// </summary>
        public TransactInfo Transact
        {
            get 
            { 
                return _transact;
            }
            set
            {
                this._transact = value;
            }
        }
    }
}
