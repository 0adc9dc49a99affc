/*
 * Declares the data-access contract for Dorlarel_PositionInfo records, each tied to an int
 * jobType. Besides add, update, delete and read by id, it has a delete and a list read by a single
 * jobType value, and reads all records, one page with a total count, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_PositionInfo
    /// </summary>	
	public interface IDorlarel_PositionInfoService
	{
	    #region  成员方法

        Model.Dorlarel_PositionInfo AddDorlarel_PositionInfo(Model.Dorlarel_PositionInfo dorlarel_PositionInfo);

        Model.Dorlarel_PositionInfo AddDorlarel_PositionInfo(string positionName, int jobType);

        int UpdateDorlarel_PositionInfo(Model.Dorlarel_PositionInfo dorlarel_PositionInfo);

        /// <summary>
        /// Takes the field-list add's values in the same order, with id first.
        /// </summary>
        int UpdateDorlarel_PositionInfo(int id, string positionName, int jobType);

        int DeleteDorlarel_PositionInfoById(int id);

        int DeleteDorlarel_PositionInfoByDorlarel_JobTypeInfo(int jobType);

        Model.Dorlarel_PositionInfo GetDorlarel_PositionInfoById(int id);

        /// <summary>
        /// Returns an IList rather than a single object, so callers must handle any number of
        /// results, including none.
        /// </summary>
        IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoByDorlarel_JobTypeInfo(int jobType);

        IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfos();

        IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySorted(Model.Dorlarel_PositionInfoFields dorlarel_PositionInfoFields);

        IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySortedAndOrder(Model.Dorlarel_PositionInfoFields dorlarel_PositionInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
