/*
 * Describes one car linked to a SydaniaUserInfo: brand and series as objects, model, year and
 * usage time as free text, two decimal prices and a TransactInfo. Setters store values as given,
 * so brand and series can disagree and either price can be zero or negative.
 */
using System;

namespace Model
{
    [Serializable]
    public class Sydania_SellCarInfo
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
        public SydaniaUserInfo Sydania
        {
            get { return _sydania; }
            set { _sydania = value; }
        }


        /// <summary>
        /// 品牌
        /// </summary>
        private CarBrandInfo _brand;
        public CarBrandInfo Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }


        /// <summary>
        /// 车系
        /// </summary>
        private CarSeriesInfo _series;

        /// <summary>
        /// Series carries its own CarBrand reference; Brand here is a separate reference, and
        /// neither is updated from the other.
        /// </summary>
        public CarSeriesInfo Series
        {
            get { return _series; }
            set { _series = value; }
        }


        /// <summary>
        /// 车型
        /// </summary>
        private string _carType;

        public string CarType
        {
            get { return _carType; }
            set { _carType = value; }
        }


        /// <summary>
        /// 使用年份
        /// </summary>
        private string _usedYear;

        /// <summary>
        /// UsedYear and UsedHowLong are strings, so they are never parsed or compared as numbers
        /// and any text is accepted.
        /// </summary>
        public string UsedYear
        {
            get { return _usedYear; }
            set { _usedYear = value; }
        }


        /// <summary>
        /// 使用时间
        /// </summary>
        private string _usedHowLong;

        public string UsedHowLong
        {
            get { return _usedHowLong; }
            set { _usedHowLong = value; }
        }


        /// <summary>
        /// 售价
        /// </summary>
        private decimal _price;

        /// <summary>
        /// Price and Estimatedprice are both decimal with no rule linking them, so Price may be
        /// higher or lower than Estimatedprice.
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }


        /// <summary>
        /// 指导价
        /// </summary>
        private decimal _estimatedprice;

        public decimal Estimatedprice
        {
            get { return _estimatedprice; }
            set { _estimatedprice = value; }
        }


        /// <summary>
        /// Unset, Transact is null; because TransactInfo is a class, records assigned the same
        /// instance share it.
        /// </summary>
        private TransactInfo _transact;

        public TransactInfo Transact
        {
            get { return _transact; }
            set { _transact = value; }
        }
    }
}
