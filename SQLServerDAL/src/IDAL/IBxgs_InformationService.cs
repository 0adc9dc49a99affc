/*
 * Declares the data-access contract for Bxgs_Information records holding title, content and
 * replyTime. It offers add and update, delete and get by id, and full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_Information
    /// </summary>	
	public interface IBxgs_InformationService
	{
	    #region  成员方法

        Model.Bxgs_Information AddBxgs_Information(Model.Bxgs_Information bxgs_Information);

        /// <summary>
        /// replyTime is passed as a string here, not as a DateTime. Whatever format it needs is
        /// left to the implementing class.
        /// </summary>
        Model.Bxgs_Information AddBxgs_Information(string title, string content, string replyTime);

        int UpdateBxgs_Information(Model.Bxgs_Information bxgs_Information);

        int UpdateBxgs_Information(int id, string title, string content, string replyTime);

        int DeleteBxgs_InformationById(int id);

        Model.Bxgs_Information GetBxgs_InformationById(int id);

        IList<Model.Bxgs_Information> GetBxgs_Informations();

        IList<Model.Bxgs_Information> GetBxgs_InformationByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Bxgs_Information> GetBxgs_InformationBySorted(Bxgs_InformationFields bxgs_InformationFields);

        IList<Model.Bxgs_Information> GetBxgs_InformationBySortedAndOrder(Bxgs_InformationFields bxgs_InformationFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
