/*
 * Declares the data-access contract for Midalio_FixtureNeedInfo records, each a needRemark string
 * tied to midalio and transact keys. Rows can be deleted or listed by either key, added and
 * updated from an object or from fields, handled by id, and read in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_FixtureNeedInfo
    /// </summary>	
	public interface IMidalio_FixtureNeedInfoService
	{
	    #region  成员方法

        Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo(Midalio_FixtureNeedInfo midalio_FixtureNeedInfo);

        /// <summary>
        /// midalio and transact are adjacent ints, so passing them swapped still compiles.
        /// </summary>
        Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo(string needRemark, int midalio, int transact);

        int UpdateMidalio_FixtureNeedInfo(Midalio_FixtureNeedInfo midalio_FixtureNeedInfo);

        int UpdateMidalio_FixtureNeedInfo(int id, string needRemark, int midalio, int transact);

        int DeleteMidalio_FixtureNeedInfoById(int id);

        int DeleteMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio);

        int DeleteMidalio_FixtureNeedInfoByTransactInfo(int transact);

        Midalio_FixtureNeedInfo GetMidalio_FixtureNeedInfoById(int id);

        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio);

        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByTransactInfo(int transact);

        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfos();

        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySorted(Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields);

        /// <summary>
        /// Unlike GetMidalio_FixtureNeedInfoBySorted, this overload lets the caller choose the
        /// direction through a SortOrderEnum.
        /// </summary>
        IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySortedAndOrder(Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
