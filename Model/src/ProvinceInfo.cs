/*
 * Pairs an integer Id with a ProvinceName string in a serializable record, without validation.
 * Other records here hold it by reference.
 */
using System;

namespace Model
{
    /// <summary>
    /// ProvinceInfo:实体类
    /// </summary>
    [Serializable]
    public class ProvinceInfo
    {
        private int _id;
        private string _provinceName;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string ProvinceName
        {
            get { return _provinceName; }
            set { _provinceName = value; }
        }
    }
}
