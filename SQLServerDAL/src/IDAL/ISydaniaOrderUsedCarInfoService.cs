/*
 * Declares the data-access contract for SydaniaOrderUsedCarInfo records, whose field-value
 * overloads link usedCar, sydania and transact ints with an isLook bool. Each of those three ints
 * has its own delete and lookup method beside the id-based ones. Lists come whole, paged or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SydaniaOrderUsedCarInfo
    /// </summary>	
	public interface ISydaniaOrderUsedCarInfoService
	{
	    #region  成员方法

        SydaniaOrderUsedCarInfo AddSydaniaOrderUsedCarInfo(SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo);

        /// <summary>
        /// usedCar and sydania are adjacent ints and transact is also an int, so only isLook is
        /// kept by its type from being misplaced.
        /// </summary>
        SydaniaOrderUsedCarInfo AddSydaniaOrderUsedCarInfo(int usedCar, int sydania, bool isLook, int transact);

        int UpdateSydaniaOrderUsedCarInfo(SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo);

        int UpdateSydaniaOrderUsedCarInfo(int id, int usedCar, int sydania, bool isLook, int transact);

        int DeleteSydaniaOrderUsedCarInfoById(int id);

        int DeleteSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar);

        int DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydaniaOrderUsedCarInfoByTransactInfo(int transact);

        SydaniaOrderUsedCarInfo GetSydaniaOrderUsedCarInfoById(int id);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByTransactInfo(int transact);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfos();

        /// <summary>
        /// Any implementation must assign the out count before a normal return, as C# requires of
        /// out parameters.
        /// </summary>
        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySorted(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields);

        IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySortedAndOrder(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
