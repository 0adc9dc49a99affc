/*
 * Declares the data-access contract for Model.UsedCar_NewsInfo records: title, content, an
 * applyTime DateTime and an int usedCarBranch key that has its own bulk delete and filtered list.
 * Add and update come as whole-object and field-by-field overloads. There are also delete and
 * lookup by id, and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCar_NewsInfo
    /// </summary>	
	public interface IUsedCar_NewsInfoService
	{
	    #region  成员方法

        Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo);

        /// <summary>
        /// title and content are adjacent strings, so swapping them compiles. The signature matches
        /// the notice add overload field for field.
        /// </summary>
        Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(string title, string content, DateTime applyTime, int usedCarBranch);

        int UpdateUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo);

        int UpdateUsedCar_NewsInfo(int id, string title, string content, DateTime applyTime, int usedCarBranch);

        int DeleteUsedCar_NewsInfoById(int id);

        int DeleteUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch);

        Model.UsedCar_NewsInfo GetUsedCar_NewsInfoById(int id);

        IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch);

        IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfos();

        IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySorted(Model.UsedCar_NewsInfoFields usedCar_NewsInfoFields);

        IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySortedAndOrder(Model.UsedCar_NewsInfoFields usedCar_NewsInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
