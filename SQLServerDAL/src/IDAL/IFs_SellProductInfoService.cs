/*
 * Declares the data-access contract for Fs_SellProductInfo records, which hold product details, a
 * decimal price, an img string and four int keys: type, bigType, smallType and fs. Rows can be
 * deleted or listed by each of those four keys, handled by id, and read in full, by page or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_SellProductInfo
    /// </summary>	
	public interface IFs_SellProductInfoService
	{
	    #region  成员方法

        Model.Fs_SellProductInfo AddFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo);

        /// <summary>
        /// The thirteen fields follow a fixed order, with several adjacent ints and strings, so a
        /// call that swaps arguments such as type and bigType still compiles.
        /// </summary>
        Model.Fs_SellProductInfo AddFs_SellProductInfo(string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int fs, string img);

        int UpdateFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo);

        /// <summary>
        /// Takes the same fields in the same order as the Add overload, preceded by the id of the
        /// row to update.
        /// </summary>
        int UpdateFs_SellProductInfo(int id, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int fs, string img);

        int DeleteFs_SellProductInfoById(int id);

        int DeleteFs_SellProductInfoByTypeInfo(int type);

        int DeleteFs_SellProductInfoByBigTypeInfo(int bigType);

        int DeleteFs_SellProductInfoBySmallTypeInfo(int smallType);

        int DeleteFs_SellProductInfoByFsUserInfo(int fs);

        Model.Fs_SellProductInfo GetFs_SellProductInfoById(int id);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByTypeInfo(int type);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByBigTypeInfo(int bigType);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySmallTypeInfo(int smallType);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByFsUserInfo(int fs);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfos();

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySorted(Model.Fs_SellProductInfoFields fs_SellProductInfoFields);

        IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySortedAndOrder(Model.Fs_SellProductInfoFields fs_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
