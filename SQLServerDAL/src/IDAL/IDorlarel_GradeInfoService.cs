/*
 * Declares the data-access contract for Dorlarel_GradeInfo records: add, update and delete them,
 * and read one by int id, all of them, one page with a total count, or a list sorted by a chosen
 * field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_GradeInfo
    /// </summary>	
	public interface IDorlarel_GradeInfoService
	{
	    #region  成员方法

        Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo);

        /// <summary>
        /// Takes only the grade name and no id, so any id on the returned object comes from the
        /// implementation.
        /// </summary>
        Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(string gradeName);

        int UpdateDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo);

        int UpdateDorlarel_GradeInfo(int id, string gradeName);

        int DeleteDorlarel_GradeInfoById(int id);

        Model.Dorlarel_GradeInfo GetDorlarel_GradeInfoById(int id);

        IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfos();

        IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySorted(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields);

        IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySortedAndOrder(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
