/*
 * Declares data access for Midalio_ShoppingInfo records that pair int province and city values
 * with an address, a contact name and phone, a branch name and a remark. It supports add and
 * update as objects or as fields, delete and get by id, and delete and list by province or city.
 * Records can also be listed whole, by page, or sorted on a Midalio_ShoppingInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_ShoppingInfo
    /// </summary>	
	public interface IMidalio_ShoppingInfoService
	{
	    #region  成员方法

        Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo);

        /// <summary>
        /// Here province and city lead the parameter list, while the sell-carport add puts them
        /// last. The five trailing strings can be swapped without the compiler noticing.
        /// </summary>
        Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(int province, int city, string address, string linkMen, string linkTel, string branchName, string remark);

        int UpdateMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo);

        int UpdateMidalio_ShoppingInfo(int id, int province, int city, string address, string linkMen, string linkTel, string branchName, string remark);

        int DeleteMidalio_ShoppingInfoById(int id);

        int DeleteMidalio_ShoppingInfoByProvinceInfo(int province);

        int DeleteMidalio_ShoppingInfoByCityInfo(int city);

        Model.Midalio_ShoppingInfo GetMidalio_ShoppingInfoById(int id);

        /// <summary>
        /// Returns a list, so one province value may match several records.
        /// </summary>
        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByProvinceInfo(int province);

        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByCityInfo(int city);

        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfos();

        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySorted(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields);

        IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySortedAndOrder(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
