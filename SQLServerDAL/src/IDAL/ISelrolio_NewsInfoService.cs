/*
 * Members for Selrolio_NewsInfo records, which hold title, content, an applyTime DateTime and a
 * selrolio int. There are two add and two update overloads, and deletes by id or by selrolio.
 * Reads go by id, by selrolio, in full, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_NewsInfo
    /// </summary>	
	public interface ISelrolio_NewsInfoService
	{
	    #region  成员方法

        Model.Selrolio_NewsInfo AddSelrolio_NewsInfo(Model.Selrolio_NewsInfo selrolio_NewsInfo);

        /// <summary>
        /// The caller supplies applyTime as a DateTime. The new record comes back as a
        /// Selrolio_NewsInfo.
        /// </summary>
        Model.Selrolio_NewsInfo AddSelrolio_NewsInfo(string title, string content, DateTime applyTime, int selrolio);

        int UpdateSelrolio_NewsInfo(Model.Selrolio_NewsInfo selrolio_NewsInfo);

        int UpdateSelrolio_NewsInfo(int id, string title, string content, DateTime applyTime, int selrolio);

        int DeleteSelrolio_NewsInfoById(int id);

        int DeleteSelrolio_NewsInfoBySelrolioUserInfo(int selrolio);

        Model.Selrolio_NewsInfo GetSelrolio_NewsInfoById(int id);

        IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfos();

        /// <summary>
        /// count is an out int, so callers must pass a variable for it. The returned list is the
        /// page read.
        /// </summary>
        IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySorted(Model.Selrolio_NewsInfoFields selrolio_NewsInfoFields);

        IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySortedAndOrder(Model.Selrolio_NewsInfoFields selrolio_NewsInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
