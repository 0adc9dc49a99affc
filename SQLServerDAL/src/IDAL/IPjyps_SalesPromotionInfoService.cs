/*
 * Declares data access for Pjyps_SalesPromotionInfo records, each with a title, content, a
 * DateTime applyTime and an int pjyps value. Records are added or updated as objects or as fields,
 * deleted and fetched by id, and deleted or listed by pjyps. They can also be listed whole, by
 * page, or sorted on a Model.Pjyps_SalesPromotionInfoFields value with an optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_SalesPromotionInfo
    /// </summary>	
	public interface IPjyps_SalesPromotionInfoService
	{
	    #region  成员方法

        /// <summary>
        /// Takes and returns a full record; the overload below takes separate fields instead, with
        /// no id.
        /// </summary>
        Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo);

        Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(string title, string content, DateTime applyTime, int pjyps);

        int UpdatePjyps_SalesPromotionInfo(Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo);

        int UpdatePjyps_SalesPromotionInfo(int id, string title, string content, DateTime applyTime, int pjyps);

        int DeletePjyps_SalesPromotionInfoById(int id);

        int DeletePjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps);

        Model.Pjyps_SalesPromotionInfo GetPjyps_SalesPromotionInfoById(int id);

        IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps);

        IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfos();

        /// <summary>
        /// The caller passes a variable for count, which any implementation must assign before
        /// returning normally.
        /// </summary>
        IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySorted(Model.Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields);

        IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySortedAndOrder(Model.Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
