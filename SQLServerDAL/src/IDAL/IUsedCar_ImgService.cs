/*
 * Declares the data-access contract for Model.UsedCar_Img records: an imgUrl and intro tied to an
 * int usedCarBranch key. It has add and update overloads, delete and lookup by id or by that key,
 * and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCar_Img
    /// </summary>	
	public interface IUsedCar_ImgService
	{
	    #region  成员方法

        Model.UsedCar_Img AddUsedCar_Img(Model.UsedCar_Img usedCar_Img);

        /// <summary>
        /// Here usedCarBranch comes first, whereas IUsedCarImgInfoService puts its keys after
        /// imgUrl and intro.
        /// </summary>
        Model.UsedCar_Img AddUsedCar_Img(int usedCarBranch, string imgUrl, string intro);

        int UpdateUsedCar_Img(Model.UsedCar_Img usedCar_Img);

        int UpdateUsedCar_Img(int id, int usedCarBranch, string imgUrl, string intro);

        int DeleteUsedCar_ImgById(int id);

        int DeleteUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch);

        Model.UsedCar_Img GetUsedCar_ImgById(int id);

        IList<UsedCar_Img> GetUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch);

        IList<Model.UsedCar_Img> GetUsedCar_Imgs();

        IList<Model.UsedCar_Img> GetUsedCar_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.UsedCar_Img> GetUsedCar_ImgBySorted(UsedCar_ImgFields usedCar_ImgFields);

        IList<Model.UsedCar_Img> GetUsedCar_ImgBySortedAndOrder(UsedCar_ImgFields usedCar_ImgFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
