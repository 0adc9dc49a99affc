/*
 * Declares the data-access operations for Sys_Product_SmallTypeInfo records. Each record holds an
 * int type key and a smallTypeName. Deletes and list reads are keyed by id or by type, which the
 * method names tie to Sys_Product_TypeInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_Product_SmallTypeInfo
    /// </summary>	
	public interface ISys_Product_SmallTypeInfoService
	{
	    #region  成员方法

        Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo);

        /// <summary>
        /// Takes the type key before the name, and there is no id parameter.
        /// </summary>
        Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(int type, string smallTypeName);

        int UpdateSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo);

        int UpdateSys_Product_SmallTypeInfo(int id, int type, string smallTypeName);

        int DeleteSys_Product_SmallTypeInfoById(int id);

        /// <summary>
        /// Filters on type, so one call can affect every small type that shares that key.
        /// </summary>
        int DeleteSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type);

        Model.Sys_Product_SmallTypeInfo GetSys_Product_SmallTypeInfoById(int id);

        IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type);

        IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfos();

        /// <summary>
        /// The out count must be set by the implementation before it returns normally.
        /// </summary>
        IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySorted(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields);

        /// <summary>
        /// Pairs a Sys_Product_SmallTypeInfoFields column with a Model.SortOrderEnum direction.
        /// </summary>
        IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySortedAndOrder(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
