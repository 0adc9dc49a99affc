/*
 * Holds one record's branch name, ProvinceInfo and CityInfo objects, contact name and phone,
 * product and remark, with the same members as Talvanex_TelevisionInfo; every value passes through
 * unchanged.
 */
using System;

namespace Model
{
    [Serializable]
    public class Talvanex_MediaInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _branchName;

        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }

        /// <summary>
        /// Province and City are separate references, and nothing checks that the city lies in the
        /// province.
        /// </summary>
        private ProvinceInfo _province;

        public ProvinceInfo Province
        {
            get { return _province; }
            set { _province = value; }
        }


        private CityInfo _city;

        public CityInfo City
        {
            get { return _city; }
            set { _city = value; }
        }


        private string _linkMen;

        public string LinkMen
        {
            get { return _linkMen; }
            set { _linkMen = value; }
        }


        /// <summary>
        /// LinkTel is a string, so leading zeros and separators are kept and no phone format is
        /// enforced.
        /// </summary>
        private string _linkTel;

        public string LinkTel
        {
            get { return _linkTel; }
            set { _linkTel = value; }
        }
        private string _product;

        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        
    }
}
