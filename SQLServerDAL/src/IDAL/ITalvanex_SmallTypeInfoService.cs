/*
 * Declares the data-access contract for Talvanex_SmallTypeInfo records, each holding a
 * smallTypeName and a type integer. The method names tie the type integer to Talvanex_TypeInfo.
 * Records can be added, updated, deleted and read by id or type, and listed whole, in pages or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_SmallTypeInfo
    /// </summary>	
	public interface ITalvanex_SmallTypeInfoService
	{
	    #region  成员方法

        Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo);

        /// <summary>
        /// Takes the name and the type key and returns the model type.
        /// </summary>
        Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(string smallTypeName, int type);

        int UpdateTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo);

        int UpdateTalvanex_SmallTypeInfo(int id, string smallTypeName, int type);

        int DeleteTalvanex_SmallTypeInfoById(int id);

        /// <summary>
        /// Deletes by the type key and returns an int.
        /// </summary>
        int DeleteTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type);

        Talvanex_SmallTypeInfo GetTalvanex_SmallTypeInfoById(int id);

        /// <summary>
        /// Lists the records that share one type value.
        /// </summary>
        IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type);

        IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfos();

        IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySorted(Model.Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields);

        IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySortedAndOrder(Model.Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
