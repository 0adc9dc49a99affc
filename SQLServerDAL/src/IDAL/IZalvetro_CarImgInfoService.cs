/*
 * Declares the data-access operations for Zalvetro_CarImgInfo rows, which carry imgUrl, intro and
 * a zalvetro_Car key that the ByZalvetro_NewCarInfo members delete and list by.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_CarImgInfo
    /// </summary>	
	public interface IZalvetro_CarImgInfoService
	{
	    #region  成员方法

        Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo);

        /// <summary>
        /// Takes the columns without an id, so any key of the new row can only be seen in the
        /// returned entity.
        /// </summary>
        Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(string imgUrl, string intro, int zalvetro_Car);

        int UpdateZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo);

        int UpdateZalvetro_CarImgInfo(int id, string imgUrl, string intro, int zalvetro_Car);

        int DeleteZalvetro_CarImgInfoById(int id);

        int DeleteZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car);

        Zalvetro_CarImgInfo GetZalvetro_CarImgInfoById(int id);

        IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car);

        IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfos();

        /// <summary>
        /// pageIndex and pageSize pick the slice of rows, and count is handed back through out
        /// beside it.
        /// </summary>
        IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByPages(int pageIndex, int pageSize, out int count);

        /// <summary>
        /// Sorts on one chosen Zalvetro_CarImgInfoFields value and takes no direction, unlike the
        /// BySortedAndOrder member that follows.
        /// </summary>
        IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySorted(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields);

        IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySortedAndOrder(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
