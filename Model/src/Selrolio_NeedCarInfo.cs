/*
 * Describes one wanted car: brand and series as objects, model as free text, the SelrolioUserInfo
 * it belongs to, a remark and a TransactInfo. Every setter stores its value as given, so this
 * record can carry a brand that differs from the brand inside its series.
 */
using System;

namespace Model
{
    [Serializable]
    public class Selrolio_NeedCarInfo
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
        /// 品牌
        /// </summary>
        private CarBrandInfo _carBrand;

        public CarBrandInfo CarBrand
        {
            get { return _carBrand; }
            set { _carBrand = value; }
        }

        /// <summary>
        /// 车系
        /// </summary>
        private CarSeriesInfo _carSeries;
        /// <summary>
        /// CarSeriesInfo carries its own CarBrand reference; this record keeps a second brand
        /// reference beside it, and setting one never updates the other.
        /// </summary>
        public CarSeriesInfo CarSeries
        {
            get { return _carSeries; }
            set { _carSeries = value; }
        }


        /// <summary>
        /// 车型
        /// </summary>
        private string _carType;

        /// <summary>
        /// CarType is plain text rather than an object, so any string, including empty or null, is
        /// accepted.
        /// </summary>
        public string CarType
        {
            get { return _carType; }
            set { _carType = value; }
        }

        /// <summary>
        /// 入驻租赁公司
        /// </summary>
        private SelrolioUserInfo _selrolio;

        public SelrolioUserInfo Selrolio
        {
            get { return _selrolio; }
            set { _selrolio = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 性质
        /// </summary>
        private TransactInfo _transact;

        /// <summary>
        /// An unset Transact is null, so code reading Transact.TransactName must check for null
        /// first.
        /// </summary>
        public TransactInfo Transact
        {
            get { return _transact; }
            set { _transact = value; }
        }
    }
}
