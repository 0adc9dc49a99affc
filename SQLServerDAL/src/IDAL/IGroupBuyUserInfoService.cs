/*
 * Declares the data-access contract for GroupBuyUserInfo records, which tie a userName and linkTel
 * to province, city and groupBuy values. Each of those three values has its own Delete and Get
 * pair, in addition to members that work by id and reads in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：GroupBuyUserInfo
    /// </summary>	
	public interface IGroupBuyUserInfoService
	{
	    #region  成员方法

        Model.GroupBuyUserInfo AddGroupBuyUserInfo(Model.GroupBuyUserInfo groupBuyUserInfo);

        /// <summary>
        /// The order is userName, province, city, linkTel, groupBuy. Because province and city are
        /// adjacent ints, passing them swapped still compiles.
        /// </summary>
        Model.GroupBuyUserInfo AddGroupBuyUserInfo(string userName, int province, int city, string linkTel, int groupBuy);

        int UpdateGroupBuyUserInfo(Model.GroupBuyUserInfo groupBuyUserInfo);

        int UpdateGroupBuyUserInfo(int id, string userName, int province, int city, string linkTel, int groupBuy);

        int DeleteGroupBuyUserInfoById(int id);

        int DeleteGroupBuyUserInfoByProvinceInfo(int province);

        int DeleteGroupBuyUserInfoByCityInfo(int city);

        int DeleteGroupBuyUserInfoByGroupBuyInfo(int groupBuy);

        Model.GroupBuyUserInfo GetGroupBuyUserInfoById(int id);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByProvinceInfo(int province);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByCityInfo(int city);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByGroupBuyInfo(int groupBuy);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfos();

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoBySorted(GroupBuyUserInfoFields groupBuyUserInfoFields);

        IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoBySortedAndOrder(GroupBuyUserInfoFields groupBuyUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
