/*
 * Declares data access for OperationInfo records with a type string and an intro string. Add and
 * update take an object or the fields, delete and get work by id, and records can be listed whole,
 * by page, or sorted on an OperationInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：OperationInfo
    /// </summary>	
	public interface IOperationInfoService
	{
	    #region  成员方法

        OperationInfo AddOperationInfo(OperationInfo operationInfo);

        /// <summary>
        /// The parameter named type is a plain string, not a .NET Type, and it comes before intro.
        /// </summary>
        OperationInfo AddOperationInfo(string type, string intro);

        int UpdateOperationInfo(OperationInfo operationInfo);

        int UpdateOperationInfo(int id, string type, string intro);

        int DeleteOperationInfoById(int id);

        OperationInfo GetOperationInfoById(int id);

        IList<OperationInfo> GetOperationInfos();

        /// <summary>
        /// count is an out parameter, so any implementation must assign it before returning
        /// normally.
        /// </summary>
        IList<OperationInfo> GetOperationInfoByPages(int pageIndex, int pageSize, out int count);

        IList<OperationInfo> GetOperationInfoBySorted(OperationInfoFields operationInfoFields);

        IList<OperationInfo> GetOperationInfoBySortedAndOrder(OperationInfoFields operationInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
