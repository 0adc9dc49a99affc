/*
 * Declares the data-access operations for Sydania_StudyCarUserInfo records. Deletes and list reads
 * are keyed by id, by the int beltefen key or by the int transact key. Adds and updates take
 * either a model object or the separate fields. Reads return one model object or an IList of them.
 * Paged reads report a count through an out parameter, and sorted reads take a field enum and
 * optionally a SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_StudyCarUserInfo
    /// </summary>	
	public interface ISydania_StudyCarUserInfoService
	{
	    #region  成员方法

        Model.Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo);

        /// <summary>
        /// registTime is passed in as a System.DateTime by the caller. The overload takes no id.
        /// </summary>
        Model.Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(string name, string linkTel, string address, string remark, int beltefen, int transact, System.DateTime registTime);

        int UpdateSydania_StudyCarUserInfo(Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo);

        int UpdateSydania_StudyCarUserInfo(int id, string name, string linkTel, string address, string remark, int beltefen, int transact, System.DateTime registTime);

        int DeleteSydania_StudyCarUserInfoById(int id);

        /// <summary>
        /// Filters on beltefen, tied by name to BeltefenUserInfo. One call may match many records.
        /// </summary>
        int DeleteSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen);

        int DeleteSydania_StudyCarUserInfoByTransactInfo(int transact);

        Model.Sydania_StudyCarUserInfo GetSydania_StudyCarUserInfoById(int id);

        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByTransactInfo(int transact);

        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfos();

        /// <summary>
        /// count is out, so the implementation must assign it before every normal return.
        /// </summary>
        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySorted(Model.Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields);

        /// <summary>
        /// The sort column comes from Sydania_StudyCarUserInfoFields and the direction from
        /// Model.SortOrderEnum.
        /// </summary>
        IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySortedAndOrder(Model.Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
