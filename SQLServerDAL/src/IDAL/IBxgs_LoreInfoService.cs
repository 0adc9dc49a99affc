/*
 * Declares the data-access contract for Bxgs_LoreInfo records. It offers add and update as an
 * entity or as fields, delete and get by id, and full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_LoreInfo
    /// </summary>	
	public interface IBxgs_LoreInfoService
	{
	    #region  成员方法

        Model.Bxgs_LoreInfo AddBxgs_LoreInfo(Model.Bxgs_LoreInfo bxgs_LoreInfo);

        /// <summary>
        /// Has the same parameter list as the Bxgs_Information overload: three strings, with
        /// replyTime as text. The entity type returned is the only difference.
        /// </summary>
        Model.Bxgs_LoreInfo AddBxgs_LoreInfo(string title, string content, string replyTime);

        int UpdateBxgs_LoreInfo(Model.Bxgs_LoreInfo bxgs_LoreInfo);

        int UpdateBxgs_LoreInfo(int id, string title, string content, string replyTime);

        int DeleteBxgs_LoreInfoById(int id);

        Model.Bxgs_LoreInfo GetBxgs_LoreInfoById(int id);

        IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfos();

        IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoBySorted(Model.Bxgs_LoreInfoFields bxgs_LoreInfoFields);

        IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoBySortedAndOrder(Model.Bxgs_LoreInfoFields bxgs_LoreInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
