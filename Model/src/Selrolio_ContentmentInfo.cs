/*
 * Keeps four separate counters, ContentmentMuch, Contentment, ContentmentCommon and
 * ContentmentNone, for one SelrolioUserInfo, as a serializable record whose properties only read
 * and write their fields.
 */
using System;

namespace Model
{
    /// <summary>
    /// Selrolio_ContentmentInfo:实体类
    /// </summary>
    [Serializable]
    public class Selrolio_ContentmentInfo
    {
        private int _id;
        /// <summary>
        /// Each counter starts at 0, and no total is kept. A caller that needs one adds the four
        /// itself, for example 4 + 3 + 2 + 1 = 10. A total of 0 occurs when none of the counters
        /// has been set.
        /// </summary>
        private int _contentmentMuch;
        private int _contentment;
        private int _contentmentCommon;
        private int _contentmentNone;
		private SelrolioUserInfo _selrolio;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int ContentmentMuch
        {
            get { return _contentmentMuch; }
            set { _contentmentMuch = value; }
        }
        public int Contentment
        {
            get { return _contentment; }
            set { _contentment = value; }
        }
        public int ContentmentCommon
        {
            get { return _contentmentCommon; }
            set { _contentmentCommon = value; }
        }
        public int ContentmentNone
        {
            get { return _contentmentNone; }
            set { _contentmentNone = value; }
        }
        public SelrolioUserInfo Selrolio
		{
            get { return _selrolio; }
            set { _selrolio = value; }
        }
    }
}
