/*
 * Declares the data-access contract for Cfb_UserChargeRecordInfo records, with fields named v_oid,
 * v_amount, v_user, v_time and v_moneytype. It offers add and update, delete and get by id, and
 * full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_UserChargeRecordInfo
    /// </summary>	
	public interface ICfb_UserChargeRecordInfoService
	{
	    #region  成员方法

        Model.Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo);

        /// <summary>
        /// v_amount is the only decimal. v_time is a string rather than a DateTime, so parsing or
        /// formatting it is left to callers and the implementing class.
        /// </summary>
        Model.Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype);

        int UpdateCfb_UserChargeRecordInfo(Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo);

        int UpdateCfb_UserChargeRecordInfo(int id, string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype);

        int DeleteCfb_UserChargeRecordInfoById(int id);

        Model.Cfb_UserChargeRecordInfo GetCfb_UserChargeRecordInfoById(int id);

        IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfos();

        IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySorted(Model.Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields);

        IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySortedAndOrder(Model.Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
