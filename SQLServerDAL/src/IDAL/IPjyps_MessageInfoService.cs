/*
 * Declares data access for Pjyps_MessageInfo records with a title, content, a DateTime message
 * time and an int pjyps value. It matches the Midalio_MessageInfo contract member for member, with
 * pjyps in place of midalio: add, update, delete and get by id, delete or list by pjyps, and
 * whole, paged or sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_MessageInfo
    /// </summary>	
	public interface IPjyps_MessageInfoService
	{
	    #region  成员方法

        Pjyps_MessageInfo AddPjyps_MessageInfo(Pjyps_MessageInfo pjyps_MessageInfo);

        /// <summary>
        /// title and content are both strings and lead the list, so swapping them still compiles.
        /// </summary>
        Pjyps_MessageInfo AddPjyps_MessageInfo(string title, string content, DateTime messageTime, int pjyps);

        int UpdatePjyps_MessageInfo(Pjyps_MessageInfo pjyps_MessageInfo);

        int UpdatePjyps_MessageInfo(int id, string title, string content, DateTime messageTime, int pjyps);

        int DeletePjyps_MessageInfoById(int id);

        int DeletePjyps_MessageInfoByPjypsUserInfo(int pjyps);

        Pjyps_MessageInfo GetPjyps_MessageInfoById(int id);

        IList<Pjyps_MessageInfo> GetPjyps_MessageInfoByPjypsUserInfo(int pjyps);

        IList<Pjyps_MessageInfo> GetPjyps_MessageInfos();

        IList<Pjyps_MessageInfo> GetPjyps_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Pjyps_MessageInfo> GetPjyps_MessageInfoBySorted(Pjyps_MessageInfoFields pjyps_MessageInfoFields);

        IList<Pjyps_MessageInfo> GetPjyps_MessageInfoBySortedAndOrder(Pjyps_MessageInfoFields pjyps_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
