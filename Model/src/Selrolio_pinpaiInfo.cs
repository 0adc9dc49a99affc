/*
 * Holds an Id plus the PinpaiName and PinpaiLogo strings as a serializable record with direct
 * get/set properties.
 */
using System;

namespace Model
{
    /// <summary>
    /// Selrolio_pinpaiInfo:实体类
    /// </summary>
    [Serializable]
    public class Selrolio_pinpaiInfo
    {
        private int _id;
        private string _pinpaiName;
        /// <summary>
        /// Any string is accepted here, including null or empty, and no format is checked.
        /// </summary>
        private string _pinpaiLogo;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string PinpaiName
        {
            get { return _pinpaiName; }
            set { _pinpaiName = value; }
        }
        public string PinpaiLogo
        {
            get { return _pinpaiLogo; }
            set { _pinpaiLogo = value; }
        }
    }
}
