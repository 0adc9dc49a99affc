/*
 * Serializable record holding a vehicle type's numeric Id and its name string. Each is exposed
 * through a get/set pair that stores the value unchanged, so Id defaults to 0 and LeixingName to
 * null.
 */
using System;
namespace Model
{
    /// <summary>
    /// 车辆类型
    /// </summary>
    [Serializable]
    public  class Selrolio_carTypeInfo
    {

        private int _id;
        private string _leixingName;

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
        /// 车辆类型
        /// </summary>
        public string LeixingName
        {
            get 
            { 
                return _leixingName;
            }
            set
            {
                this._leixingName = value;
            }
        }
    }
}
