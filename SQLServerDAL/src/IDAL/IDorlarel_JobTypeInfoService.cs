/*
 * Declares the data-access contract for Dorlarel_JobTypeInfo records, with the same shape as the
 * grade contract: two add and two update overloads, delete by id, and reads by id, in full, by
 * page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_JobTypeInfo
    /// </summary>	
	public interface IDorlarel_JobTypeInfoService
	{
	    #region  成员方法

        Model.Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo);

        Model.Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(string typeName);

        int UpdateDorlarel_JobTypeInfo(Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo);

        int UpdateDorlarel_JobTypeInfo(int id, string typeName);

        int DeleteDorlarel_JobTypeInfoById(int id);

        Model.Dorlarel_JobTypeInfo GetDorlarel_JobTypeInfoById(int id);

        IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfos();

        /// <summary>
        /// count is an out parameter, so every implementation must assign it before returning
        /// normally, even when the page is empty.
        /// </summary>
        IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySorted(Model.Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields);

        IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySortedAndOrder(Model.Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
