/*
 * Declares the data-access contract for Model.UsedCar_EvaluateInfo records. Each record holds
 * descriptive strings (type, producer, brand, series, carType, licenseTagYear, workHowLong,
 * linkMen, linkTel) and four int keys: province, city, area and usedCarBranch. Each key has a bulk
 * delete and a filtered list. Add and update come as whole-object and field-by-field overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCar_EvaluateInfo
    /// </summary>	
	public interface IUsedCar_EvaluateInfoService
	{
	    #region  成员方法

        Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo);

        /// <summary>
        /// brand and series are strings here, while IUsedCarInfoService takes carBrand and
        /// carSeries as ints, so values do not pass between the two without conversion. Nine
        /// strings lead the list, so order mistakes compile silently.
        /// </summary>
        Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch);

        int UpdateUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo);

        int UpdateUsedCar_EvaluateInfo(int id, string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch);

        int DeleteUsedCar_EvaluateInfoById(int id);

        int DeleteUsedCar_EvaluateInfoByProvinceInfo(int province);

        int DeleteUsedCar_EvaluateInfoByCityInfo(int city);

        int DeleteUsedCar_EvaluateInfoByAreaInfo(int area);

        int DeleteUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch);

        Model.UsedCar_EvaluateInfo GetUsedCar_EvaluateInfoById(int id);

        /// <summary>
        /// The fully qualified System.Collections.Generic.IList is the same type that the other
        /// interfaces write as IList.
        /// </summary>
        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByProvinceInfo(int province);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByCityInfo(int city);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByAreaInfo(int area);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfos();

        /// <summary>
        /// count is an out parameter, so an implementation must assign it before returning
        /// normally, and callers read the total from the same call as the page.
        /// </summary>
        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySorted(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields);

        System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySortedAndOrder(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
