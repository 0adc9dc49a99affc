/*
 * Serializable record of a branch listing: branch name, ProvinceInfo and CityInfo references,
 * contact person and phone, and product and remark text. Province and city are set separately, so
 * nothing here checks that the city lies in the province, and the other fields are free-text
 * strings taken as given.
 */
using System;

namespace Model
{
    /// <summary>
    /// 创富传媒报纸
    /// </summary>
    [Serializable]
   public class Talvanex_NewSpaperInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private string _branchName;

         /// <summary>
	    /// 分公司
	    /// </summary>
	    public string BranchName
	    {
		    get { return _branchName; }
		    set { _branchName = value; }
	    }

        /// <summary>
        /// Object reference rather than a key, null until set.
        /// </summary>
        private ProvinceInfo _province;

         /// <summary>
	    /// 省
	    /// </summary>
	    public ProvinceInfo Province
	    {
		    get { return _province; }
		    set { _province = value; }
	    }

        private CityInfo _city;

         /// <summary>
	    /// 市
	    /// </summary>
	    public CityInfo City
	    {
		    get { return _city; }
		    set { _city = value; }
	    }

        private string _linkMen;

         /// <summary>
	    /// 联系人
	    /// </summary>
	    public string LinkMen
	    {
		    get { return _linkMen; }
		    set { _linkMen = value; }
	    }

        /// <summary>
        /// Kept as a string, which preserves leading zeros and separators; no format is checked.
        /// </summary>
        private string _linkTel;

         /// <summary>
	    /// 联系电话
	    /// </summary>
	    public string LinkTel
	    {
		    get { return _linkTel; }
		    set { _linkTel = value; }
	    }

        /// <summary>
        /// Free text with no link to a product record.
        /// </summary>
        private string _product;

         /// <summary>
	    /// 产品
	    /// </summary>
	    public string Product
	    {
		    get { return _product; }
		    set { _product = value; }
	    }

        private string _remark;

         /// <summary>
	    /// 备注
	    /// </summary>
	    public string Remark
	    {
		    get { return _remark; }
		    set { _remark = value; }
	    }
    }
}
