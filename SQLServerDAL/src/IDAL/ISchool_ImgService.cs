/*
 * Declares the data-access contract for School_Img rows, which pair a school key with an img
 * string and an intro text. It offers add, update, delete and read by id or school, plus full,
 * paged and sorted listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：School_Img
    /// </summary>	
	public interface ISchool_ImgService
	{
	    #region  成员方法

        Model.School_Img AddSchool_Img(Model.School_Img school_Img);

        Model.School_Img AddSchool_Img(int school, string img, string intro);

        int UpdateSchool_Img(Model.School_Img school_Img);

        int UpdateSchool_Img(int id, int school, string img, string intro);

        int DeleteSchool_ImgById(int id);

        /// <summary>
        /// Removes by the school key rather than a single id; it is the counterpart of
        /// GetSchool_ImgBySchoolBranchInfo below.
        /// </summary>
        int DeleteSchool_ImgBySchoolBranchInfo(int school);

        Model.School_Img GetSchool_ImgById(int id);

        IList<Model.School_Img> GetSchool_ImgBySchoolBranchInfo(int school);

        IList<Model.School_Img> GetSchool_Imgs();

        IList<Model.School_Img> GetSchool_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.School_Img> GetSchool_ImgBySorted(Model.School_ImgFields school_ImgFields);

        IList<Model.School_Img> GetSchool_ImgBySortedAndOrder(Model.School_ImgFields school_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
