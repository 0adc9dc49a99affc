/*
 * Declares data access for Mo_TypeInfo records, which hold only a type name. Add and update take
 * an object or the name, delete and get work by id, and records can be listed whole, by page, or
 * sorted. It has no lookups by a second key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Mo_TypeInfo
    /// </summary>	
	public interface IMo_TypeInfoService
	{
	    #region  成员方法

        Mo_TypeInfo AddMo_TypeInfo(Mo_TypeInfo mo_TypeInfo);

        Mo_TypeInfo AddMo_TypeInfo(string mo_TypeName);

        int UpdateMo_TypeInfo(Mo_TypeInfo mo_TypeInfo);

        int UpdateMo_TypeInfo(int id, string mo_TypeName);

        int DeleteMo_TypeInfoById(int id);

        Mo_TypeInfo GetMo_TypeInfoById(int id);

        IList<Mo_TypeInfo> GetMo_TypeInfos();

        IList<Mo_TypeInfo> GetMo_TypeInfoByPages(int pageIndex, int pageSize, out int count);

        /// <summary>
        /// Sorts on a Mo_TypeInfoFields value; the overload below also takes a SortOrderEnum.
        /// </summary>
        IList<Mo_TypeInfo> GetMo_TypeInfoBySorted(Mo_TypeInfoFields mo_TypeInfoFields);

        IList<Mo_TypeInfo> GetMo_TypeInfoBySortedAndOrder(Mo_TypeInfoFields mo_TypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
