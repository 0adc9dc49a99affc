/*
 * Holds one entry with BranchName, LinkMen, LinkTel, Product and Remark strings and links to a
 * ProvinceInfo and a CityInfo. Each property is a direct wrapper over its field with no
 * validation, and every string is null until assigned.
 */
using System;

namespace Model
{
    /// <summary>
    /// Talvanex_salonInfo:实体类
    /// </summary>
    [Serializable]
    public class Talvanex_salonInfo
    {
        /// <summary>
        /// Same field set as Talvanex_WebSiteInfo, kept as a separate type, so edits to one do not
        /// affect the other.
        /// </summary>
        private int _id;
        private string _branchName;
		/// <summary>
		/// The province and city references are independent, so a CityInfo unrelated to the
		/// ProvinceInfo is accepted without complaint.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
        /// <summary>
        /// LinkMen and LinkTel are unconstrained strings, and both empty and null values pass
        /// through the setters.
        /// </summary>
        private string _linkMen;
        private string _linkTel;
        private string _product;
        private string _remark;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }
        public ProvinceInfo Province
		{
            get { return _province; }
            set { _province = value; }
        }
        public CityInfo City
		{
            get { return _city; }
            set { _city = value; }
        }
        public string LinkMen
        {
            get { return _linkMen; }
            set { _linkMen = value; }
        }
        public string LinkTel
        {
            get { return _linkTel; }
            set { _linkTel = value; }
        }
        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
