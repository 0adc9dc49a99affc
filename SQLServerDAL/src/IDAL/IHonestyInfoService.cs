/*
 * Declares the data-access contract for HonestyInfo records holding a serviceName, a cardNum, two
 * DateTime values and a moAdmin key. Rows are added or updated from an object or from fields,
 * deleted by id or moAdmin, and read by id, by moAdmin, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：HonestyInfo
    /// </summary>	
	public interface IHonestyInfoService
	{
	    #region  成员方法

        Model.HonestyInfo AddHonestyInfo(Model.HonestyInfo honestyInfo);

        /// <summary>
        /// serviceTime and putDate are adjacent DateTime parameters, so the compiler cannot catch
        /// them being swapped; only their position tells them apart.
        /// </summary>
        Model.HonestyInfo AddHonestyInfo(string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin);

        int UpdateHonestyInfo(Model.HonestyInfo honestyInfo);

        int UpdateHonestyInfo(int id, string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin);

        int DeleteHonestyInfoById(int id);

        int DeleteHonestyInfoByMo_AdminInfo(int moAdmin);

        Model.HonestyInfo GetHonestyInfoById(int id);

        IList<Model.HonestyInfo> GetHonestyInfoByMo_AdminInfo(int moAdmin);

        IList<Model.HonestyInfo> GetHonestyInfos();

        IList<Model.HonestyInfo> GetHonestyInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.HonestyInfo> GetHonestyInfoBySorted(Model.HonestyInfoFields honestyInfoFields);

        IList<Model.HonestyInfo> GetHonestyInfoBySortedAndOrder(Model.HonestyInfoFields honestyInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
