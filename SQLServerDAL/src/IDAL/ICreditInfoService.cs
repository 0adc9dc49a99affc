/*
 * Declares the data-access operations for CreditInfo records, each with a cardNum string, two
 * DateTimes putDate and validate, and an int moAdmin. Records can be deleted or listed by moAdmin,
 * and can also be fetched by id, listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CreditInfo
    /// </summary>	
	public interface ICreditInfoService
	{
	    #region  成员方法

        Model.CreditInfo AddCreditInfo(Model.CreditInfo creditInfo);

        /// <summary>
        /// putDate and validate are adjacent DateTimes, so passing them in the wrong order
        /// compiles. Neither can be null.
        /// </summary>
        Model.CreditInfo AddCreditInfo(string cardNum, DateTime putDate, DateTime validate, int moAdmin);

        int UpdateCreditInfo(Model.CreditInfo creditInfo);

        int UpdateCreditInfo(int id, string cardNum, DateTime putDate, DateTime validate, int moAdmin);

        int DeleteCreditInfoById(int id);

        /// <summary>
        /// The method name says Mo_AdminInfo, but its parameter is moAdmin, the same value passed
        /// to add and update.
        /// </summary>
        int DeleteCreditInfoByMo_AdminInfo(int moAdmin);

        Model.CreditInfo GetCreditInfoById(int id);

        IList<Model.CreditInfo> GetCreditInfoByMo_AdminInfo(int moAdmin);

        IList<Model.CreditInfo> GetCreditInfos();

        /// <summary>
        /// Implementations must assign the out count before a normal return.
        /// </summary>
        IList<Model.CreditInfo> GetCreditInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.CreditInfo> GetCreditInfoBySorted(Model.CreditInfoFields creditInfoFields);

        IList<Model.CreditInfo> GetCreditInfoBySortedAndOrder(Model.CreditInfoFields creditInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
