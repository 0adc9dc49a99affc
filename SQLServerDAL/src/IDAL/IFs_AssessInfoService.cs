/*
 * Declares the data-access contract for Fs_AssessInfo records, each holding an int fs, an
 * estimateContent string and a replyTime. It adds, updates and deletes records, has a delete and a
 * list read by one fs value, and reads by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_AssessInfo
    /// </summary>	
	public interface IFs_AssessInfoService
	{
	    #region  成员方法

        Fs_AssessInfo AddFs_AssessInfo(Fs_AssessInfo fs_AssessInfo);

        /// <summary>
        /// Here fs comes first, before the text and time, unlike the message contracts where the
        /// int comes last.
        /// </summary>
        Fs_AssessInfo AddFs_AssessInfo(int fs, string estimateContent, DateTime replyTime);

        int UpdateFs_AssessInfo(Fs_AssessInfo fs_AssessInfo);

        int UpdateFs_AssessInfo(int id, int fs, string estimateContent, DateTime replyTime);

        int DeleteFs_AssessInfoById(int id);

        int DeleteFs_AssessInfoByFsUserInfo(int fs);

        Fs_AssessInfo GetFs_AssessInfoById(int id);

        IList<Fs_AssessInfo> GetFs_AssessInfoByFsUserInfo(int fs);

        IList<Fs_AssessInfo> GetFs_AssessInfos();

        IList<Fs_AssessInfo> GetFs_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_AssessInfo> GetFs_AssessInfoBySorted(Fs_AssessInfoFields fs_AssessInfoFields);

        IList<Fs_AssessInfo> GetFs_AssessInfoBySortedAndOrder(Fs_AssessInfoFields fs_AssessInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
