/*
 * Declares the data-access contract for Midalio_BiddingInfo records made of a title, content and
 * replyTime. Its members add, update and delete by id, and read by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_BiddingInfo
    /// </summary>	
	public interface IMidalio_BiddingInfoService
	{
	    #region  成员方法

        Model.Midalio_BiddingInfo AddMidalio_BiddingInfo(Model.Midalio_BiddingInfo midalio_BiddingInfo);

        /// <summary>
        /// replyTime is typed as a string here, whereas the time parameters of the other contracts
        /// in this layer are DateTime values.
        /// </summary>
        Model.Midalio_BiddingInfo AddMidalio_BiddingInfo(string title, string content, string replyTime);

        int UpdateMidalio_BiddingInfo(Model.Midalio_BiddingInfo midalio_BiddingInfo);

        int UpdateMidalio_BiddingInfo(int id, string title, string content, string replyTime);

        int DeleteMidalio_BiddingInfoById(int id);

        Model.Midalio_BiddingInfo GetMidalio_BiddingInfoById(int id);

        IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfos();

        IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoBySorted(Model.Midalio_BiddingInfoFields midalio_BiddingInfoFields);

        IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoBySortedAndOrder(Model.Midalio_BiddingInfoFields midalio_BiddingInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
