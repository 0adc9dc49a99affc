/*
 * Declares data access for Mo_AdminInfo records, each with a login name and password, an int
 * moType and an email. Alongside add, update, delete and get by id, records can be deleted or
 * listed by moType, and listed whole, by page, or sorted on a Mo_AdminInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Mo_AdminInfo
    /// </summary>	
	public interface IMo_AdminInfoService
	{
	    #region  成员方法

        Mo_AdminInfo AddMo_AdminInfo(Mo_AdminInfo mo_AdminInfo);

        /// <summary>
        /// loginPass comes before loginName, and both are strings, so swapped arguments still
        /// compile.
        /// </summary>
        Mo_AdminInfo AddMo_AdminInfo(string loginPass, string loginName, int moType, string email);

        int UpdateMo_AdminInfo(Mo_AdminInfo mo_AdminInfo);

        int UpdateMo_AdminInfo(int id, string loginPass, string loginName, int moType, string email);

        int DeleteMo_AdminInfoById(int id);

        int DeleteMo_AdminInfoByMo_TypeInfo(int moType);

        Mo_AdminInfo GetMo_AdminInfoById(int id);

        IList<Mo_AdminInfo> GetMo_AdminInfoByMo_TypeInfo(int moType);

        IList<Mo_AdminInfo> GetMo_AdminInfos();

        IList<Mo_AdminInfo> GetMo_AdminInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Mo_AdminInfo> GetMo_AdminInfoBySorted(Mo_AdminInfoFields mo_AdminInfoFields);

        IList<Mo_AdminInfo> GetMo_AdminInfoBySortedAndOrder(Mo_AdminInfoFields mo_AdminInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
