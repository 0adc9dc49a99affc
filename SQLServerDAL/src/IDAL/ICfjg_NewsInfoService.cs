/*
 * Declares the data-access operations for Cfjg_NewsInfo records, each with a title, content, a
 * DateTime applyTime and an int cfjg. Lists can be read whole, by cfjg, by page, or sorted with an
 * optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_NewsInfo
    /// </summary>	
	public interface ICfjg_NewsInfoService
	{
	    #region  成员方法

        Cfjg_NewsInfo AddCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo);

        /// <summary>
        /// applyTime is a DateTime and cannot be null. title and content are adjacent strings, so
        /// their order must be kept.
        /// </summary>
        Cfjg_NewsInfo AddCfjg_NewsInfo(string title, string content, DateTime applyTime, int cfjg);

        int UpdateCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo);

        int UpdateCfjg_NewsInfo(int id, string title, string content, DateTime applyTime, int cfjg);

        int DeleteCfjg_NewsInfoById(int id);

        int DeleteCfjg_NewsInfoByCfjgUserInfo(int cfjg);

        Cfjg_NewsInfo GetCfjg_NewsInfoById(int id);

        IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfos();

        /// <summary>
        /// Implementations must assign the out count before returning normally.
        /// </summary>
        IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoBySorted(Model.Cfjg_NewsInfoFields cfjg_NewsInfoFields);

        IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoBySortedAndOrder(Model.Cfjg_NewsInfoFields cfjg_NewsInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
