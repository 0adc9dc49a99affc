/*
 * Declares the data-access contract for Selrolio_AssessInfo rows, each an estimateContent text
 * with a replyTime and a selrolio key. Rows are written as objects or field values and removed or
 * read by id or by selrolio. They are listed whole, paged, or sorted by a
 * Selrolio_AssessInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_AssessInfo
    /// </summary>	
	public interface ISelrolio_AssessInfoService
	{
	    #region  成员方法

        Model.Selrolio_AssessInfo AddSelrolio_AssessInfo(Model.Selrolio_AssessInfo selrolio_AssessInfo);

        Model.Selrolio_AssessInfo AddSelrolio_AssessInfo(string estimateContent, DateTime replyTime, int selrolio);

        int UpdateSelrolio_AssessInfo(Model.Selrolio_AssessInfo selrolio_AssessInfo);

        int UpdateSelrolio_AssessInfo(int id, string estimateContent, DateTime replyTime, int selrolio);

        int DeleteSelrolio_AssessInfoById(int id);

        /// <summary>
        /// Removes by the selrolio key shared with the field-wise add and update, not by id.
        /// GetSelrolio_AssessInfoBySelrolioUserInfo reads the same set.
        /// </summary>
        int DeleteSelrolio_AssessInfoBySelrolioUserInfo(int selrolio);

        Model.Selrolio_AssessInfo GetSelrolio_AssessInfoById(int id);

        IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfos();

        IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySorted(Model.Selrolio_AssessInfoFields selrolio_AssessInfoFields);

        IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySortedAndOrder(Model.Selrolio_AssessInfoFields selrolio_AssessInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
