/*
 * Declares the data-access operations for Zalvetro_MessageInfo rows: title, content, messageTime
 * and a zalvetro key, with one delete and one list member filtered by that key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_MessageInfo
    /// </summary>	
	public interface IZalvetro_MessageInfoService
	{
	    #region  成员方法

        Zalvetro_MessageInfo AddZalvetro_MessageInfo(Zalvetro_MessageInfo zalvetro_MessageInfo);

        /// <summary>
        /// messageTime is a DateTime here, so callers pass a time value rather than text.
        /// </summary>
        Zalvetro_MessageInfo AddZalvetro_MessageInfo(string title, string content, System.DateTime messageTime, int zalvetro);

        int UpdateZalvetro_MessageInfo(Zalvetro_MessageInfo zalvetro_MessageInfo);

        int UpdateZalvetro_MessageInfo(int id, string title, string content, System.DateTime messageTime, int zalvetro);

        int DeleteZalvetro_MessageInfoById(int id);

        /// <summary>
        /// Takes the user key, not a message id; DeleteZalvetro_MessageInfoById is the id-based
        /// form.
        /// </summary>
        int DeleteZalvetro_MessageInfoByZalvetroUserInfo(int zalvetro);

        Zalvetro_MessageInfo GetZalvetro_MessageInfoById(int id);

        IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoByZalvetroUserInfo(int zalvetro);

        IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfos();

        IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoBySorted(Zalvetro_MessageInfoFields zalvetro_MessageInfoFields);

        /// <summary>
        /// Sorts on one Zalvetro_MessageInfoFields column in the direction SortOrderEnum gives,
        /// whereas BySorted above takes no direction.
        /// </summary>
        IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoBySortedAndOrder(Zalvetro_MessageInfoFields zalvetro_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
