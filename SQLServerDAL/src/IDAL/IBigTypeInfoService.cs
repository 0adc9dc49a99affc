/*
 * Declares the data-access contract for Model.BigTypeInfo records, each of which pairs an int type
 * value with a bigTypeName. Beyond add, update, delete by id, lookups, paging and sorting, it can
 * delete or list all records that share one type value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BigTypeInfo
    /// </summary>	
	public interface IBigTypeInfoService
	{
	    #region  成员方法

        BigTypeInfo AddBigTypeInfo(BigTypeInfo bigTypeInfo);

        /// <summary>
        /// The int type comes before the name in the argument list.
        /// </summary>
        BigTypeInfo AddBigTypeInfo(int type, string bigTypeName);

        int UpdateBigTypeInfo(BigTypeInfo bigTypeInfo);

        int UpdateBigTypeInfo(int id, int type, string bigTypeName);

        int DeleteBigTypeInfoById(int id);

        /// <summary>
        /// Deletes every record with the given type value, not a single id.
        /// </summary>
        int DeleteBigTypeInfoByTypeInfo(int type);

        BigTypeInfo GetBigTypeInfoById(int id);

        IList<BigTypeInfo> GetBigTypeInfoByTypeInfo(int type);

        IList<BigTypeInfo> GetBigTypeInfos();

        IList<BigTypeInfo> GetBigTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<BigTypeInfo> GetBigTypeInfoBySorted(BigTypeInfoFields bigTypeInfoFields);

        IList<BigTypeInfo> GetBigTypeInfoBySortedAndOrder(BigTypeInfoFields bigTypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
