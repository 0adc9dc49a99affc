/*
 * Serializable hire offer from a SydaniaUserInfo. The car is described by a CarBrandInfo, a
 * CarSeriesInfo, a plate string and a type string, alongside a decimal price, a business-hours
 * string, remarks and a TransactInfo. Brand and series are separate references, so nothing here
 * checks that the series belongs to the brand, and every property just stores what it is given.
 */
using System;

namespace Model
{
    /// <summary>
    /// 车友包车信息
    /// </summary>
    [Serializable]
   public class Sydania_HireCarInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private SydaniaUserInfo _sydania;

         /// <summary>
	    /// 包车车友
	    /// </summary>
	    public SydaniaUserInfo Sydania
	    {
		    get { return _sydania; }
		    set { _sydania = value; }
	    }

        private CarBrandInfo _carBrand;

         /// <summary>
	    /// 品牌
	    /// </summary>
	    public CarBrandInfo CarBrand
	    {
		    get { return _carBrand; }
		    set { _carBrand = value; }
	    }

        private CarSeriesInfo _carSeries;

         /// <summary>
	    /// 车系
	    /// </summary>
	    public CarSeriesInfo CarSeries
	    {
		    get { return _carSeries; }
		    set { _carSeries = value; }
	    }

        private string _carNum;

         /// <summary>
	    /// 车牌号
	    /// </summary>
	    public string CarNum
	    {
		    get { return _carNum; }
		    set { _carNum = value; }
	    }

        /// <summary>
        /// Free-text type kept next to the brand and series links; the three values can disagree.
        /// </summary>
        private string _carType;

         /// <summary>
	    /// 车型
	    /// </summary>
	    public string CarType
	    {
		    get { return _carType; }
		    set { _carType = value; }
	    }

        /// <summary>
        /// decimal avoids binary rounding of money; zero and negative prices are not rejected.
        /// </summary>
        private decimal _price;

         /// <summary>
	    /// 包车费用
	    /// </summary>
	    public decimal Price
	    {
		    get { return _price; }
		    set { _price = value; }
	    }

        /// <summary>
        /// Kept as free text, so hours cannot be compared or validated without parsing.
        /// </summary>
        private string _businessTime;

         /// <summary>
	    /// 营业时段
	    /// </summary>
	    public string BusinessTime
	    {
		    get { return _businessTime; }
		    set { _businessTime = value; }
	    }

        private string _remark;

         /// <summary>
	    /// 备注信息
	    /// </summary>
	    public string Remark
	    {
		    get { return _remark; }
		    set { _remark = value; }
	    }

        /// <summary>
        /// TransactInfo object reference, null until set.
        /// </summary>
        private TransactInfo _transact;

         /// <summary>
	    /// 交易方式
	    /// </summary>
	    public TransactInfo Transact
	    {
		    get { return _transact; }
		    set { _transact = value; }
	    }
    }
}
