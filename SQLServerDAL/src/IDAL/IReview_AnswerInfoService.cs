/*
 * Declares the data-access contract for Review_AnswerInfo rows, each holding a review key, an
 * answer, content and an applyTime. Rows can be added or updated as objects or field values,
 * deleted or read by id or by review, and listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Review_AnswerInfo
    /// </summary>	
	public interface IReview_AnswerInfoService
	{
	    #region  成员方法

        Review_AnswerInfo AddReview_AnswerInfo(Review_AnswerInfo review_AnswerInfo);

        Review_AnswerInfo AddReview_AnswerInfo(int review, string answer, string content, DateTime applyTime);

        int UpdateReview_AnswerInfo(Review_AnswerInfo review_AnswerInfo);

        int UpdateReview_AnswerInfo(int id, int review, string answer, string content, DateTime applyTime);

        int DeleteReview_AnswerInfoById(int id);

        /// <summary>
        /// Takes the same review int that the field-wise add and update accept, and removes by that
        /// key rather than by id.
        /// </summary>
        int DeleteReview_AnswerInfoByBlog_Article_ReviewInfo(int review);

        Review_AnswerInfo GetReview_AnswerInfoById(int id);

        IList<Review_AnswerInfo> GetReview_AnswerInfoByBlog_Article_ReviewInfo(int review);

        IList<Review_AnswerInfo> GetReview_AnswerInfos();

        IList<Review_AnswerInfo> GetReview_AnswerInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Review_AnswerInfo> GetReview_AnswerInfoBySorted(Review_AnswerInfoFields review_AnswerInfoFields);

        IList<Review_AnswerInfo> GetReview_AnswerInfoBySortedAndOrder(Review_AnswerInfoFields review_AnswerInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
