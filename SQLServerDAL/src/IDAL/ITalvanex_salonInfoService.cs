/*
 * Declares the data-access contract for Talvanex_salonInfo records. Add and update each come as a
 * whole-object overload and a field-by-field overload. The int id keys a delete and a single
 * lookup, and the int province and city values each key a bulk delete and a filtered list. Add
 * returns a Talvanex_salonInfo, while update and delete return int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_salonInfo
    /// </summary>	
	public interface ITalvanex_salonInfoService
	{
	    #region  成员方法

        Talvanex_salonInfo AddTalvanex_salonInfo(Talvanex_salonInfo talvanex_salonInfo);

        Talvanex_salonInfo AddTalvanex_salonInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_salonInfo(Talvanex_salonInfo talvanex_salonInfo);

        /// <summary>
        /// Takes the same fields in the same order as the field-by-field add, with id placed first.
        /// </summary>
        int UpdateTalvanex_salonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_salonInfoById(int id);

        int DeleteTalvanex_salonInfoByProvinceInfo(int province);

        int DeleteTalvanex_salonInfoByCityInfo(int city);

        Talvanex_salonInfo GetTalvanex_salonInfoById(int id);

        IList<Talvanex_salonInfo> GetTalvanex_salonInfoByProvinceInfo(int province);

        IList<Talvanex_salonInfo> GetTalvanex_salonInfoByCityInfo(int city);

        IList<Talvanex_salonInfo> GetTalvanex_salonInfos();

        IList<Talvanex_salonInfo> GetTalvanex_salonInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_salonInfo> GetTalvanex_salonInfoBySorted(Model.Talvanex_salonInfoFields talvanex_salonInfoFields);

        IList<Talvanex_salonInfo> GetTalvanex_salonInfoBySortedAndOrder(Model.Talvanex_salonInfoFields talvanex_salonInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
