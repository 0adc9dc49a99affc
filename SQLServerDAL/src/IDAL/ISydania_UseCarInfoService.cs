/*
 * Declares the data-access operations for Sydania_UseCarInfo records. Deletes and list reads are
 * keyed by id or by three int keys: sydania, transact and hireCar. The method names tie hireCar to
 * Selrolio_HireCarInfo. Adds and updates come as model-object and field-by-field overloads. Paged
 * and sorted reads follow the shared IDAL shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_UseCarInfo
    /// </summary>	
	public interface ISydania_UseCarInfoService
	{
	    #region  成员方法

        Sydania_UseCarInfo AddSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo);

        /// <summary>
        /// hireCarDate and returnCarDate are strings, not DateTime, so this contract neither parses
        /// them nor checks their order. needBuddy and needDispatching are independent bools.
        /// </summary>
        Sydania_UseCarInfo AddSydania_UseCarInfo(int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark);

        int UpdateSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo);

        int UpdateSydania_UseCarInfo(int id, int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark);

        int DeleteSydania_UseCarInfoById(int id);

        int DeleteSydania_UseCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydania_UseCarInfoByTransactInfo(int transact);

        /// <summary>
        /// Filters on the hireCar key. Note that the method name uses Selrolio_HireCarInfo while
        /// the parameter is named hireCar.
        /// </summary>
        int DeleteSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar);

        Sydania_UseCarInfo GetSydania_UseCarInfoById(int id);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySydaniaUserInfo(int sydania);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByTransactInfo(int transact);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfos();

        /// <summary>
        /// The implementation must assign the out count before it returns normally.
        /// </summary>
        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySorted(Sydania_UseCarInfoFields sydania_UseCarInfoFields);

        IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySortedAndOrder(Sydania_UseCarInfoFields sydania_UseCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
