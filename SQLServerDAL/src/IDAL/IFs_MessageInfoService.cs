/*
 * Declares the data-access contract for Fs_MessageInfo records. It has the same shape as the
 * Dorlarel_MessageInfo contract, except that an int fs takes the place of school as the parameter
 * of the extra delete and list read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_MessageInfo
    /// </summary>	
	public interface IFs_MessageInfoService
	{
	    #region  成员方法

        Fs_MessageInfo AddFs_MessageInfo(Fs_MessageInfo fs_MessageInfo);

        Fs_MessageInfo AddFs_MessageInfo(string title, string content, DateTime messageTime, int fs);

        int UpdateFs_MessageInfo(Fs_MessageInfo fs_MessageInfo);

        int UpdateFs_MessageInfo(int id, string title, string content, DateTime messageTime, int fs);

        int DeleteFs_MessageInfoById(int id);

        int DeleteFs_MessageInfoByFsUserInfo(int fs);

        Fs_MessageInfo GetFs_MessageInfoById(int id);

        IList<Fs_MessageInfo> GetFs_MessageInfoByFsUserInfo(int fs);

        IList<Fs_MessageInfo> GetFs_MessageInfos();

        /// <summary>
        /// count must be assigned by every implementation before a normal return, because it is an
        /// out parameter.
        /// </summary>
        IList<Fs_MessageInfo> GetFs_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_MessageInfo> GetFs_MessageInfoBySorted(Fs_MessageInfoFields fs_MessageInfoFields);

        IList<Fs_MessageInfo> GetFs_MessageInfoBySortedAndOrder(Fs_MessageInfoFields fs_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
