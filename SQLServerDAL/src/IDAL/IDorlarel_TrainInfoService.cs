/*
 * Declares the data-access contract for Dorlarel_TrainInfo records, each holding an int htId. It
 * covers add, update, delete and read by id, and a delete and a list read by one htId value. It
 * also reads all records, a page with a total count, a sorted list, or a Top7 list keyed by htId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_TrainInfo
    /// </summary>	
	public interface IDorlarel_TrainInfoService
	{
	    #region  成员方法

        Model.Dorlarel_TrainInfo AddDorlarel_TrainInfo(Model.Dorlarel_TrainInfo dorlarel_TrainInfo);

        Model.Dorlarel_TrainInfo AddDorlarel_TrainInfo(string title, string content, int htId);

        int UpdateDorlarel_TrainInfo(Model.Dorlarel_TrainInfo dorlarel_TrainInfo);

        int UpdateDorlarel_TrainInfo(int id, string title, string content, int htId);

        int DeleteDorlarel_TrainInfoById(int id);

        int DeleteDorlarel_TrainInfoByDorlarel_TypeInfo(int htId);

        Model.Dorlarel_TrainInfo GetDorlarel_TrainInfoById(int id);

        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoByDorlarel_TypeInfo(int htId);

        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfos();

        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySorted(Model.Dorlarel_TrainInfoFields dorlarel_TrainInfoFields);

        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySortedAndOrder(Model.Dorlarel_TrainInfoFields dorlarel_TrainInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Shares its single int parameter with the ByDorlarel_TypeInfo read, so only the method
        /// name selects between them.
        /// </summary>
        IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoTop7ByType(int htId);

		#endregion  成员方法
	}
}
