/*
 * Holds a decimal UserNum, an IsOut flag and an Id in a serializable record with plain properties.
 */
using System;

namespace Model
{
    /// <summary>
    /// UserNumInfo:实体类
    /// </summary>
    [Serializable]
    public class UserNumInfo
    {
        /// <summary>
        /// Declared as decimal rather than int, so fractional values are kept exactly. IsOut stays
        /// false until it is set.
        /// </summary>
        private decimal _userNum;
        private bool _isOut;
        private int _id;
        public decimal UserNum
        {
            get { return _userNum; }
            set { _userNum = value; }
        }
        public bool IsOut
        {
            get { return _isOut; }
            set { _isOut = value; }
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
