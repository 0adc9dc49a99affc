/*
 * Declares the data-access contract for Dorlarel_OrderInfo records. Each record holds three int
 * keys: province, city and htrid. Each key has its own delete and list read that take that single
 * int, alongside the usual add, update, delete-by-id and read set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_OrderInfo
    /// </summary>	
	public interface IDorlarel_OrderInfoService
	{
	    #region  成员方法

        Model.Dorlarel_OrderInfo AddDorlarel_OrderInfo(Model.Dorlarel_OrderInfo dorlarel_OrderInfo);

        /// <summary>
        /// province and city are adjacent ints, and linkMen and linkTel are adjacent strings.
        /// Argument order must be kept by hand, because the compiler will not catch a swap.
        /// </summary>
        Model.Dorlarel_OrderInfo AddDorlarel_OrderInfo(int province, int city, string linkMen, string linkTel, int htrid);

        int UpdateDorlarel_OrderInfo(Model.Dorlarel_OrderInfo dorlarel_OrderInfo);

        int UpdateDorlarel_OrderInfo(int id, int province, int city, string linkMen, string linkTel, int htrid);

        int DeleteDorlarel_OrderInfoById(int id);

        int DeleteDorlarel_OrderInfoByProvinceInfo(int province);

        int DeleteDorlarel_OrderInfoByCityInfo(int city);

        int DeleteDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid);

        Model.Dorlarel_OrderInfo GetDorlarel_OrderInfoById(int id);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByProvinceInfo(int province);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByCityInfo(int city);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfos();

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySorted(Model.Dorlarel_OrderInfoFields dorlarel_OrderInfoFields);

        IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySortedAndOrder(Model.Dorlarel_OrderInfoFields dorlarel_OrderInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
