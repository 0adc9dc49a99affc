/*
 * Declares the data-access contract for Cfb_AccountStatusInfo records, each carrying a status key,
 * a balance, a replyTime, a cfb_User key and an accountType flag. It offers add and update, delete
 * or list by id, status or cfb_User, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_AccountStatusInfo
    /// </summary>	
	public interface ICfb_AccountStatusInfoService
	{
	    #region  成员方法

        Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(Cfb_AccountStatusInfo cfb_AccountStatusInfo);

        /// <summary>
        /// balance is a decimal and accountType is a bool. status and cfb_User are int keys.
        /// </summary>
        Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType);

        int UpdateCfb_AccountStatusInfo(Cfb_AccountStatusInfo cfb_AccountStatusInfo);

        int UpdateCfb_AccountStatusInfo(int id, int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType);

        int DeleteCfb_AccountStatusInfoById(int id);

        /// <summary>
        /// The method name pairs the status parameter with Cfb_StatusInfo. Deletion is keyed on
        /// that value rather than on this record's id.
        /// </summary>
        int DeleteCfb_AccountStatusInfoByCfb_StatusInfo(int status);

        int DeleteCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User);

        Cfb_AccountStatusInfo GetCfb_AccountStatusInfoById(int id);

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_StatusInfo(int status);

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User);

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfos();

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySorted(Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields);

        IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySortedAndOrder(Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
