/*
 * Declares the data-access operations for Zalvetro_SellCarInfo rows, each pairing a car key and a
 * zalvetro key with yourPrice and a remark, and filtered by either key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_SellCarInfo
    /// </summary>	
	public interface IZalvetro_SellCarInfoService
	{
	    #region  成员方法

        Model.Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo);

        /// <summary>
        /// car is the key that the ByZalvetro_NewCarInfo members below take under the same argument
        /// name.
        /// </summary>
        Model.Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(int car, int zalvetro, decimal yourPrice, string remark);

        int UpdateZalvetro_SellCarInfo(Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo);

        int UpdateZalvetro_SellCarInfo(int id, int car, int zalvetro, decimal yourPrice, string remark);

        int DeleteZalvetro_SellCarInfoById(int id);

        int DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car);

        int DeleteZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro);

        Model.Zalvetro_SellCarInfo GetZalvetro_SellCarInfoById(int id);

        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car);

        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfos();

        /// <summary>
        /// count is set through out next to the returned page. In the tests, a second call at the
        /// next page with size 1 must return the second row of the first listing.
        /// </summary>
        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySorted(Model.Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields);

        IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySortedAndOrder(Model.Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
