/*
 * Declares the data-access contract for Beltefen_AssessInfo records, each linked to a
 * BeltefenUserInfo by an int. It has entity and scalar add and update, deletes and reads by id or
 * by that link, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_AssessInfo
    /// </summary>	
	public interface IBeltefen_AssessInfoService
	{
	    #region  成员方法

        Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo);

        /// <summary>
        /// The scalar add takes the content text, the beltefen int and a DateTime, in that order,
        /// and has no id, unlike the scalar update.
        /// </summary>
        Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(string estimateContent, int beltefen, DateTime replyTime);

        int UpdateBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo);

        int UpdateBeltefen_AssessInfo(int id, string estimateContent, int beltefen, DateTime replyTime);

        int DeleteBeltefen_AssessInfoById(int id);

        int DeleteBeltefen_AssessInfoByBeltefenUserInfo(int beltefen);

        Model.Beltefen_AssessInfo GetBeltefen_AssessInfoById(int id);

        IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfos();

        /// <summary>
        /// count is handed back through an out parameter.
        /// </summary>
        IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySorted(Model.Beltefen_AssessInfoFields beltefen_AssessInfoFields);

        IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySortedAndOrder(Model.Beltefen_AssessInfoFields beltefen_AssessInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
