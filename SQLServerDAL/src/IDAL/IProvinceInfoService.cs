/*
 * Declares the data-access contract for ProvinceInfo rows, whose field-wise overloads carry only
 * an id and a provinceName. It offers add, update, delete and lookup by id, plus full, paged and
 * sorted listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ProvinceInfo
    /// </summary>	
	public interface IProvinceInfoService
	{
	    #region  成员方法

        Model.ProvinceInfo AddProvinceInfo(Model.ProvinceInfo provinceInfo);

        Model.ProvinceInfo AddProvinceInfo(string provinceName);

        int UpdateProvinceInfo(Model.ProvinceInfo provinceInfo);

        /// <summary>
        /// The id selects which row the new provinceName applies to. The add overload takes no id.
        /// </summary>
        int UpdateProvinceInfo(int id, string provinceName);

        int DeleteProvinceInfoById(int id);

        Model.ProvinceInfo GetProvinceInfoById(int id);

        IList<Model.ProvinceInfo> GetProvinceInfos();

        IList<Model.ProvinceInfo> GetProvinceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.ProvinceInfo> GetProvinceInfoBySorted(Model.ProvinceInfoFields provinceInfoFields);

        IList<Model.ProvinceInfo> GetProvinceInfoBySortedAndOrder(Model.ProvinceInfoFields provinceInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
