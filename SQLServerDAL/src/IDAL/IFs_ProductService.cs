/*
 * Declares the data-access contract for Fs_Product records, whose field overloads are made only of
 * int values: fs, product, count and transact. Rows can be deleted or listed by fs, product or
 * transact, and can also be read by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_Product
    /// </summary>	
	public interface IFs_ProductService
	{
	    #region  成员方法

        Model.Fs_Product AddFs_Product(Model.Fs_Product fs_Product);

        /// <summary>
        /// Here count is a field of the record and has nothing to do with the out parameter count
        /// that GetFs_ProductByPages fills.
        /// </summary>
        Model.Fs_Product AddFs_Product(int fs, int product, int count, int transact);

        int UpdateFs_Product(Model.Fs_Product fs_Product);

        int UpdateFs_Product(int id, int fs, int product, int count, int transact);

        int DeleteFs_ProductById(int id);

        int DeleteFs_ProductByFsUserInfo(int fs);

        int DeleteFs_ProductByProductInfo(int product);

        int DeleteFs_ProductByTransactInfo(int transact);

        Model.Fs_Product GetFs_ProductById(int id);

        IList<Model.Fs_Product> GetFs_ProductByFsUserInfo(int fs);

        IList<Model.Fs_Product> GetFs_ProductByProductInfo(int product);

        IList<Model.Fs_Product> GetFs_ProductByTransactInfo(int transact);

        IList<Model.Fs_Product> GetFs_Products();

        IList<Model.Fs_Product> GetFs_ProductByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_Product> GetFs_ProductBySorted(Model.Fs_ProductFields fs_ProductFields);

        IList<Model.Fs_Product> GetFs_ProductBySortedAndOrder(Model.Fs_ProductFields fs_ProductFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
