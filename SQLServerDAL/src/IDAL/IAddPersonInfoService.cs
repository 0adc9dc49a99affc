/*
 * Declares the data-access contract for AddPersonInfo records: add, update, delete and several
 * kinds of read, with province, city, mo_admin and transact passed as ints. Callers depend only on
 * these signatures, so any implementation must keep the overload shapes and the out parameter of
 * the paged read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：AddPersonInfo
    /// </summary>	
	public interface IAddPersonInfoService
	{
	    #region  成员方法

        Model.AddPersonInfo AddAddPersonInfo(Model.AddPersonInfo addPersonInfo);

        /// <summary>
        /// In this scalar overload many int and string parameters sit next to each other, so
        /// swapped arguments such as province and city still compile; match the order exactly.
        /// </summary>
        Model.AddPersonInfo AddAddPersonInfo(string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime);

        int UpdateAddPersonInfo(Model.AddPersonInfo addPersonInfo);

        /// <summary>
        /// This takes the same list as the scalar add, with id placed first.
        /// </summary>
        int UpdateAddPersonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime);

        int DeleteAddPersonInfoById(int id);

        int DeleteAddPersonInfoByProvinceInfo(int province);

        int DeleteAddPersonInfoByCityInfo(int city);

        int DeleteAddPersonInfoByMo_AdminInfo(int mo_admin);

        int DeleteAddPersonInfoByTransactInfo(int transact);

        Model.AddPersonInfo GetAddPersonInfoById(int id);

        IList<AddPersonInfo> GetAddPersonInfoByProvinceInfo(int province);

        IList<AddPersonInfo> GetAddPersonInfoByCityInfo(int city);

        IList<AddPersonInfo> GetAddPersonInfoByMo_AdminInfo(int mo_admin);

        IList<AddPersonInfo> GetAddPersonInfoByTransactInfo(int transact);

        IList<AddPersonInfo> GetAddPersonInfos();

        /// <summary>
        /// count is an out parameter, so every implementation must assign it before returning,
        /// apart from the returned page.
        /// </summary>
        IList<AddPersonInfo> GetAddPersonInfoByPages(int pageIndex, int pageSize, out int count);

        IList<AddPersonInfo> GetAddPersonInfoBySorted(AddPersonInfoFields addPersonInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum to the single-field sort of the overload above.
        /// </summary>
        IList<AddPersonInfo> GetAddPersonInfoBySortedAndOrder(AddPersonInfoFields addPersonInfoFields, SortOrderEnum sortOrderEnum);

        IList<AddPersonInfo> GetAddPersonInfoTop7ByProvinceInfo(int province);

        IList<AddPersonInfo> GetAddPersonInfoNewTop7ByProvinceInfo(int province);

        IList<AddPersonInfo> GetAddPersonInfoNewTop7ByCityInfo(int city);

        IList<AddPersonInfo> GetAddPersonInfoByJobAndProvince(string job, int province);

        IList<AddPersonInfo> GetAddPersonInfoByJobAndCity(string job, int city);

		#endregion  成员方法
	}
}
