/*
 * Carries the same members as Talvanex_MediaInfo: branch name, ProvinceInfo and CityInfo objects,
 * contact name and phone, product and remark. As separate types the two cannot be passed in place
 * of each other, even though their members match.
 */
using System;

namespace Model
{
    /// <summary>
    ///  电视广告申请实体类
    /// </summary>
    [Serializable]
    public class Talvanex_TelevisionInfo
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
        /// Province and City are independent references, and nothing checks that they agree.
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


        private string _linkTel;

        public string LinkTel
        {
            get { return _linkTel; }
            set { _linkTel = value; }
        }

        /// <summary>
        /// Product and Remark are free text and accept null, empty or any length.
        /// </summary>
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
