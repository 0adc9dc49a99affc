/*
 * Serializable record that ties a SydaniaUserInfo object to a login name, a decimal balance and a
 * submission time; every property stores and returns its value unchanged, with no validation.
 */
using System;

namespace Model
{
    [Serializable]
    public class Cfb_CfjgAcountInfo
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
        /// 车友会
        /// </summary>
        private SydaniaUserInfo _sydania;

        /// <summary>
        /// Sydania holds a reference to a SydaniaUserInfo class instance, so changes made through
        /// it show in any other record holding the same instance.
        /// </summary>
        public SydaniaUserInfo Sydania
        {
            get { return _sydania; }
            set { _sydania = value; }
        }

        /// <summary>
        /// 厂家论坛登录名
        /// </summary>
        private string _cfb_cfjgLoginName;

        public string Cfb_cfjgLoginName
        {
            get { return _cfb_cfjgLoginName; }
            set { _cfb_cfjgLoginName = value; }
        }

        /// <summary>
        /// 余额
        /// </summary>
        private decimal _balance;

        /// <summary>
        /// Decimal keeps base-ten amounts exact, but nothing here stops a negative balance.
        /// </summary>
        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        /// <summary>
        /// 申请时间
        /// </summary>
        private DateTime _subTime;

        /// <summary>
        /// DateTime is a value type, so an unset SubTime reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SubTime
        {
            get { return _subTime; }
            set { _subTime = value; }
        }
        
    }
}
