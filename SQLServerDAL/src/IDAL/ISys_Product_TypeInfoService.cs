/*
 * Declares the data-access operations for Sys_Product_TypeInfo records, each holding a typeName.
 * The operations cover add, update, delete by id, and reads by id, as a list, by page or sorted,
 * with no other key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_Product_TypeInfo
    /// </summary>	
	public interface ISys_Product_TypeInfoService
	{
	    #region  成员方法

        Sys_Product_TypeInfo AddSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo);

        /// <summary>
        /// typeName is the only field the caller passes, and there is no id.
        /// </summary>
        Sys_Product_TypeInfo AddSys_Product_TypeInfo(string typeName);

        int UpdateSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo);

        int UpdateSys_Product_TypeInfo(int id, string typeName);

        int DeleteSys_Product_TypeInfoById(int id);

        Sys_Product_TypeInfo GetSys_Product_TypeInfoById(int id);

        IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfos();

        /// <summary>
        /// The implementation must assign the out count before it returns normally.
        /// </summary>
        IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySorted(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields);

        /// <summary>
        /// The sort column comes from Sys_Product_TypeInfoFields and the direction from
        /// SortOrderEnum.
        /// </summary>
        IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySortedAndOrder(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
