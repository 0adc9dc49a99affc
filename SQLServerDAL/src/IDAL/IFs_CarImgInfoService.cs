/*
 * Declares the data-access contract for Fs_CarImgInfo records, each holding two int keys, fs_Car
 * and fs_Fs. Each key has its own delete and list read, next to add, update, delete and read by
 * id, and the all, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_CarImgInfo
    /// </summary>	
	public interface IFs_CarImgInfoService
	{
	    #region  成员方法

        Fs_CarImgInfo AddFs_CarImgInfo(Fs_CarImgInfo fs_CarImgInfo);

        /// <summary>
        /// fs_Car and fs_Fs are adjacent ints, so swapping them still compiles. Keep their order by
        /// hand.
        /// </summary>
        Fs_CarImgInfo AddFs_CarImgInfo(string imgUrl, string intro, int fs_Car, int fs_Fs);

        int UpdateFs_CarImgInfo(Fs_CarImgInfo fs_CarImgInfo);

        int UpdateFs_CarImgInfo(int id, string imgUrl, string intro, int fs_Car, int fs_Fs);

        int DeleteFs_CarImgInfoById(int id);

        int DeleteFs_CarImgInfoByFs_CarInfo(int fs_Car);

        int DeleteFs_CarImgInfoByFsUserInfo(int fs_Fs);

        Fs_CarImgInfo GetFs_CarImgInfoById(int id);

        IList<Fs_CarImgInfo> GetFs_CarImgInfoByFs_CarInfo(int fs_Car);

        IList<Fs_CarImgInfo> GetFs_CarImgInfoByFsUserInfo(int fs_Fs);

        IList<Fs_CarImgInfo> GetFs_CarImgInfos();

        IList<Fs_CarImgInfo> GetFs_CarImgInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_CarImgInfo> GetFs_CarImgInfoBySorted(Fs_CarImgInfoFields fs_CarImgInfoFields);

        IList<Fs_CarImgInfo> GetFs_CarImgInfoBySortedAndOrder(Fs_CarImgInfoFields fs_CarImgInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
