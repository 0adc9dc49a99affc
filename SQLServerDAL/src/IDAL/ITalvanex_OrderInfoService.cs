/*
 * Declares the data-access contract for Talvanex_OrderInfo records, which carry linkMen, linkTel
 * and a caId integer. Writes come in model and field forms, and deletes and list reads key on id
 * or caId. Full, paged and sorted lists are also declared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_OrderInfo
    /// </summary>	
	public interface ITalvanex_OrderInfoService
	{
	    #region  成员方法

        Model.Talvanex_OrderInfo AddTalvanex_OrderInfo(Model.Talvanex_OrderInfo talvanex_OrderInfo);

        /// <summary>
        /// Returns the model type built from the three fields.
        /// </summary>
        Model.Talvanex_OrderInfo AddTalvanex_OrderInfo(string linkMen, string linkTel, int caId);

        int UpdateTalvanex_OrderInfo(Model.Talvanex_OrderInfo talvanex_OrderInfo);

        int UpdateTalvanex_OrderInfo(int id, string linkMen, string linkTel, int caId);

        int DeleteTalvanex_OrderInfoById(int id);

        /// <summary>
        /// The method name pairs the caId key with Talvanex_AdvertiseInfo; the method returns an
        /// int.
        /// </summary>
        int DeleteTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId);

        Model.Talvanex_OrderInfo GetTalvanex_OrderInfoById(int id);

        IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId);

        IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfos();

        /// <summary>
        /// Paged read; the out count is set with the list.
        /// </summary>
        IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoBySorted(Model.Talvanex_OrderInfoFields talvanex_OrderInfoFields);

        IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoBySortedAndOrder(Model.Talvanex_OrderInfoFields talvanex_OrderInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
