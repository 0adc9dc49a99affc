/*
 * Declares the data-access contract for Jyzx_SuccorInfo records, which hold branch and contact
 * strings, an isAuditing flag, and province, city and area keys. Besides the usual add, update,
 * delete and read members, it declares lookups that pair each of those keys with a branchName, and
 * a lookup by branchName alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Jyzx_SuccorInfo
    /// </summary>	
	public interface IJyzx_SuccorInfoService
	{
	    #region  成员方法

        Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo);

        Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing);

        int UpdateJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo);

        int UpdateJyzx_SuccorInfo(int id, string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing);

        int DeleteJyzx_SuccorInfoById(int id);

        int DeleteJyzx_SuccorInfoByProvinceInfo(int province);

        int DeleteJyzx_SuccorInfoByCityInfo(int city);

        int DeleteJyzx_SuccorInfoByAreaInfo(int area);

        Model.Jyzx_SuccorInfo GetJyzx_SuccorInfoById(int id);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfo(int province);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfo(int city);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfo(int area);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfos();

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySorted(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySortedAndOrder(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Combines a province key with a branchName string in one call; the city and area
        /// overloads below follow the same two-parameter pattern.
        /// </summary>
        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfoAndBranchName(int province, string branchName);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfoAndBranchName(int city, string branchName);

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfoAndBranchName(int area, string branchName);

        /// <summary>
        /// Has the same parameterless shape and return type as GetJyzx_SuccorInfos, so which rows
        /// each one returns is decided by the implementing class.
        /// </summary>
        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoAll();

        IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByBranchName(string branchName);

		#endregion  成员方法
	}
}
