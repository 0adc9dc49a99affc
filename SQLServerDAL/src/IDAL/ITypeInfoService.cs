/*
 * Declares the data-access contract for Model.TypeInfo, a record carrying typeName. It has add and
 * update overloads, delete and lookup by id, and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：TypeInfo
    /// </summary>	
	public interface ITypeInfoService
	{
	    #region  成员方法

        Model.TypeInfo AddTypeInfo(Model.TypeInfo typeInfo);

        Model.TypeInfo AddTypeInfo(string typeName);

        int UpdateTypeInfo(Model.TypeInfo typeInfo);

        int UpdateTypeInfo(int id, string typeName);

        int DeleteTypeInfoById(int id);

        Model.TypeInfo GetTypeInfoById(int id);

        IList<Model.TypeInfo> GetTypeInfos();

        IList<Model.TypeInfo> GetTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.TypeInfo> GetTypeInfoBySorted(Model.TypeInfoFields typeInfoFields);

        /// <summary>
        /// Extends GetTypeInfoBySorted with a Model.SortOrderEnum, so callers pick the direction as
        /// well as the field.
        /// </summary>
        IList<Model.TypeInfo> GetTypeInfoBySortedAndOrder(Model.TypeInfoFields typeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
