/*
 * Declares the data-access contract for Fs_CarInfo records, each holding two int keys, car and fs,
 * plus a decimal yourPrice and a remark. Each key has its own delete and list read, beside add,
 * update, delete and read by id, and the all, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_CarInfo
    /// </summary>	
	public interface IFs_CarInfoService
	{
	    #region  成员方法

        Model.Fs_CarInfo AddFs_CarInfo(Model.Fs_CarInfo fs_CarInfo);

        /// <summary>
        /// car and fs are adjacent ints, so their order must be kept by hand. yourPrice is a
        /// decimal, which keeps exact base-10 digits.
        /// </summary>
        Model.Fs_CarInfo AddFs_CarInfo(int car, int fs, decimal yourPrice, string remark);

        int UpdateFs_CarInfo(Model.Fs_CarInfo fs_CarInfo);

        int UpdateFs_CarInfo(int id, int car, int fs, decimal yourPrice, string remark);

        int DeleteFs_CarInfoById(int id);

        int DeleteFs_CarInfoByZalvetro_NewCarInfo(int car);

        int DeleteFs_CarInfoByFsUserInfo(int fs);

        Model.Fs_CarInfo GetFs_CarInfoById(int id);

        IList<Model.Fs_CarInfo> GetFs_CarInfoByZalvetro_NewCarInfo(int car);

        IList<Model.Fs_CarInfo> GetFs_CarInfoByFsUserInfo(int fs);

        IList<Model.Fs_CarInfo> GetFs_CarInfos();

        IList<Model.Fs_CarInfo> GetFs_CarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_CarInfo> GetFs_CarInfoBySorted(Model.Fs_CarInfoFields fs_CarInfoFields);

        IList<Model.Fs_CarInfo> GetFs_CarInfoBySortedAndOrder(Model.Fs_CarInfoFields fs_CarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
