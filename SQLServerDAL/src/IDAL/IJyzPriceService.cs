/*
 * Declares the data-access contract for JyzPrice records, each a set of five decimal prices. Its
 * members add, update and delete by id, and read by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：JyzPrice
    /// </summary>	
	public interface IJyzPriceService
	{
	    #region  成员方法

        JyzPrice AddJyzPrice(JyzPrice jyzPrice);

        /// <summary>
        /// All five parameters are decimals, so only their position tells them apart, and a swapped
        /// argument still compiles.
        /// </summary>
        JyzPrice AddJyzPrice(decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice);

        int UpdateJyzPrice(JyzPrice jyzPrice);

        int UpdateJyzPrice(int id, decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice);

        int DeleteJyzPriceById(int id);

        JyzPrice GetJyzPriceById(int id);

        IList<JyzPrice> GetJyzPrices();

        IList<JyzPrice> GetJyzPriceByPages(int pageIndex, int pageSize, out int count);

        IList<JyzPrice> GetJyzPriceBySorted(JyzPriceFields jyzPriceFields);

        IList<JyzPrice> GetJyzPriceBySortedAndOrder(JyzPriceFields jyzPriceFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
