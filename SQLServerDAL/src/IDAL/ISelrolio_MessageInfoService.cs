/*
 * Sets out the data-access members for Selrolio_MessageInfo records: adding, updating and deleting
 * them, and reading them by id, by a selrolio int, all at once, one page at a time, or sorted. Any
 * implementing class must supply every member below. The interface holds no state and sets no
 * order of calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_MessageInfo
    /// </summary>	
	public interface ISelrolio_MessageInfoService
	{
	    #region  成员方法

        Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo);

        /// <summary>
        /// Field-by-field form of the add. It takes no id, so the caller cannot choose one. It
        /// returns a Selrolio_MessageInfo, while the updates and deletes return an int.
        /// </summary>
        Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(string title, string content, DateTime messageTime, int selrolio);

        int UpdateSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo);

        int UpdateSelrolio_MessageInfo(int id, string title, string content, DateTime messageTime, int selrolio);

        int DeleteSelrolio_MessageInfoById(int id);

        int DeleteSelrolio_MessageInfoBySelrolioUserInfo(int selrolio);

        Model.Selrolio_MessageInfo GetSelrolio_MessageInfoById(int id);

        System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySelrolioUserInfo(int selrolio);

        System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfos();

        /// <summary>
        /// Paged read. The list is the page that was read, and count is an out parameter. C#
        /// therefore makes every implementation assign it before returning, and makes callers pass
        /// a variable with out.
        /// </summary>
        System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySorted(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields);

        System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySortedAndOrder(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
