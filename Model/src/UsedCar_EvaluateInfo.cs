/*
 * Captures one UsedCar record: vehicle descriptors as strings, LinkMen and LinkTel, and four
 * references to a ProvinceInfo, CityInfo, AreaInfo and UsedCarBranchInfo. Every property reads and
 * writes its field with no checks or conversions, so the record holds exactly what callers put in.
 * Because the class is Serializable, serializing it also walks all four referenced objects, which
 * must themselves be serializable.
 */
using System;

namespace Model
{
    /// <summary>
    /// UsedCar_EvaluateInfo:实体类
    /// </summary>
    [Serializable]
    public class UsedCar_EvaluateInfo
    {
        private int _id;
        /// <summary>
        /// Type, Producer, Brand, Series and CarType are separate strings with no link between
        /// them, so a Series from another Brand is accepted.
        /// </summary>
        private string _type;
        private string _producer;
        private string _brand;
        private string _series;
        private string _carType;
        /// <summary>
        /// Stored as text rather than numbers, so no parsing or range check happens, and any text,
        /// empty included, is kept verbatim.
        /// </summary>
        private string _licenseTagYear;
        private string _workHowLong;
        private string _linkMen;
        private string _linkTel;
		/// <summary>
		/// The three place references are independent, and nothing checks that the AreaInfo lies in
		/// the CityInfo or the CityInfo in the ProvinceInfo.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private AreaInfo _area;
		private UsedCarBranchInfo _usedCarBranch;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Producer
        {
            get { return _producer; }
            set { _producer = value; }
        }
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }
        public string Series
        {
            get { return _series; }
            set { _series = value; }
        }
        public string CarType
        {
            get { return _carType; }
            set { _carType = value; }
        }
        public string LicenseTagYear
        {
            get { return _licenseTagYear; }
            set { _licenseTagYear = value; }
        }
        public string WorkHowLong
        {
            get { return _workHowLong; }
            set { _workHowLong = value; }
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
        public AreaInfo Area
		{
            get { return _area; }
            set { _area = value; }
        }
        public UsedCarBranchInfo UsedCarBranch
		{
            get { return _usedCarBranch; }
            set { _usedCarBranch = value; }
        }
    }
}
