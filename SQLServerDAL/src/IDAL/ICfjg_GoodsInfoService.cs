/*
 * Declares the data-access operations for Cfjg_GoodsInfo rows, which carry the strings img,
 * goodsName and remark plus an int cfjg. Reads return one object or an IList, and lists can be
 * unfiltered, filtered by cfjg, paged, or sorted by a Cfjg_GoodsInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_GoodsInfo
    /// </summary>	
	public interface ICfjg_GoodsInfoService
	{
	    #region  成员方法

        Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo);

        /// <summary>
        /// The three strings come before cfjg, and their order must be kept because swapping them
        /// still compiles.
        /// </summary>
        Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(string img, string goodsName, string remark, int cfjg);

        int UpdateCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo);

        int UpdateCfjg_GoodsInfo(int id, string img, string goodsName, string remark, int cfjg);

        int DeleteCfjg_GoodsInfoById(int id);

        /// <summary>
        /// This deletes by cfjg rather than by id; its read counterpart returns a list for the same
        /// key.
        /// </summary>
        int DeleteCfjg_GoodsInfoByCfjgUserInfo(int cfjg);

        Model.Cfjg_GoodsInfo GetCfjg_GoodsInfoById(int id);

        IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfos();

        IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySorted(Cfjg_GoodsInfoFields cfjg_GoodsInfoFields);

        /// <summary>
        /// This adds a SortOrderEnum to the one-argument sorted read, which names no direction.
        /// </summary>
        IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySortedAndOrder(Cfjg_GoodsInfoFields cfjg_GoodsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
