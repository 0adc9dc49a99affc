/*
 * Declares the data-access contract for GroupBuyInfo records made of a title and content, with no
 * lookups by other keys. Its members add, update and delete by id, and read by id, in full, by
 * page and sorted, with or without an explicit SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：GroupBuyInfo
    /// </summary>	
	public interface IGroupBuyInfoService
	{
	    #region  成员方法

        GroupBuyInfo AddGroupBuyInfo(GroupBuyInfo groupBuyInfo);

        GroupBuyInfo AddGroupBuyInfo(string title, string content);

        int UpdateGroupBuyInfo(GroupBuyInfo groupBuyInfo);

        int UpdateGroupBuyInfo(int id, string title, string content);

        int DeleteGroupBuyInfoById(int id);

        GroupBuyInfo GetGroupBuyInfoById(int id);

        IList<GroupBuyInfo> GetGroupBuyInfos();

        IList<GroupBuyInfo> GetGroupBuyInfoByPages(int pageIndex, int pageSize, out int count);

        IList<GroupBuyInfo> GetGroupBuyInfoBySorted(GroupBuyInfoFields groupBuyInfoFields);

        IList<GroupBuyInfo> GetGroupBuyInfoBySortedAndOrder(GroupBuyInfoFields groupBuyInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
