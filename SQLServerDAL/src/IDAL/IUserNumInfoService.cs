/*
 * Declares the data-access contract for UserNumInfo, keyed by a decimal userNum rather than by id.
 * Delete and single lookup take userNum, and there is no id-based lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UserNumInfo
    /// </summary>	
	public interface IUserNumInfoService
	{
	    #region  成员方法

        UserNumInfo AddUserNumInfo(UserNumInfo userNumInfo);

        UserNumInfo AddUserNumInfo(decimal userNum, bool isOut);

        int UpdateUserNumInfo(UserNumInfo userNumInfo);

        /// <summary>
        /// Unlike the other interfaces here, id is the last parameter, after userNum and isOut.
        /// </summary>
        int UpdateUserNumInfo(decimal userNum, bool isOut, int id);

        int DeleteUserNumInfoByUserNum(decimal userNum);

        UserNumInfo GetUserNumInfoByUserNum(decimal userNum);

        IList<UserNumInfo> GetUserNumInfos();

        IList<UserNumInfo> GetUserNumInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UserNumInfo> GetUserNumInfoBySorted(UserNumInfoFields userNumInfoFields);

        IList<UserNumInfo> GetUserNumInfoBySortedAndOrder(UserNumInfoFields userNumInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
