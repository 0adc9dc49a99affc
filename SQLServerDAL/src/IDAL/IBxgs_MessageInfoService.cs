/*
 * Declares the data-access contract for Bxgs_MessageInfo records, each tied to a bxgs key and a
 * sydania key. It offers add and update, delete and list by id or by either key, and full, paged
 * and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_MessageInfo
    /// </summary>	
	public interface IBxgs_MessageInfoService
	{
	    #region  成员方法

        Bxgs_MessageInfo AddBxgs_MessageInfo(Bxgs_MessageInfo bxgs_MessageInfo);

        /// <summary>
        /// Unlike the other field-wise Add overloads in these contracts, this one takes an id. The
        /// caller supplies it alongside title, content, messageTime, bxgs and sydania.
        /// </summary>
        Bxgs_MessageInfo AddBxgs_MessageInfo(int id, string title, string content, DateTime messageTime, int bxgs, int sydania);

        int UpdateBxgs_MessageInfo(Bxgs_MessageInfo bxgs_MessageInfo);

        int UpdateBxgs_MessageInfo(int id, string title, string content, DateTime messageTime, int bxgs, int sydania);

        int DeleteBxgs_MessageInfoById(int id);

        /// <summary>
        /// Keyed on the bxgs value, not on the record id. The int it returns is defined by the
        /// implementing class.
        /// </summary>
        int DeleteBxgs_MessageInfoByBxgsBranchInfo(int bxgs);

        int DeleteBxgs_MessageInfoBySydaniaUserInfo(int sydania);

        Bxgs_MessageInfo GetBxgs_MessageInfoById(int id);

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByBxgsBranchInfo(int bxgs);

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySydaniaUserInfo(int sydania);

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfos();

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySorted(Bxgs_MessageInfoFields bxgs_MessageInfoFields);

        IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySortedAndOrder(Bxgs_MessageInfoFields bxgs_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
