/*
 * Declares the data-access operations for Zalvetro_SellProductInfo rows: products offered under a
 * zalvetro key and three type keys (type, bigType, smallType). It has a delete and a list member
 * for each of the four keys, plus the shared add, update, read, page and sort members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_SellProductInfo
    /// </summary>	
	public interface IZalvetro_SellProductInfoService
	{
	    #region  成员方法

        Model.Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo);

        /// <summary>
        /// Thirteen columns in a fixed order and no id; four of them are int keys, so swapping two
        /// of them still compiles.
        /// </summary>
        Model.Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(int zalvetro, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img);

        int UpdateZalvetro_SellProductInfo(Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo);

        /// <summary>
        /// The id comes first, then Add's thirteen columns in the same order.
        /// </summary>
        int UpdateZalvetro_SellProductInfo(int id, int zalvetro, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img);

        int DeleteZalvetro_SellProductInfoById(int id);

        int DeleteZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro);

        /// <summary>
        /// type, bigType and smallType each get their own By members, named TypeInfo, BigTypeInfo
        /// and SmallTypeInfo.
        /// </summary>
        int DeleteZalvetro_SellProductInfoByTypeInfo(int type);

        int DeleteZalvetro_SellProductInfoByBigTypeInfo(int bigType);

        int DeleteZalvetro_SellProductInfoBySmallTypeInfo(int smallType);

        Model.Zalvetro_SellProductInfo GetZalvetro_SellProductInfoById(int id);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByTypeInfo(int type);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByBigTypeInfo(int bigType);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySmallTypeInfo(int smallType);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfos();

        /// <summary>
        /// count comes back through out beside the page.
        /// </summary>
        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySorted(Model.Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields);

        IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySortedAndOrder(Model.Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
