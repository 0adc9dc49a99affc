/*
 * Declares the data-access operations for Sys_Hot_ProductInfo records. Deletes and list reads are
 * keyed by id, by the int type key or by the int smallType key. On top of the shared paged and
 * sorted reads, it adds reads filtered on isAuditing, reads by type or smallType with a NotAll
 * suffix, and three reads with no arguments named for new, hot, and neither hot nor new. The flags
 * isHot, isNew and isAuditing are bools that the caller sets on add and update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_Hot_ProductInfo
    /// </summary>	
	public interface ISys_Hot_ProductInfoService
	{
	    #region  成员方法

        Model.Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo);

        /// <summary>
        /// The field overload takes fourteen values in a fixed order, with three trailing bools.
        /// sumNumber is a string even though price is a decimal.
        /// </summary>
        Model.Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing);

        int UpdateSys_Hot_ProductInfo(Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo);

        /// <summary>
        /// Takes id first and then the same fourteen fields in the same order as the Add overload.
        /// </summary>
        int UpdateSys_Hot_ProductInfo(int id, string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing);

        int DeleteSys_Hot_ProductInfoById(int id);

        int DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo(int type);

        /// <summary>
        /// Filters on smallType, tied by name to Sys_Product_SmallTypeInfo. One call may match many
        /// records.
        /// </summary>
        int DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType);

        Model.Sys_Hot_ProductInfo GetSys_Hot_ProductInfoById(int id);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfo(int type);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfos();

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySorted(Model.Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySortedAndOrder(Model.Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// The caller passes the isAuditing value to match, so the same method serves both true and
        /// false.
        /// </summary>
        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsAuditing(bool isAuditing);

        /// <summary>
        /// Has the same parameter as GetSys_Hot_ProductInfoBySys_Product_TypeInfo. How the NotAll
        /// form differs is set by the implementation.
        /// </summary>
        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll(int type);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll(int smallType);

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsNew();

        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsHot();

        /// <summary>
        /// Takes no arguments, so its filter on the isHot and isNew flags lives in the
        /// implementation.
        /// </summary>
        IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoWhereNotHotAndNew();

		#endregion  成员方法
	}
}
