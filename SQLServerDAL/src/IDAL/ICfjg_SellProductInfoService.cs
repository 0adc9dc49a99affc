/*
 * Declares the data-access operations for Cfjg_SellProductInfo records, the widest in this set,
 * with thirteen values in the scalar add. Beyond id lookup, paging and sorting, rows can be
 * deleted or listed by any one of cfjg, type, bigType or smallType, each through its own method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_SellProductInfo
    /// </summary>	
	public interface ICfjg_SellProductInfoService
	{
	    #region  成员方法

        Model.Cfjg_SellProductInfo AddCfjg_SellProductInfo(Model.Cfjg_SellProductInfo cfjg_SellProductInfo);

        /// <summary>
        /// price is the only decimal among the thirteen arguments. The four ints cfjg, type,
        /// bigType and smallType, and the eight strings from productName to img, are positional, so
        /// swapping two arguments of the same type compiles unnoticed.
        /// </summary>
        Model.Cfjg_SellProductInfo AddCfjg_SellProductInfo(int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img);

        int UpdateCfjg_SellProductInfo(Model.Cfjg_SellProductInfo cfjg_SellProductInfo);

        /// <summary>
        /// This is the add overload's thirteen values with id prepended to pick the record.
        /// </summary>
        int UpdateCfjg_SellProductInfo(int id, int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img);

        int DeleteCfjg_SellProductInfoById(int id);

        int DeleteCfjg_SellProductInfoByCfjgUserInfo(int cfjg);

        /// <summary>
        /// The type, bigType and smallType keys each have their own delete method, and each of
        /// those takes a single int.
        /// </summary>
        int DeleteCfjg_SellProductInfoByTypeInfo(int type);

        int DeleteCfjg_SellProductInfoByBigTypeInfo(int bigType);

        int DeleteCfjg_SellProductInfoBySmallTypeInfo(int smallType);

        Model.Cfjg_SellProductInfo GetCfjg_SellProductInfoById(int id);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByTypeInfo(int type);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByBigTypeInfo(int bigType);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySmallTypeInfo(int smallType);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfos();

        /// <summary>
        /// count is out, so each implementation has to set it on every normal return.
        /// </summary>
        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySorted(Model.Cfjg_SellProductInfoFields cfjg_SellProductInfoFields);

        IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySortedAndOrder(Model.Cfjg_SellProductInfoFields cfjg_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
