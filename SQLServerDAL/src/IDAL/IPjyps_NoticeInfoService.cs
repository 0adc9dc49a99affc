/*
 * Declares data access for Pjyps_NoticeInfo records with a title, content, a DateTime applyTime
 * and an int pjyps value. Add and update take objects or fields, delete and get work by id,
 * records can be deleted or listed by pjyps, and there are whole, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_NoticeInfo
    /// </summary>	
	public interface IPjyps_NoticeInfoService
	{
	    #region  成员方法

        Pjyps_NoticeInfo AddPjyps_NoticeInfo(Pjyps_NoticeInfo pjyps_NoticeInfo);

        Pjyps_NoticeInfo AddPjyps_NoticeInfo(string title, string content, DateTime applyTime, int pjyps);

        int UpdatePjyps_NoticeInfo(Pjyps_NoticeInfo pjyps_NoticeInfo);

        int UpdatePjyps_NoticeInfo(int id, string title, string content, DateTime applyTime, int pjyps);

        int DeletePjyps_NoticeInfoById(int id);

        int DeletePjyps_NoticeInfoByPjypsUserInfo(int pjyps);

        Pjyps_NoticeInfo GetPjyps_NoticeInfoById(int id);

        /// <summary>
        /// Returns a list, so one pjyps value may match several notices.
        /// </summary>
        IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPjypsUserInfo(int pjyps);

        IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfos();

        IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPages(int pageIndex, int pageSize, out int count);

        /// <summary>
        /// Sorts on a Pjyps_NoticeInfoFields value; the next overload also takes a SortOrderEnum.
        /// </summary>
        IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySorted(Pjyps_NoticeInfoFields pjyps_NoticeInfoFields);

        IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySortedAndOrder(Pjyps_NoticeInfoFields pjyps_NoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
