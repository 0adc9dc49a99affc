/*
 * Declares the data-access contract for Fs_SydaniaOrderCarInfo records, which link a sydania
 * value, an fs_Car value and a transact value and carry an isLook flag. Each of the three int keys
 * has a matching Delete and Get pair, alongside the id-based members and the full, paged and
 * sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_SydaniaOrderCarInfo
    /// </summary>	
	public interface IFs_SydaniaOrderCarInfoService
	{
	    #region  成员方法

        Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo);

        /// <summary>
        /// isLook is the only field that is not an int, so sydania, fs_Car and transact can be
        /// passed in swapped order without a compile error.
        /// </summary>
        Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(int sydania, int fs_Car, bool isLook, int transact);

        int UpdateFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo);

        int UpdateFs_SydaniaOrderCarInfo(int id, int sydania, int fs_Car, bool isLook, int transact);

        int DeleteFs_SydaniaOrderCarInfoById(int id);

        int DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania);

        int DeleteFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car);

        int DeleteFs_SydaniaOrderCarInfoByTransactInfo(int transact);

        Model.Fs_SydaniaOrderCarInfo GetFs_SydaniaOrderCarInfoById(int id);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByTransactInfo(int transact);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfos();

        /// <summary>
        /// Every implementation must assign count before it returns, so callers get a number
        /// alongside the page.
        /// </summary>
        IList< Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySorted(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields);

        IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySortedAndOrder(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
