/*
 * Selrolio_NetPoint records hold branchName, address, linkMen and linkType strings and a selrolio
 * int. The members add, update and delete them. They read one record by id, read lists by
 * selrolio, read everything, read a page, or read them sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_NetPoint
    /// </summary>	
	public interface ISelrolio_NetPointService
	{
	    #region  成员方法

        Model.Selrolio_NetPoint AddSelrolio_NetPoint(Model.Selrolio_NetPoint selrolio_NetPoint);

        /// <summary>
        /// Four string parameters come in a row, so mixing up branchName, address, linkMen or
        /// linkType still compiles. The update overload repeats this order after id.
        /// </summary>
        Model.Selrolio_NetPoint AddSelrolio_NetPoint(string branchName, string address, string linkMen, string linkType, int selrolio);

        int UpdateSelrolio_NetPoint(Model.Selrolio_NetPoint selrolio_NetPoint);

        int UpdateSelrolio_NetPoint(int id, string branchName, string address, string linkMen, string linkType, int selrolio);

        int DeleteSelrolio_NetPointById(int id);

        int DeleteSelrolio_NetPointBySelrolioUserInfo(int selrolio);

        Model.Selrolio_NetPoint GetSelrolio_NetPointById(int id);

        System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySelrolioUserInfo(int selrolio);

        System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPoints();

        System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySorted(Model.Selrolio_NetPointFields selrolio_NetPointFields);

        /// <summary>
        /// Sorted read with a SortOrderEnum added. The field argument is typed as
        /// Selrolio_NetPointFields, so the compiler rejects a fields value belonging to another
        /// entity.
        /// </summary>
        System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySortedAndOrder(Model.Selrolio_NetPointFields selrolio_NetPointFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
