/*
 * Describes one entry with BranchName, LinkMen, LinkTel, Product and Remark strings, plus
 * ProvinceInfo and CityInfo references. Properties pass values straight to their fields. The
 * Serializable mark makes the runtime serializer include every field, references included.
 */
using System;

namespace Model
{
    /// <summary>
    /// Talvanex_WebSiteInfo:实体类
    /// </summary>
    [Serializable]
    public class Talvanex_WebSiteInfo
    {
        /// <summary>
        /// This class has the same fields as Talvanex_salonInfo; changes made to one are not carried
        /// over to the other.
        /// </summary>
        private int _id;
        private string _branchName;
		/// <summary>
		/// Province and City are set independently, and nothing checks that the CityInfo belongs to
		/// the ProvinceInfo, so a mismatched pair is stored as it is.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
        private string _linkMen;
        /// <summary>
        /// Kept as a string, so any text is accepted and leading zeros are preserved.
        /// </summary>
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
