/*
 * Declares the data-access contract for Bxgs_BxTransactInfo records. Records can be added and
 * updated either as an entity or as separate fields. They can be deleted or listed by id, province
 * or city, and read in full, by page or sorted with a Bxgs_BxTransactInfoFields value and
 * SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_BxTransactInfo
    /// </summary>	
	public interface IBxgs_BxTransactInfoService
	{
	    #region  成员方法

        Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo);

        /// <summary>
        /// carNum is the first parameter here, whereas the Bxgs_BxAmend and Bxgs_ReferInfo
        /// contracts start with other fields. carNum, name and linkTel are all strings, so
        /// positional arguments placed in the wrong order still compile.
        /// </summary>
        Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(string carNum, int province, int city, string name, string linkTel, DateTime replyTime);

        int UpdateBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo);

        int UpdateBxgs_BxTransactInfo(int id, string carNum, int province, int city, string name, string linkTel, DateTime replyTime);

        int DeleteBxgs_BxTransactInfoById(int id);

        int DeleteBxgs_BxTransactInfoByProvinceInfo(int province);

        int DeleteBxgs_BxTransactInfoByCityInfo(int city);

        Bxgs_BxTransactInfo GetBxgs_BxTransactInfoById(int id);

        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByProvinceInfo(int province);

        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByCityInfo(int city);

        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfos();

        /// <summary>
        /// count is an out value that the implementation must set before returning; pageIndex and
        /// pageSize pass in by value.
        /// </summary>
        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySorted(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields);

        IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySortedAndOrder(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
