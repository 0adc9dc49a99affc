/*
 * Declares the data-access operations for Dorlarel_CerificateInfo records, each with an int
 * dorlarel and the strings dorlarelImg and cerificateName. Records can be deleted or listed by
 * dorlarel, and can also be fetched by id, listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_CerificateInfo
    /// </summary>	
	public interface IDorlarel_CerificateInfoService
	{
	    #region  成员方法

        Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo);

        /// <summary>
        /// This add overload takes an int id first, and its parameter list is identical to the
        /// update overload's. The two differ in name and in returning an object instead of an int.
        /// </summary>
        Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName);

        int UpdateDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo);

        int UpdateDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName);

        int DeleteDorlarel_CerificateInfoById(int id);

        /// <summary>
        /// This deletes by dorlarel rather than id; its read counterpart returns a list for that
        /// key.
        /// </summary>
        int DeleteDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel);

        Dorlarel_CerificateInfo GetDorlarel_CerificateInfoById(int id);

        IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel);

        IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfos();

        /// <summary>
        /// count is an out parameter, so it must be assigned before a normal return.
        /// </summary>
        IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySorted(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields);

        IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySortedAndOrder(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
