/*
 * Declares the data-access operations for Cfjg_MessageInfo records, each holding a title, content,
 * a System.DateTime messageTime and an int cfjg. Lists can be read whole, by cfjg, by page, or
 * sorted by a Cfjg_MessageInfoFields value with an optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_MessageInfo
    /// </summary>	
	public interface ICfjg_MessageInfoService
	{
	    #region  成员方法

        Cfjg_MessageInfo AddCfjg_MessageInfo(Cfjg_MessageInfo cfjg_MessageInfo);

        /// <summary>
        /// messageTime is a value type and cannot be null, so a caller must always pass a concrete
        /// time. title and content are adjacent strings and must not be swapped.
        /// </summary>
        Cfjg_MessageInfo AddCfjg_MessageInfo(string title, string content, System.DateTime messageTime, int cfjg);

        int UpdateCfjg_MessageInfo(Cfjg_MessageInfo cfjg_MessageInfo);

        int UpdateCfjg_MessageInfo(int id, string title, string content, System.DateTime messageTime, int cfjg);

        int DeleteCfjg_MessageInfoById(int id);

        int DeleteCfjg_MessageInfoByCfjgUserInfo(int cfjg);

        Cfjg_MessageInfo GetCfjg_MessageInfoById(int id);

        IList<Cfjg_MessageInfo> GetCfjg_MessageInfoByCfjgUserInfo(int cfjg);

        IList<Cfjg_MessageInfo> GetCfjg_MessageInfos();

        /// <summary>
        /// count is an out parameter and has to be assigned before the method returns normally.
        /// </summary>
        IList<Cfjg_MessageInfo> GetCfjg_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_MessageInfo> GetCfjg_MessageInfoBySorted(Cfjg_MessageInfoFields cfjg_MessageInfoFields);

        IList<Cfjg_MessageInfo> GetCfjg_MessageInfoBySortedAndOrder(Cfjg_MessageInfoFields cfjg_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
