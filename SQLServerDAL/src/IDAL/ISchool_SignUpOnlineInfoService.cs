/*
 * Declares the data-access contract for School_SignUpOnlineInfo rows: linkMen, linkType and
 * wantClass strings, a bool sex, a signTime, a bool isTrans and a school key. It covers add and
 * update by object or by fields, delete and read by id or school, and full, paged and sorted
 * listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：School_SignUpOnlineInfo
    /// </summary>	
	public interface ISchool_SignUpOnlineInfoService
	{
	    #region  成员方法

        Model.School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(Model.School_SignUpOnlineInfo school_SignUpOnlineInfo);

        /// <summary>
        /// Two bool parameters, sex and isTrans, appear in this list. A positional call that swaps
        /// them still compiles, so named arguments keep them distinct.
        /// </summary>
        Model.School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school);

        int UpdateSchool_SignUpOnlineInfo(Model.School_SignUpOnlineInfo school_SignUpOnlineInfo);

        int UpdateSchool_SignUpOnlineInfo(int id, string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school);

        int DeleteSchool_SignUpOnlineInfoById(int id);

        int DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo(int school);

        Model.School_SignUpOnlineInfo GetSchool_SignUpOnlineInfoById(int id);

        IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySchoolBranchInfo(int school);

        IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfos();

        IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySorted(Model.School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields);

        IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySortedAndOrder(Model.School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
