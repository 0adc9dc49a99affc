/*
 * Declares the data-access contract for WebConfigInfo records holding the strings url, webName,
 * keyWords, description and iCP. It has add and update overloads, delete and lookup by id, and
 * full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：WebConfigInfo
    /// </summary>	
	public interface IWebConfigInfoService
	{
	    #region  成员方法

        WebConfigInfo AddWebConfigInfo(WebConfigInfo webConfigInfo);

        /// <summary>
        /// Every field is a string, so the compiler cannot catch arguments passed out of this
        /// order.
        /// </summary>
        WebConfigInfo AddWebConfigInfo(string url, string webName, string keyWords, string description, string iCP);

        int UpdateWebConfigInfo(WebConfigInfo webConfigInfo);

        int UpdateWebConfigInfo(int id, string url, string webName, string keyWords, string description, string iCP);

        int DeleteWebConfigInfoById(int id);

        WebConfigInfo GetWebConfigInfoById(int id);

        IList<WebConfigInfo> GetWebConfigInfos();

        IList<WebConfigInfo> GetWebConfigInfoByPages(int pageIndex, int pageSize, out int count);

        IList<WebConfigInfo> GetWebConfigInfoBySorted(WebConfigInfoFields webConfigInfoFields);

        IList<WebConfigInfo> GetWebConfigInfoBySortedAndOrder(WebConfigInfoFields webConfigInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
