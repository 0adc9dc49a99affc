using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：WebButtomInfo
    /// </summary>	
	public interface IWebButtomInfoService
	{
	    #region  成员方法

        WebButtomInfo AddWebButtomInfo(WebButtomInfo webButtomInfo);

        /// <summary>
        /// All three fields are strings in a fixed order, so swapping two of them still compiles.
        /// </summary>
        WebButtomInfo AddWebButtomInfo(string aboutUs, string linkUs, string copyRightStatement);

        int UpdateWebButtomInfo(WebButtomInfo webButtomInfo);

        int UpdateWebButtomInfo(int id, string aboutUs, string linkUs, string copyRightStatement);

        int DeleteWebButtomInfoById(int id);

        WebButtomInfo GetWebButtomInfoById(int id);

        IList<WebButtomInfo> GetWebButtomInfos();

        IList<WebButtomInfo> GetWebButtomInfoByPages(int pageIndex, int pageSize, out int count);

        IList<WebButtomInfo> GetWebButtomInfoBySorted(WebButtomInfoFields webButtomInfoFields);

        IList<WebButtomInfo> GetWebButtomInfoBySortedAndOrder(WebButtomInfoFields webButtomInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
