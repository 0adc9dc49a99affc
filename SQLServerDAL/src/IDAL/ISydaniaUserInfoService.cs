/*
 * Declares the data-access contract for SydaniaUserInfo records, whose field-value overloads take
 * province, city, mo_Admin and area ints, six strings, a sex bool, and age and blogclick ints.
 * Deletes and lookups go by id or by one of the first four ints, and lists come whole, paged or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SydaniaUserInfo
    /// </summary>	
	public interface ISydaniaUserInfoService
	{
	    #region  成员方法

        Model.SydaniaUserInfo AddSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo);

        /// <summary>
        /// Takes thirteen values in a fixed order; the update overload takes the same thirteen
        /// after id. Its six strings and six ints can be swapped among themselves without a compile
        /// error.
        /// </summary>
        Model.SydaniaUserInfo AddSydaniaUserInfo(int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick);

        int UpdateSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo);

        int UpdateSydaniaUserInfo(int id, int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick);

        int DeleteSydaniaUserInfoById(int id);

        int DeleteSydaniaUserInfoByProvinceInfo(int province);

        int DeleteSydaniaUserInfoByCityInfo(int city);

        int DeleteSydaniaUserInfoByMo_AdminInfo(int mo_Admin);

        int DeleteSydaniaUserInfoByAreaInfo(int area);

        Model.SydaniaUserInfo GetSydaniaUserInfoById(int id);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByProvinceInfo(int province);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByCityInfo(int city);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByAreaInfo(int area);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfos();

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySorted(SydaniaUserInfoFields sydaniaUserInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum to the field choice of the overload above.
        /// </summary>
        IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySortedAndOrder(SydaniaUserInfoFields sydaniaUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
