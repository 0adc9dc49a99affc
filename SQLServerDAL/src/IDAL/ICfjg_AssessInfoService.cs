/*
 * Declares the data-access contract for Cfjg_AssessInfo records, each with a cfjg key,
 * estimateContent and replyTime. It offers add and update, delete or list by id or cfjg, and full,
 * paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_AssessInfo
    /// </summary>	
	public interface ICfjg_AssessInfoService
	{
	    #region  成员方法

        Model.Cfjg_AssessInfo AddCfjg_AssessInfo(Model.Cfjg_AssessInfo cfjg_AssessInfo);

        /// <summary>
        /// cfjg is an int key and replyTime a DateTime. No id is passed.
        /// </summary>
        Model.Cfjg_AssessInfo AddCfjg_AssessInfo(int cfjg, string estimateContent, DateTime replyTime);

        int UpdateCfjg_AssessInfo(Model.Cfjg_AssessInfo cfjg_AssessInfo);

        int UpdateCfjg_AssessInfo(int id, int cfjg, string estimateContent, DateTime replyTime);

        int DeleteCfjg_AssessInfoById(int id);

        /// <summary>
        /// Keyed on the cfjg value rather than on the assessment's id.
        /// </summary>
        int DeleteCfjg_AssessInfoByCfjgUserInfo(int cfjg);

        Model.Cfjg_AssessInfo GetCfjg_AssessInfoById(int id);

        IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfos();

        IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoBySorted(Cfjg_AssessInfoFields cfjg_AssessInfoFields);

        IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoBySortedAndOrder(Cfjg_AssessInfoFields cfjg_AssessInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
