/*
 * Declares the data-access operations for Zalvetro_ServiceInfo rows, each naming a service with a
 * decimal price under a zalvetro key, with a delete and a list member by that key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_ServiceInfo
    /// </summary>	
	public interface IZalvetro_ServiceInfoService
	{
	    #region  成员方法

        Model.Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo);

        /// <summary>
        /// Takes serviceName, price and zalvetro in that order, with no id.
        /// </summary>
        Model.Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(string serviceName, decimal price, int zalvetro);

        int UpdateZalvetro_ServiceInfo(Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo);

        /// <summary>
        /// The id leads, followed by Add's three columns.
        /// </summary>
        int UpdateZalvetro_ServiceInfo(int id, string serviceName, decimal price, int zalvetro);

        int DeleteZalvetro_ServiceInfoById(int id);

        int DeleteZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro);

        Model.Zalvetro_ServiceInfo GetZalvetro_ServiceInfoById(int id);

        IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfos();

        /// <summary>
        /// count is written through out beside the returned page.
        /// </summary>
        IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySorted(Model.Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields);

        /// <summary>
        /// SortOrderEnum picks the direction on the chosen Zalvetro_ServiceInfoFields value; the
        /// tests check Id ascending and descending for managers that expose it.
        /// </summary>
        IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySortedAndOrder(Model.Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
