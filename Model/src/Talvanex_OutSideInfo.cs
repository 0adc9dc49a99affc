/*
 * Describes one branch record: its name, its ProvinceInfo and CityInfo, a contact name and phone,
 * and free-text product and remark fields.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_OutSide:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Talvanex_OutSideInfo
	{
		public Talvanex_OutSideInfo()
		{}
		#region Model
		/// <summary>
		/// Talvanex_OutSideInfo describes one outlet with its place, contact and products.
		/// </summary>
		private int _id;
		private string _branchName;
        /// <summary>
        /// Province and city are separate references, and nothing checks that the city lies in the
        /// province. Both are null until set.
        /// </summary>
        private ProvinceInfo _province;
        private CityInfo _city;
		private string _linkMen;
		/// <summary>
		/// Stored as a string, so no phone format is enforced.
		/// </summary>
		private string _linkTel;
		/// <summary>
		/// Products are one free-text string rather than a list of product objects.
		/// </summary>
		private string _product;
		private string _remark;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
        public ProvinceInfo Province
        {
            set { _province = value; }
            get { return _province; }
        }
        public CityInfo City
        {
            set { _city = value; }
            get { return _city; }
        }
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
