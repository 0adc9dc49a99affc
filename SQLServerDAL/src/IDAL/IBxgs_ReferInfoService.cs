/*
 * Declares the data-access contract for Bxgs_ReferInfo records. It offers add and update as an
 * entity or as fields, delete and list by id, province or city, and full, paged and sorted reads.
 * Sorting uses Model.Bxgs_ReferInfoFields and Model.SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_ReferInfo
    /// </summary>	
	public interface IBxgs_ReferInfoService
	{
	    #region  成员方法

        Model.Bxgs_ReferInfo AddBxgs_ReferInfo(Model.Bxgs_ReferInfo bxgs_ReferInfo);

        /// <summary>
        /// content is the first parameter here, ahead of province and city. content, name, carNum
        /// and linkTel are all strings, so swapped positional arguments compile.
        /// </summary>
        Model.Bxgs_ReferInfo AddBxgs_ReferInfo(string content, int province, int city, string name, string carNum, string linkTel, DateTime replyTime);

        int UpdateBxgs_ReferInfo(Model.Bxgs_ReferInfo bxgs_ReferInfo);

        /// <summary>
        /// Takes the id first, then the fields in the same order as the field-wise Add overload.
        /// </summary>
        int UpdateBxgs_ReferInfo(int id, string content, int province, int city, string name, string carNum, string linkTel, DateTime replyTime);

        int DeleteBxgs_ReferInfoById(int id);

        int DeleteBxgs_ReferInfoByProvinceInfo(int province);

        int DeleteBxgs_ReferInfoByCityInfo(int city);

        Model.Bxgs_ReferInfo GetBxgs_ReferInfoById(int id);

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByProvinceInfo(int province);

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByCityInfo(int city);

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfos();

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoBySorted(Model.Bxgs_ReferInfoFields bxgs_ReferInfoFields);

        IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoBySortedAndOrder(Model.Bxgs_ReferInfoFields bxgs_ReferInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
