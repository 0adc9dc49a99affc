/*
 * Declares the data-access operations for Zalvetro_NoticeInfo rows: title, content, replyTime and
 * a zalvetro key, which can be added, changed, removed, read singly, listed, paged and sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_NoticeInfo
    /// </summary>	
	public interface IZalvetro_NoticeInfoService
	{
	    #region  成员方法

        Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(Zalvetro_NoticeInfo zalvetro_NoticeInfo);

        Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(string title, string content, DateTime replyTime, int zalvetro);

        int UpdateZalvetro_NoticeInfo(Zalvetro_NoticeInfo zalvetro_NoticeInfo);

        /// <summary>
        /// Takes the id first, then Add's four columns in the same order.
        /// </summary>
        int UpdateZalvetro_NoticeInfo(int id, string title, string content, DateTime replyTime, int zalvetro);

        int DeleteZalvetro_NoticeInfoById(int id);

        /// <summary>
        /// Removes by the zalvetro user key rather than by id.
        /// </summary>
        int DeleteZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro);

        Zalvetro_NoticeInfo GetZalvetro_NoticeInfoById(int id);

        IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro);

        IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfos();

        IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByPages(int pageIndex, int pageSize, out int count);

        /// <summary>
        /// Orders by one Zalvetro_NoticeInfoFields value with no direction argument;
        /// BySortedAndOrder adds a SortOrderEnum.
        /// </summary>
        IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySorted(Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields);

        IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySortedAndOrder(Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
