/*
 * Declares the data-access contract for Dorlarel_PartTimeJobInfo records. It adds and updates
 * either from a model object or from thirteen field values. It deletes by id, has a delete and a
 * list read for each of two int keys, dorlarel and transact, and reads all records, a page with a
 * total count, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_PartTimeJobInfo
    /// </summary>	
	public interface IDorlarel_PartTimeJobInfoService
	{
	    #region  成员方法

        Model.Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(Model.Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo);

        /// <summary>
        /// String, Boolean and Int32 are the same types as string, bool and int, so an
        /// implementation may declare this signature with either spelling. Eight strings run in a
        /// row from linkMobile to hopeWage, so argument order must be checked by hand.
        /// </summary>
        Model.Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(String name, Boolean sex, Int32 age, String linkMobile, String linkTel, String school, String importantSkill, String hopeJob, String reason, String workTime, String hopeWage, Int32 dorlarel, Int32 transact);

        Int32 UpdateDorlarel_PartTimeJobInfo(Model.Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo);

        Int32 UpdateDorlarel_PartTimeJobInfo(Int32 id, String name, Boolean sex, Int32 age, String linkMobile, String linkTel, String school, String importantSkill, String hopeJob, String reason, String workTime, String hopeWage, Int32 dorlarel, Int32 transact);

        int DeleteDorlarel_PartTimeJobInfoById(int id);

        int DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo(int dorlarel);

        int DeleteDorlarel_PartTimeJobInfoByTransactInfo(int transact);

        Model.Dorlarel_PartTimeJobInfo GetDorlarel_PartTimeJobInfoById(int id);

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo(Int32 dorlarel);

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByTransactInfo(Int32 transact);

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfos();

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySorted(Model.Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields);

        IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySortedAndOrder(Model.Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
