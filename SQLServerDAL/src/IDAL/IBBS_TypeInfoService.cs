/*
 * Declares the data-access contract for BBS_TypeInfo records, whose scalar add takes only a type
 * name. It covers entity and scalar add and update, delete by id, and reads by id plus full, paged
 * and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BBS_TypeInfo
    /// </summary>	
	public interface IBBS_TypeInfoService
	{
	    #region  成员方法

        Model.BBS_TypeInfo AddBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo);

        Model.BBS_TypeInfo AddBBS_TypeInfo(string typeName);

        int UpdateBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo);

        int UpdateBBS_TypeInfo(int id, string typeName);

        /// <summary>
        /// This is the only delete here and it works by id; the topic contract deletes topics by
        /// this type key on its own.
        /// </summary>
        int DeleteBBS_TypeInfoById(int id);

        Model.BBS_TypeInfo GetBBS_TypeInfoById(int id);

        IList<Model.BBS_TypeInfo> GetBBS_TypeInfos();

        IList<Model.BBS_TypeInfo> GetBBS_TypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySorted(Model.BBS_TypeInfoFields bBS_TypeInfoFields);

        IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySortedAndOrder(Model.BBS_TypeInfoFields bBS_TypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
