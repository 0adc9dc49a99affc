/*
 * Keeps one set of unit prices for five fuel kinds under a single Id, as a plain serializable
 * record. Each property stores or returns its decimal field unchanged, so no price is derived from
 * another, and nothing rounds or bounds the values. A new instance holds 0 for every price.
 */
using System;
namespace Model
{
    /// <summary>
    /// 价格表
    /// </summary>
    [Serializable]
    public  class JyzPrice
    {

        private int _id;
        /// <summary>
        /// decimal keeps base-ten fractions exact, so a price such as 7.35 is stored exactly as
        /// written instead of being approximated the way a double would be.
        /// </summary>
        private decimal _ninetyPrice;
        private decimal _ninetyThreePrice;
        private decimal _ninetySevenPrice;
        private decimal _dieselPrice;
        private decimal _naturalPrice;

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
        /// 90#单价
        /// </summary>
        public decimal NinetyPrice
        {
            get 
            { 
                return _ninetyPrice;
            }
            set
            {
                // Zero or negative prices are accepted unchanged.
                this._ninetyPrice = value;
            }
        }

        /// <summary>
        /// 93#单价
        /// </summary>
        public decimal NinetyThreePrice
        {
            get 
            { 
                return _ninetyThreePrice;
            }
            set
            {
                this._ninetyThreePrice = value;
            }
        }

        /// <summary>
        /// 97#单价
        /// </summary>
        public decimal NinetySevenPrice
        {
            get 
            { 
                return _ninetySevenPrice;
            }
            set
            {
                this._ninetySevenPrice = value;
            }
        }

        /// <summary>
        /// 柴油单价
        /// </summary>
        public decimal DieselPrice
        {
            get 
            { 
                return _dieselPrice;
            }
            set
            {
                this._dieselPrice = value;
            }
        }

        /// <summary>
        /// 天然气单价
        /// </summary>
        public decimal NaturalPrice
        {
            get 
            { 
                return _naturalPrice;
            }
            set
            {
                // Setting this price leaves the other four untouched, because each field is
                // independent.
                this._naturalPrice = value;
            }
        }
    }
}
