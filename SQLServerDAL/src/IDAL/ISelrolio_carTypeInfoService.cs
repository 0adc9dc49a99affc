/*
 * Selrolio_carTypeInfo records hold a leixingName string. Unlike the linked entities, this
 * interface has no deletes or list reads by other keys. It only adds, updates, deletes and reads
 * by id, reads all, reads a page, and reads sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_carTypeInfo
    /// </summary>	
	public interface ISelrolio_carTypeInfoService
	{
	    #region  成员方法

        Model.Selrolio_carTypeInfo AddSelrolio_carTypeInfo(Model.Selrolio_carTypeInfo selrolio_carTypeInfo);

        /// <summary>
        /// leixingName is the only value this overload can set.
        /// </summary>
        Model.Selrolio_carTypeInfo AddSelrolio_carTypeInfo(string leixingName);

        int UpdateSelrolio_carTypeInfo(Model.Selrolio_carTypeInfo selrolio_carTypeInfo);

        int UpdateSelrolio_carTypeInfo(int id, string leixingName);

        int DeleteSelrolio_carTypeInfoById(int id);

        Model.Selrolio_carTypeInfo GetSelrolio_carTypeInfoById(int id);

        IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfos();

        IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySorted(Model.Selrolio_carTypeInfoFields selrolio_carTypeInfoFields);

        IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySortedAndOrder(Model.Selrolio_carTypeInfoFields selrolio_carTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
