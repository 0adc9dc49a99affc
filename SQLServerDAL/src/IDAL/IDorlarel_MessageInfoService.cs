/*
 * Declares the data-access contract for Dorlarel_MessageInfo records. Besides the add, update,
 * delete and read set keyed by id, it has a delete and a list read that each take a single int
 * school value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_MessageInfo
    /// </summary>	
	public interface IDorlarel_MessageInfoService
	{
	    #region  成员方法

        Dorlarel_MessageInfo AddDorlarel_MessageInfo(Dorlarel_MessageInfo dorlarel_MessageInfo);

        /// <summary>
        /// Parameter order is title, content, messageTime, school. title and content are both
        /// strings, so swapping them still compiles.
        /// </summary>
        Dorlarel_MessageInfo AddDorlarel_MessageInfo(string title, string content, DateTime messageTime, int school);

        int UpdateDorlarel_MessageInfo(Dorlarel_MessageInfo dorlarel_MessageInfo);

        /// <summary>
        /// Takes the same values as the field-list add, with id placed first.
        /// </summary>
        int UpdateDorlarel_MessageInfo(int id, string title, string content, DateTime messageTime, int school);

        int DeleteDorlarel_MessageInfoById(int id);

        int DeleteDorlarel_MessageInfoBySchoolBranchInfo(int school);

        Dorlarel_MessageInfo GetDorlarel_MessageInfoById(int id);

        IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySchoolBranchInfo(int school);

        IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfos();

        IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySorted(Dorlarel_MessageInfoFields dorlarel_MessageInfoFields);

        IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySortedAndOrder(Dorlarel_MessageInfoFields dorlarel_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
