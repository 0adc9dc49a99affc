/*
 * Declares the data-access contract for Model.UsedCarImgInfo records, which carry imgUrl and intro
 * plus two int keys. zalvetro_UsedCar is used by the ByUsedCarInfo delete and list, and zalvetro
 * by the ByZalvetroUserInfo delete and list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCarImgInfo
    /// </summary>	
	public interface IUsedCarImgInfoService
	{
	    #region  成员方法

        Model.UsedCarImgInfo AddUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo);

        /// <summary>
        /// zalvetro_UsedCar and zalvetro are adjacent ints, so passing them in the wrong order
        /// compiles silently.
        /// </summary>
        Model.UsedCarImgInfo AddUsedCarImgInfo(string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro);

        int UpdateUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo);

        int UpdateUsedCarImgInfo(int id, string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro);

        int DeleteUsedCarImgInfoById(int id);

        /// <summary>
        /// Keyed by zalvetro_UsedCar, the first of the two ints in the add and update overloads.
        /// </summary>
        int DeleteUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar);

        int DeleteUsedCarImgInfoByZalvetroUserInfo(int zalvetro);

        Model.UsedCarImgInfo GetUsedCarImgInfoById(int id);

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar);

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfos();

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySorted(Model.UsedCarImgInfoFields usedCarImgInfoFields);

        IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySortedAndOrder(Model.UsedCarImgInfoFields usedCarImgInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
