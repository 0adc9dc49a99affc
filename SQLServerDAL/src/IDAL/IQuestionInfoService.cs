/*
 * Declares the data-access contract for QuestionInfo rows, which store a branch name, address,
 * applicant details, question text and four int keys: province, city, mo_Type and transact. Each
 * key has a matching bulk delete and filtered read. These sit alongside the id-based, full, paged
 * and sorted operations shared by the other interfaces in this namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：QuestionInfo
    /// </summary>	
	public interface IQuestionInfoService
	{
	    #region  成员方法

        Model.QuestionInfo AddQuestionInfo(Model.QuestionInfo questionInfo);

        /// <summary>
        /// Field-wise add taking the nine column values and no id. The matching update takes the
        /// same nine after an id.
        /// </summary>
        Model.QuestionInfo AddQuestionInfo(string branchName, int province, int city, string address, string applyPerson, string applyEmail, string question, int mo_Type, int transact);

        int UpdateQuestionInfo(Model.QuestionInfo questionInfo);

        int UpdateQuestionInfo(int id, string branchName, int province, int city, string address, string applyPerson, string applyEmail, string question, int mo_Type, int transact);

        int DeleteQuestionInfoById(int id);

        int DeleteQuestionInfoByProvinceInfo(int province);

        int DeleteQuestionInfoByCityInfo(int city);

        int DeleteQuestionInfoByMo_TypeInfo(int mo_Type);

        int DeleteQuestionInfoByTransactInfo(int transact);

        Model.QuestionInfo GetQuestionInfoById(int id);

        IList<Model.QuestionInfo> GetQuestionInfoByProvinceInfo(int province);

        IList<Model.QuestionInfo> GetQuestionInfoByCityInfo(int city);

        IList<Model.QuestionInfo> GetQuestionInfoByMo_TypeInfo(int mo_Type);

        IList<Model.QuestionInfo> GetQuestionInfoByTransactInfo(int transact);

        IList<Model.QuestionInfo> GetQuestionInfos();

        /// <summary>
        /// The page list is returned and count is handed back separately. Being out, count must be
        /// set by any implementation before a normal return.
        /// </summary>
        IList<Model.QuestionInfo> GetQuestionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.QuestionInfo> GetQuestionInfoBySorted(Model.QuestionInfoFields questionInfoFields);

        IList<Model.QuestionInfo> GetQuestionInfoBySortedAndOrder(Model.QuestionInfoFields questionInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
