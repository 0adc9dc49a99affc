/*
 * Pairs a Zalvetro_NewCarInfo object and an Fs object with a decimal price and a free-text remark
 * in one serializable record; all values pass through unchanged.
 */
using System;

namespace Model
{
    [Serializable]
    public class Fs_CarInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private Zalvetro_NewCarInfo _car;

        public Zalvetro_NewCarInfo Car
        {
            get { return _car; }
            set { _car = value; }
        }

        private FsUserInfo _fs;

        public FsUserInfo Fs
        {
            get { return _fs; }
            set { _fs = value; }
        }

        /// <summary>
        /// YourPrice is not compared with anything about the car and may be zero or negative; an
        /// unset price reads 0.
        /// </summary>
        private decimal _yourPrice;

        public decimal YourPrice
        {
            get { return _yourPrice; }
            set { _yourPrice = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        
    }
}
