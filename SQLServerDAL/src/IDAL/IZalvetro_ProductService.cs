/*
 * Declares the data-access operations for Zalvetro_Product rows, which link three keys (zalvetro,
 * product, transact) with an int count, and offers a delete and a list member for each key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_Product
    /// </summary>	
	public interface IZalvetro_ProductService
	{
	    #region  成员方法

        Model.Zalvetro_Product AddZalvetro_Product(Model.Zalvetro_Product zalvetro_Product);

        /// <summary>
        /// All four columns are int, and count has no By member, unlike the three keys.
        /// </summary>
        Model.Zalvetro_Product AddZalvetro_Product(int zalvetro, int product, int count, int transact);

        int UpdateZalvetro_Product(Model.Zalvetro_Product zalvetro_Product);

        /// <summary>
        /// Uses the same order as Add with the id first; swapping two int arguments still compiles,
        /// so argument positions matter.
        /// </summary>
        int UpdateZalvetro_Product(int id, int zalvetro, int product, int count, int transact);

        int DeleteZalvetro_ProductById(int id);

        int DeleteZalvetro_ProductByZalvetroUserInfo(int zalvetro);

        int DeleteZalvetro_ProductByProductInfo(int product);

        int DeleteZalvetro_ProductByTransactInfo(int transact);

        Model.Zalvetro_Product GetZalvetro_ProductById(int id);

        IList<Model.Zalvetro_Product> GetZalvetro_ProductByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_Product> GetZalvetro_ProductByProductInfo(int product);

        IList<Model.Zalvetro_Product> GetZalvetro_ProductByTransactInfo(int transact);

        IList<Model.Zalvetro_Product> GetZalvetro_Products();

        /// <summary>
        /// This count is the paging out parameter, not the column of the same name in Add.
        /// </summary>
        IList<Model.Zalvetro_Product> GetZalvetro_ProductByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_Product> GetZalvetro_ProductBySorted(Model.Zalvetro_ProductFields zalvetro_ProductFields);

        IList<Model.Zalvetro_Product> GetZalvetro_ProductBySortedAndOrder(Model.Zalvetro_ProductFields zalvetro_ProductFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
