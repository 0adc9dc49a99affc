/*
 * Declares the data-access contract for ProductInfo records, so callers can add, update, delete
 * and read products through an interface type. A record can be written either as a whole
 * ProductInfo object or as its separate field values. Rows can be removed or listed by id or by
 * the type, bigType, smallType or pjyps keys. Rows can also be listed in pages or sorted by a
 * ProductInfoFields value. Any class implementing it must supply every member below.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ProductInfo
    /// </summary>	
	public interface IProductInfoService
	{
	    #region  成员方法

        ProductInfo AddProductInfo(ProductInfo productInfo);

        /// <summary>
        /// Field-wise overload of the add above. Unlike the field-wise update, it takes no id, so
        /// the caller never chooses one.
        /// </summary>
        ProductInfo AddProductInfo(string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click);

        int UpdateProductInfo(ProductInfo productInfo);

        int UpdateProductInfo(int id, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click);

        int DeleteProductInfoById(int id);

        int DeleteProductInfoByTypeInfo(int type);

        int DeleteProductInfoByBigTypeInfo(int bigType);

        int DeleteProductInfoBySmallTypeInfo(int smallType);

        int DeleteProductInfoByPjypsUserInfo(int pjyps);

        ProductInfo GetProductInfoById(int id);

        IList<ProductInfo> GetProductInfoByTypeInfo(int type);

        IList<ProductInfo> GetProductInfoByBigTypeInfo(int bigType);

        IList<ProductInfo> GetProductInfoBySmallTypeInfo(int smallType);

        IList<ProductInfo> GetProductInfoByPjypsUserInfo(int pjyps);

        IList<ProductInfo> GetProductInfos();

        /// <summary>
        /// The page list is returned and count is handed back separately. As an out parameter,
        /// count must be assigned by any implementation before it returns normally.
        /// </summary>
        IList<ProductInfo> GetProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<ProductInfo> GetProductInfoBySorted(ProductInfoFields productInfoFields);

        IList<ProductInfo> GetProductInfoBySortedAndOrder(ProductInfoFields productInfoFields, SortOrderEnum sortOrderEnum);

        IList<ProductInfo> GetTop10ProductInfo();

        IList<ProductInfo> GetProductInfoByTypeInfoNotAll(int type);

        IList<ProductInfo> GetProductInfoByBigTypeInfoNotAll(int bigType);

        IList<ProductInfo> GetProductInfoBySmallTypeInfoNotAll(int smallType);

        IList<ProductInfo> GetProductInfoByPjypsUserInfoNotAll(int pjyps);

        IList<ProductInfo> GetProductInfosNotAll();

        IList<ProductInfo> GetProductInfoByProductName(string productName);

		#endregion  成员方法
	}
}
