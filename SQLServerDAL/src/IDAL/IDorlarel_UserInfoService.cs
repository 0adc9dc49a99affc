/*
 * Declares the data-access contract for Dorlarel_UserInfo records: add and update from a model
 * object or from four string fields, delete by id, and read by id, in full, by page with a total
 * count, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_UserInfo
    /// </summary>	
	public interface IDorlarel_UserInfoService
	{
	    #region  成员方法

        Model.Dorlarel_UserInfo AddDorlarel_UserInfo(Model.Dorlarel_UserInfo dorlarel_UserInfo);

        /// <summary>
        /// All four parameters are strings, so loginName, loginPass, email and userNum must be
        /// passed in exactly this order; a swap still compiles.
        /// </summary>
        Model.Dorlarel_UserInfo AddDorlarel_UserInfo(string loginName, string loginPass, string email, string userNum);

        int UpdateDorlarel_UserInfo(Model.Dorlarel_UserInfo dorlarel_UserInfo);

        int UpdateDorlarel_UserInfo(int id, string loginName, string loginPass, string email, string userNum);

        int DeleteDorlarel_UserInfoById(int id);

        Model.Dorlarel_UserInfo GetDorlarel_UserInfoById(int id);

        IList<Dorlarel_UserInfo> GetDorlarel_UserInfos();

        IList<Dorlarel_UserInfo> GetDorlarel_UserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySorted(Model.Dorlarel_UserInfoFields dorlarel_UserInfoFields);

        IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySortedAndOrder(Model.Dorlarel_UserInfoFields dorlarel_UserInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
