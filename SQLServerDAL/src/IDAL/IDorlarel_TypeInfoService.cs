/*
 * Declares the data-access contract for Dorlarel_TypeInfo records. It adds or updates from a model
 * object or from typeName alone and deletes by id. It reads by id, in full, by page with a total
 * count, or sorted by a chosen field with or without a SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_TypeInfo
    /// </summary>	
	public interface IDorlarel_TypeInfoService
	{
	    #region  成员方法

        Model.Dorlarel_TypeInfo AddDorlarel_TypeInfo(Model.Dorlarel_TypeInfo dorlarel_TypeInfo);

        /// <summary>
        /// Has no id parameter, so any id on the returned object comes from the implementation.
        /// </summary>
        Model.Dorlarel_TypeInfo AddDorlarel_TypeInfo(string typeName);

        int UpdateDorlarel_TypeInfo(Model.Dorlarel_TypeInfo dorlarel_TypeInfo);

        int UpdateDorlarel_TypeInfo(int id, string typeName);

        int DeleteDorlarel_TypeInfoById(int id);

        Model.Dorlarel_TypeInfo GetDorlarel_TypeInfoById(int id);

        IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfos();

        IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySorted(Model.Dorlarel_TypeInfoFields dorlarel_TypeInfoFields);

        IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySortedAndOrder(Model.Dorlarel_TypeInfoFields dorlarel_TypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
