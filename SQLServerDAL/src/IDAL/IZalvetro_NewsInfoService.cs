/*
 * Declares the data-access operations for Zalvetro_NewsInfo rows, holding title, content,
 * replyTime and a zalvetro key, with the shared add, update, delete, read, page and sort members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_NewsInfo
    /// </summary>	
	public interface IZalvetro_NewsInfoService
	{
	    #region  成员方法

        Zalvetro_NewsInfo AddZalvetro_NewsInfo(Zalvetro_NewsInfo zalvetro_NewsInfo);

        /// <summary>
        /// Has the same parameter list as Zalvetro_NoticeInfo's scalar Add, including a DateTime
        /// replyTime; only the entity type differs.
        /// </summary>
        Zalvetro_NewsInfo AddZalvetro_NewsInfo(string title, string content, DateTime replyTime, int zalvetro);

        int UpdateZalvetro_NewsInfo(Zalvetro_NewsInfo zalvetro_NewsInfo);

        int UpdateZalvetro_NewsInfo(int id, string title, string content, DateTime replyTime, int zalvetro);

        int DeleteZalvetro_NewsInfoById(int id);

        int DeleteZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro);

        Zalvetro_NewsInfo GetZalvetro_NewsInfoById(int id);

        /// <summary>
        /// Lists by the zalvetro key, while the name after By carries the referenced user type.
        /// </summary>
        IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro);

        IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfos();

        /// <summary>
        /// The out count is set alongside the returned page.
        /// </summary>
        IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySorted(Zalvetro_NewsInfoFields zalvetro_NewsInfoFields);

        IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySortedAndOrder(Zalvetro_NewsInfoFields zalvetro_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
