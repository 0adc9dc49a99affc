/*
 * Declares the data-access contract for Cfb_UserInfo records, each tied to a moAdmin key with bank
 * and payment fields. It offers add and update, delete or list by id or moAdmin, and full, paged
 * and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_UserInfo
    /// </summary>	
	public interface ICfb_UserInfoService
	{
	    #region  成员方法

        Cfb_UserInfo AddCfb_UserInfo(Cfb_UserInfo cfb_UserInfo);

        /// <summary>
        /// moAdmin is an int key. The four remaining fields, payPassword among them, are strings.
        /// </summary>
        Cfb_UserInfo AddCfb_UserInfo(int moAdmin, string subfieldBank, string bankNum, string adminName, string payPassword);

        int UpdateCfb_UserInfo(Cfb_UserInfo cfb_UserInfo);

        int UpdateCfb_UserInfo(int id, int moAdmin, string subfieldBank, string bankNum, string adminName, string payPassword);

        int DeleteCfb_UserInfoById(int id);

        int DeleteCfb_UserInfoByMo_AdminInfo(int moAdmin);

        Cfb_UserInfo GetCfb_UserInfoById(int id);

        IList<Cfb_UserInfo> GetCfb_UserInfoByMo_AdminInfo(int moAdmin);

        IList<Cfb_UserInfo> GetCfb_UserInfos();

        IList<Cfb_UserInfo> GetCfb_UserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_UserInfo> GetCfb_UserInfoBySorted(Cfb_UserInfoFields cfb_UserInfoFields);

        IList<Cfb_UserInfo> GetCfb_UserInfoBySortedAndOrder(Cfb_UserInfoFields cfb_UserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
