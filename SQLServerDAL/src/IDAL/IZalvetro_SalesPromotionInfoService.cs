/*
 * Declares the data-access operations for Zalvetro_SalesPromotionInfo rows, with title, content,
 * registTime and a zalvetro key, including a delete and a list member by that key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_SalesPromotionInfo
    /// </summary>	
	public interface IZalvetro_SalesPromotionInfoService
	{
	    #region  成员方法

        Model.Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo);

        /// <summary>
        /// The time column here is registTime, where the news and notice contracts use replyTime.
        /// </summary>
        Model.Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(string title, string content, System.DateTime registTime, int zalvetro);

        int UpdateZalvetro_SalesPromotionInfo(Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo);

        int UpdateZalvetro_SalesPromotionInfo(int id, string title, string content, System.DateTime registTime, int zalvetro);

        int DeleteZalvetro_SalesPromotionInfoById(int id);

        /// <summary>
        /// Takes the zalvetro user key, not a promotion id.
        /// </summary>
        int DeleteZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro);

        Model.Zalvetro_SalesPromotionInfo GetZalvetro_SalesPromotionInfoById(int id);

        IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfos();

        /// <summary>
        /// pageIndex and pageSize pick the window and count comes back through out. The tests start
        /// Zalvetro entities at page 0 and expect the manager's (0, 100000) call to include a newly
        /// added row, with count at least the number of rows returned.
        /// </summary>
        IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySorted(Model.Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields);

        IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySortedAndOrder(Model.Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
