/*
 * Declares the data-access contract for Fs_ContentmentInfo records, which hold four int fields
 * named contentmentMuch, contentmentCommon, contentmentNone and contentment, plus an int fs. It
 * adds, updates and deletes records, has a delete and a list read by one fs value, and reads by
 * id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_ContentmentInfo
    /// </summary>	
	public interface IFs_ContentmentInfoService
	{
	    #region  成员方法

        Fs_ContentmentInfo AddFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo);

        /// <summary>
        /// All five parameters are ints, so any reordering compiles; fs is last.
        /// </summary>
        Fs_ContentmentInfo AddFs_ContentmentInfo(int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs);

        int UpdateFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo);

        int UpdateFs_ContentmentInfo(int id, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs);

        int DeleteFs_ContentmentInfoById(int id);

        int DeleteFs_ContentmentInfoByFsUserInfo(int fs);

        Fs_ContentmentInfo GetFs_ContentmentInfoById(int id);

        IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByFsUserInfo(int fs);

        IList<Fs_ContentmentInfo> GetFs_ContentmentInfos();

        IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySorted(Fs_ContentmentInfoFields fs_ContentmentInfoFields);

        IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySortedAndOrder(Fs_ContentmentInfoFields fs_ContentmentInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
