/*
 * Declares the data-access contract for Model.Beltefen_StudyCarInfo records, which hold three int
 * link values: province, city and beltefen. For each of these there is both a bulk delete and a
 * list lookup keyed on it, alongside add, update, delete by id, single and full lookups, paging
 * and sorting. Adds return the record, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_StudyCarInfo
    /// </summary>	
	public interface IBeltefen_StudyCarInfoService
	{
	    #region  成员方法

        Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(Model.Beltefen_StudyCarInfo beltefen_StudyCarInfo);

        /// <summary>
        /// province, city and beltefen are all int, and linkMen, linkTel and address are all
        /// strings, so arguments passed in the wrong order within either group still compile.
        /// </summary>
        Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(string linkMen, int province, int city, string linkTel, string address, int beltefen);

        int UpdateBeltefen_StudyCarInfo(Model.Beltefen_StudyCarInfo beltefen_StudyCarInfo);

        /// <summary>
        /// The id comes first to pick the row, followed by the same six values in the same order as
        /// the field-value add.
        /// </summary>
        int UpdateBeltefen_StudyCarInfo(int id, string linkMen, int province, int city, string linkTel, string address, int beltefen);

        int DeleteBeltefen_StudyCarInfoById(int id);

        /// <summary>
        /// Deletes by province rather than by id, so every record with that province value falls
        /// under the call.
        /// </summary>
        int DeleteBeltefen_StudyCarInfoByProvinceInfo(int province);

        int DeleteBeltefen_StudyCarInfoByCityInfo(int city);

        int DeleteBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen);

        Beltefen_StudyCarInfo GetBeltefen_StudyCarInfoById(int id);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByProvinceInfo(int province);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByCityInfo(int city);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfos();

        /// <summary>
        /// count is an out parameter and must be assigned by any implementation before it returns
        /// normally.
        /// </summary>
        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySorted(Model.Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields);

        IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySortedAndOrder(Model.Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
