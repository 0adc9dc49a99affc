/*
 * Declares the data-access contract for JyzUserInfo records holding branch, contact and logo
 * strings, an isFaithUser flag, and province and city keys. Records are added and updated from an
 * object or from fields, deleted by id, province or city, and read by id, by province or city, in
 * full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：JyzUserInfo
    /// </summary>	
	public interface IJyzUserInfoService
	{
	    #region  成员方法

        Model.JyzUserInfo AddJyzUserInfo(Model.JyzUserInfo jyzUserInfo);

        /// <summary>
        /// Seven of the ten parameters are strings, and province and city are adjacent ints. The
        /// compiler therefore catches only a misplaced isFaithUser or a type mismatch, not a swap
        /// within the same type.
        /// </summary>
        Model.JyzUserInfo AddJyzUserInfo(string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser);

        int UpdateJyzUserInfo(Model.JyzUserInfo jyzUserInfo);

        int UpdateJyzUserInfo(int id, string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser);

        int DeleteJyzUserInfoById(int id);

        int DeleteJyzUserInfoByProvinceInfo(int province);

        int DeleteJyzUserInfoByCityInfo(int city);

        Model.JyzUserInfo GetJyzUserInfoById(int id);

        /// <summary>
        /// The fully qualified System.Collections.Generic.IList is the same type the other
        /// interfaces here reach through the using directive.
        /// </summary>
        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByProvinceInfo(int province);

        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByCityInfo(int city);

        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfos();

        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySorted(Model.JyzUserInfoFields jyzUserInfoFields);

        System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySortedAndOrder(Model.JyzUserInfoFields jyzUserInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
