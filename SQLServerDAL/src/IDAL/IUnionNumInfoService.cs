/*
 * Declares the data-access contract for UnionNumInfo, a record whose one data field is unionNum.
 * It has add, update, delete and lookup by id, and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UnionNumInfo
    /// </summary>	
	public interface IUnionNumInfoService
	{
	    #region  成员方法

        UnionNumInfo AddUnionNumInfo(UnionNumInfo unionNumInfo);

        /// <summary>
        /// unionNum is typed string here, whereas IUserNumInfoService keys its records on a decimal
        /// userNum, so values do not move between the two without conversion.
        /// </summary>
        UnionNumInfo AddUnionNumInfo(string unionNum);

        int UpdateUnionNumInfo(UnionNumInfo unionNumInfo);

        int UpdateUnionNumInfo(int id, string unionNum);

        int DeleteUnionNumInfoById(int id);

        UnionNumInfo GetUnionNumInfoById(int id);

        IList<UnionNumInfo> GetUnionNumInfos();

        IList<UnionNumInfo> GetUnionNumInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UnionNumInfo> GetUnionNumInfoBySorted(UnionNumInfoFields unionNumInfoFields);

        IList<UnionNumInfo> GetUnionNumInfoBySortedAndOrder(UnionNumInfoFields unionNumInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
