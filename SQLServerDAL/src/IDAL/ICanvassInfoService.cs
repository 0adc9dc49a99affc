/*
 * Declares the data-access contract for CanvassInfo records, each carrying counts, types, a
 * hasPlace int and mo_Admin and transact keys. Records are added and updated, deleted or listed by
 * id, mo_Admin or transact, and read in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CanvassInfo
    /// </summary>	
	public interface ICanvassInfoService
	{
	    #region  成员方法

        CanvassInfo AddCanvassInfo(CanvassInfo canvassInfo);

        /// <summary>
        /// Ten fields, no id. hasPlace is an int, not a bool, and the counts clientCountNow and
        /// clientCountHope are ints.
        /// </summary>
        CanvassInfo AddCanvassInfo(int clientCountNow, string clientTypeNow, string clientQuality, int hasPlace, string serviceModel, int clientCountHope, string clientTypeHope, string promises, int mo_Admin, int transact);

        int UpdateCanvassInfo(CanvassInfo canvassInfo);

        int UpdateCanvassInfo(int id, int clientCountNow, string clientTypeNow, string clientQuality, int hasPlace, string serviceModel, int clientCountHope, string clientTypeHope, string promises, int mo_Admin, int transact);

        int DeleteCanvassInfoById(int id);

        int DeleteCanvassInfoByMo_AdminInfo(int mo_Admin);

        /// <summary>
        /// Keyed on the transact value rather than the record id.
        /// </summary>
        int DeleteCanvassInfoByTransactInfo(int transact);

        CanvassInfo GetCanvassInfoById(int id);

        IList<CanvassInfo> GetCanvassInfoByMo_AdminInfo(int mo_Admin);

        IList<CanvassInfo> GetCanvassInfoByTransactInfo(int transact);

        IList<CanvassInfo> GetCanvassInfos();

        IList<CanvassInfo> GetCanvassInfoByPages(int pageIndex, int pageSize, out int count);

        IList<CanvassInfo> GetCanvassInfoBySorted(CanvassInfoFields canvassInfoFields);

        IList<CanvassInfo> GetCanvassInfoBySortedAndOrder(CanvassInfoFields canvassInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
