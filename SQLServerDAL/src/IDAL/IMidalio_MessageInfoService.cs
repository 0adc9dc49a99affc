/*
 * Declares data access for Model.Midalio_MessageInfo records. Add and update take either an object
 * or separate fields, and delete and get work by id. Records can also be deleted or listed by the
 * int passed as midalio, and all records can be listed whole, by page, or sorted. The list return
 * type of the get-by-midalio read shows that one midalio value can match several records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_MessageInfo
    /// </summary>	
	public interface IMidalio_MessageInfoService
	{
	    #region  成员方法

        Model.Midalio_MessageInfo AddMidalio_MessageInfo(Model.Midalio_MessageInfo midalio_MessageInfo);

        /// <summary>
        /// Unlike the Information contract, time arrives as a DateTime, and midalio is the last
        /// parameter. The Update overload repeats this order after id.
        /// </summary>
        Model.Midalio_MessageInfo AddMidalio_MessageInfo(string title, string content, DateTime messageTime, int midalio);

        int UpdateMidalio_MessageInfo(Model.Midalio_MessageInfo midalio_MessageInfo);

        int UpdateMidalio_MessageInfo(int id, string title, string content, DateTime messageTime, int midalio);

        int DeleteMidalio_MessageInfoById(int id);

        /// <summary>
        /// Keyed by the same kind of int that the add overload takes as midalio. What the int
        /// result means is left to the implementing class.
        /// </summary>
        int DeleteMidalio_MessageInfoByMidalioUserInfo(int midalio);

        Model.Midalio_MessageInfo GetMidalio_MessageInfoById(int id);

        IList<Midalio_MessageInfo> GetMidalio_MessageInfoByMidalioUserInfo(int midalio);

        IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfos();

        IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoBySorted(Midalio_MessageInfoFields midalio_MessageInfoFields);

        IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoBySortedAndOrder(Midalio_MessageInfoFields midalio_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
