/*
 * Declares the data-access contract for Zalvetro_AssessInfo records, which hold an int zalvetro
 * key, estimateContent and a replyTime DateTime. The zalvetro key drives a bulk delete and a
 * filtered list named ByZalvetroUserInfo. Add and update come as whole-object and field-by-field
 * overloads. There are also delete and lookup by id, and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_AssessInfo
    /// </summary>	
	public interface IZalvetro_AssessInfoService
	{
	    #region  成员方法

        Zalvetro_AssessInfo AddZalvetro_AssessInfo(Zalvetro_AssessInfo zalvetro_AssessInfo);

        /// <summary>
        /// The key comes first here, before estimateContent and replyTime.
        /// </summary>
        Zalvetro_AssessInfo AddZalvetro_AssessInfo(int zalvetro, string estimateContent, DateTime replyTime);

        int UpdateZalvetro_AssessInfo(Zalvetro_AssessInfo zalvetro_AssessInfo);

        int UpdateZalvetro_AssessInfo(int id, int zalvetro, string estimateContent, DateTime replyTime);

        int DeleteZalvetro_AssessInfoById(int id);

        int DeleteZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro);

        Zalvetro_AssessInfo GetZalvetro_AssessInfoById(int id);

        IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro);

        IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfos();

        IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySorted(Zalvetro_AssessInfoFields zalvetro_AssessInfoFields);

        IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySortedAndOrder(Zalvetro_AssessInfoFields zalvetro_AssessInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
