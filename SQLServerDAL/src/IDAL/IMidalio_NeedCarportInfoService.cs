/*
 * Declares data access for Midalio_NeedCarportInfo records holding an address, a contact name and
 * phone, a remark and a reply time. Add and update take either a whole object or separate fields,
 * delete and get work by id, and records can be listed whole, by page, or sorted on a
 * Midalio_NeedCarportInfoFields value. It has no lookup by a second key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_NeedCarportInfo
    /// </summary>	
	public interface IMidalio_NeedCarportInfoService
	{
	    #region  成员方法

        Model.Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo);

        /// <summary>
        /// All five fields are strings, including replyTime, so the compiler does not check the
        /// order address, linkMen, linkTel, remark, replyTime. The Update overload keeps the same
        /// order after id.
        /// </summary>
        Model.Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(string address, string linkMen, string linkTel, string remark, string replyTime);

        int UpdateMidalio_NeedCarportInfo(Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo);

        int UpdateMidalio_NeedCarportInfo(int id, string address, string linkMen, string linkTel, string remark, string replyTime);

        int DeleteMidalio_NeedCarportInfoById(int id);

        Model.Midalio_NeedCarportInfo GetMidalio_NeedCarportInfoById(int id);

        IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfos();

        IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySorted(Model.Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields);

        /// <summary>
        /// Works like the one-argument sorted read but also takes a Model.SortOrderEnum to set the
        /// order.
        /// </summary>
        IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySortedAndOrder(Model.Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
