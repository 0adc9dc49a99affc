/*
 * Declares the data-access contract for Talvanex_PublicizeInfo records, the widest contract here.
 * A record's fields include price as decimal, minCount, an isAuditing flag, intro and the keys
 * smallType, province, city, talvanex and type. Each of those five keys has both a delete and a
 * list read, in addition to the id-based ones. Two extra reads with Top8 in their names filter by
 * province or by city.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_PublicizeInfo
    /// </summary>	
	public interface ITalvanex_PublicizeInfoService
	{
	    #region  成员方法

        Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo);

        /// <summary>
        /// Takes twelve fields in a fixed order, with no id, and returns the model type. Callers
        /// must keep that order, because several neighbouring parameters share the int type and
        /// would not be caught by the compiler if swapped.
        /// </summary>
        Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type);

        int UpdateTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo);

        /// <summary>
        /// Same twelve fields as the Add overload, preceded by the id.
        /// </summary>
        int UpdateTalvanex_PublicizeInfo(int id, string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type);

        int DeleteTalvanex_PublicizeInfoById(int id);

        /// <summary>
        /// The first of five key-based deletes; each returns an int and filters on a single key
        /// (smallType, province, city, talvanex or type).
        /// </summary>
        int DeleteTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType);

        int DeleteTalvanex_PublicizeInfoByProvinceInfo(int province);

        int DeleteTalvanex_PublicizeInfoByCityInfo(int city);

        int DeleteTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex);

        int DeleteTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type);

        Talvanex_PublicizeInfo GetTalvanex_PublicizeInfoById(int id);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByProvinceInfo(int province);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByCityInfo(int city);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfos();

        /// <summary>
        /// Paged read; the out count is set together with the page's list.
        /// </summary>
        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySorted(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields);

        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySortedAndOrder(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Declares the same province parameter as GetTalvanex_PublicizeInfoByProvinceInfo, and its
        /// name marks it as a separate, top-8 read.
        /// </summary>
        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByProvinceInfo(int province);

        /// <summary>
        /// City counterpart of the province top-8 read.
        /// </summary>
        IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByCityInfo(int city);

		#endregion  成员方法
	}
}
