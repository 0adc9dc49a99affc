/*
 * Declares the data-access contract for Sq_clubinfo records. Add and update each take either a
 * whole object or its field values. Deletes and lookups go by id or by club, and lists come whole,
 * paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_clubinfo
    /// </summary>	
	public interface ISq_clubinfoService
	{
	    #region  成员方法

        Sq_clubinfo AddSq_clubinfo(Sq_clubinfo sq_clubinfo);

        Sq_clubinfo AddSq_clubinfo(string clubinfotitle, string clubinfocontent, int club, DateTime clubinfodata);

        int UpdateSq_clubinfo(Sq_clubinfo sq_clubinfo);

        int UpdateSq_clubinfo(int id, string clubinfotitle, string clubinfocontent, int club, DateTime clubinfodata);

        int DeleteSq_clubinfoById(int id);

        int DeleteSq_clubinfoBySq_club(int club);

        Sq_clubinfo GetSq_clubinfoById(int id);

        IList<Sq_clubinfo> GetSq_clubinfoBySq_club(int club);

        IList<Sq_clubinfo> GetSq_clubinfos();

        /// <summary>
        /// Int32 is the same type as int; the out count is a separate result from the returned
        /// page.
        /// </summary>
        IList<Sq_clubinfo> GetSq_clubinfoByPages(Int32 pageIndex, Int32 pageSize, out Int32 count);

        IList<Sq_clubinfo> GetSq_clubinfoBySorted(Sq_clubinfoFields sq_clubinfoFields);

        IList<Sq_clubinfo> GetSq_clubinfoBySortedAndOrder(Sq_clubinfoFields sq_clubinfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
