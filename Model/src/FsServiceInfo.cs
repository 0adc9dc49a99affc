/*
 * Ties a ServiceName and a Price to an FsUserInfo record, as a serializable holder whose
 * properties store values unchanged.
 */
using System;

namespace Model
{
    /// <summary>
    /// FsServiceInfo:实体类
    /// </summary>
    [Serializable]
    public class FsServiceInfo
    {
        private int _id;
        private string _serviceName;
        /// <summary>
        /// decimal keeps base-10 amounts such as 19.90 exact, and no sign or scale check is made.
        /// </summary>
        private decimal _price;
		private FsUserInfo _fs;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public FsUserInfo Fs
		{
            get { return _fs; }
            set { _fs = value; }
        }
    }
}
