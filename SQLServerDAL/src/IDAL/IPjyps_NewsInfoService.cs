/*
 * Declares data access for Model.Pjyps_NewsInfo records, each with a title, content, a DateTime
 * applyTime and an int pjyps value. Records are added or updated as objects or as fields, deleted
 * and fetched by id, deleted or listed by pjyps, and listed whole, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_NewsInfo
    /// </summary>	
	public interface IPjyps_NewsInfoService
	{
	    #region  成员方法

        Model.Pjyps_NewsInfo AddPjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo);

        /// <summary>
        /// Its field list matches the notice and sales-promotion add methods exactly, so nothing in
        /// the argument types separates the three.
        /// </summary>
        Model.Pjyps_NewsInfo AddPjyps_NewsInfo(string title, string content, DateTime applyTime, int pjyps);

        int UpdatePjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo);

        int UpdatePjyps_NewsInfo(int id, string title, string content, DateTime applyTime, int pjyps);

        int DeletePjyps_NewsInfoById(int id);

        int DeletePjyps_NewsInfoByPjypsUserInfo(int pjyps);

        Model.Pjyps_NewsInfo GetPjyps_NewsInfoById(int id);

        IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPjypsUserInfo(int pjyps);

        IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfos();

        IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySorted(Pjyps_NewsInfoFields pjyps_NewsInfoFields);

        IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySortedAndOrder(Pjyps_NewsInfoFields pjyps_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
