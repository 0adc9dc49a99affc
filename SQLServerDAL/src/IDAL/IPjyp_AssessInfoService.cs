/*
 * Declares data access for Pjyp_AssessInfo records: an int pjyp value, an estimate text and a
 * DateTime reply time. Add and update take an object or the fields, and a record is fetched or
 * deleted by id. Records can be deleted or listed by pjyp, and all records can be listed whole, by
 * page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyp_AssessInfo
    /// </summary>	
	public interface IPjyp_AssessInfoService
	{
	    #region  成员方法

        Model.Pjyp_AssessInfo AddPjyp_AssessInfo(Model.Pjyp_AssessInfo pjyp_AssessInfo);

        /// <summary>
        /// pjyp leads the parameters here, while the Pjyps message, news and notice contracts put
        /// their pjyps value last.
        /// </summary>
        Model.Pjyp_AssessInfo AddPjyp_AssessInfo(int pjyp, string estimateContent, DateTime replyTime);

        int UpdatePjyp_AssessInfo(Model.Pjyp_AssessInfo pjyp_AssessInfo);

        int UpdatePjyp_AssessInfo(int id, int pjyp, string estimateContent, DateTime replyTime);

        Model.Pjyp_AssessInfo GetPjyp_AssessInfoById(int id);

        int DeletePjyp_AssessInfoById(int id);

        int DeletePjyp_AssessInfoByPjypsUserInfo(int pjyp);

        /// <summary>
        /// Keyed by the same pjyp int that the add overload takes. The method name spells
        /// PjypsUserInfo while the parameter is pjyp.
        /// </summary>
        IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoByPjypsUserInfo(int pjyp);

        IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfos();

        IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoBySorted(Pjyp_AssessInfoFields pjyp_AssessInfoFields);

        IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoBySortedAndOrder(Pjyp_AssessInfoFields pjyp_AssessInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
