/*
 * Declares the data-access contract for AreaInfo records, each tied to a city by an int. Add and
 * update each come as an entity overload and a scalar overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：AreaInfo
    /// </summary>	
	public interface IAreaInfoService
	{
	    #region  成员方法

        Model.AreaInfo AddAreaInfo(Model.AreaInfo areaInfo);

        Model.AreaInfo AddAreaInfo(string areaName, int city);

        int UpdateAreaInfo(Model.AreaInfo areaInfo);

        /// <summary>
        /// In this scalar update, id comes first, followed by the same fields as the scalar add.
        /// </summary>
        int UpdateAreaInfo(int id, string areaName, int city);

        int DeleteAreaInfoById(int id);

        int DeleteAreaInfoByCityInfo(int city);

        Model.AreaInfo GetAreaInfoById(int id);

        IList<Model.AreaInfo> GetAreaInfoByCityInfo(int city);

        IList<Model.AreaInfo> GetAreaInfos();

        /// <summary>
        /// This paged read also hands back count through an out parameter, which the implementation
        /// must assign.
        /// </summary>
        IList<Model.AreaInfo> GetAreaInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.AreaInfo> GetAreaInfoBySorted(Model.AreaInfoFields areaInfoFields);

        IList<Model.AreaInfo> GetAreaInfoBySortedAndOrder(Model.AreaInfoFields areaInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
