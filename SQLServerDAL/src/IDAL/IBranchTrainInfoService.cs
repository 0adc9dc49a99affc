/*
 * Declares the data-access contract for Model.BranchTrainInfo records, which hold a branch name,
 * eleven bool flags, several text fields, a classTime, a decimal budgetMax, an int count, a
 * department and two int link values, mo_Type and transact. For each link value there is a bulk
 * delete and a list lookup, alongside add, update, delete by id, single and full lookups, paging
 * and sorting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BranchTrainInfo
    /// </summary>	
	public interface IBranchTrainInfoService
	{
	    #region  成员方法

        Model.BranchTrainInfo AddBranchTrainInfo(Model.BranchTrainInfo branchTrainInfo);

        /// <summary>
        /// The eleven bool flags run consecutively from isGWSQ to isTDBJ, and mo_Type and transact
        /// are adjacent ints, so a misplaced positional argument still compiles; named arguments
        /// make each one explicit.
        /// </summary>
        Model.BranchTrainInfo AddBranchTrainInfo(string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact);

        int UpdateBranchTrainInfo(Model.BranchTrainInfo branchTrainInfo);

        /// <summary>
        /// Takes the id first, then all twenty-one values in the same order as the field-value add.
        /// </summary>
        int UpdateBranchTrainInfo(int id, string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact);

        int DeleteBranchTrainInfoById(int id);

        int DeleteBranchTrainInfoByMo_TypeInfo(int mo_Type);

        /// <summary>
        /// Deletes by transact instead of by id, covering every matching record.
        /// </summary>
        int DeleteBranchTrainInfoByTransactInfo(int transact);

        Model.BranchTrainInfo GetBranchTrainInfoById(int id);

        IList<Model.BranchTrainInfo> GetBranchTrainInfoByMo_TypeInfo(int mo_Type);

        IList<Model.BranchTrainInfo> GetBranchTrainInfoByTransactInfo(int transact);

        IList<Model.BranchTrainInfo> GetBranchTrainInfos();

        IList<Model.BranchTrainInfo> GetBranchTrainInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BranchTrainInfo> GetBranchTrainInfoBySorted(BranchTrainInfoFields branchTrainInfoFields);

        IList<Model.BranchTrainInfo> GetBranchTrainInfoBySortedAndOrder(BranchTrainInfoFields branchTrainInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
