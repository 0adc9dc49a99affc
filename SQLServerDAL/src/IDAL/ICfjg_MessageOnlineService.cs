/*
 * Declares the data-access operations for Cfjg_MessageOnline records. Each record holds the four
 * strings name, tel, address and content, an int cfjg, and a DateTime replyTime. Lists can be read
 * whole, by cfjg, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_MessageOnline
    /// </summary>	
	public interface ICfjg_MessageOnlineService
	{
	    #region  成员方法

        Cfjg_MessageOnline AddCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline);

        /// <summary>
        /// The four leading strings are positional, so a swap compiles unnoticed. replyTime comes
        /// last, after cfjg, and as a DateTime it cannot be null.
        /// </summary>
        Cfjg_MessageOnline AddCfjg_MessageOnline(string name, string tel, string address, string content, int cfjg, DateTime replyTime);

        int UpdateCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline);

        /// <summary>
        /// This is the add overload's parameter list with id prepended to select the record.
        /// </summary>
        int UpdateCfjg_MessageOnline(int id, string name, string tel, string address, string content, int cfjg, DateTime replyTime);

        int DeleteCfjg_MessageOnlineById(int id);

        int DeleteCfjg_MessageOnlineByCfjgUserInfo(int cfjg);

        Cfjg_MessageOnline GetCfjg_MessageOnlineById(int id);

        IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByCfjgUserInfo(int cfjg);

        IList<Cfjg_MessageOnline> GetCfjg_MessageOnlines();

        /// <summary>
        /// count is out, so every implementation must assign it before a normal return.
        /// </summary>
        IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySorted(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields);

        IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySortedAndOrder(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
