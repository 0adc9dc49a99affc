/*
 * Selrolio_zucheLxInfo records hold a leixingName string. The member layout matches
 * Selrolio_carTypeInfo: by-id writes and reads, plus full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_zucheLxInfo
    /// </summary>	
	public interface ISelrolio_zucheLxInfoService
	{
	    #region  成员方法

        Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo);

        /// <summary>
        /// leixingName is the only value this overload sets. The update below takes id first.
        /// </summary>
        Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(string leixingName);

        int UpdateSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo);

        int UpdateSelrolio_zucheLxInfo(int id, string leixingName);

        int DeleteSelrolio_zucheLxInfoById(int id);

        Selrolio_zucheLxInfo GetSelrolio_zucheLxInfoById(int id);

        IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfos();

        IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySorted(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields);

        IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySortedAndOrder(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
