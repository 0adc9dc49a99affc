/*
 * Exposes Review_AnswerInfo records through static methods that pass their arguments straight to
 * one shared IReview_AnswerInfoService, created from CommonFactory.CreateFactory() when the type
 * is first initialized. Validation, paging rules and error handling all belong to that service,
 * because these methods neither change inputs nor wrap results.
 */
using System;
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class Review_AnswerInfoManager
    {
        /// <summary>
        /// Must stay above the service field, because static initializers run in the order they are
        /// written. If the two were swapped, the service would be created from a null factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

        private static IReview_AnswerInfoService review_AnswerInfoService = factory.CreateReview_AnswerInfoService();

        public static Model.Review_AnswerInfo AddReview_AnswerInfo(Model.Review_AnswerInfo review_AnswerInfo)
        {
            return review_AnswerInfoService.AddReview_AnswerInfo(review_AnswerInfo);
        }

        /// <summary>
        /// The int review comes first, and then answer and content, two strings side by side.
        /// Swapping those two strings still compiles but stores the text in the wrong fields.
        /// </summary>
        public static Model.Review_AnswerInfo AddReview_AnswerInfo(int review, string answer, string content, System.DateTime applyTime)
        {
            return review_AnswerInfoService.AddReview_AnswerInfo(review, answer, content, applyTime);
        }

        public static int UpdateReview_AnswerInfo(Model.Review_AnswerInfo review_AnswerInfo)
        {
            return review_AnswerInfoService.UpdateReview_AnswerInfo(review_AnswerInfo);
        }

        /// <summary>
        /// The id comes first, followed by the same four values in the same order as the Add
        /// overload.
        /// </summary>
        public static int UpdateReview_AnswerInfo(int id, int review, string answer, string content, System.DateTime applyTime)
        {
            return review_AnswerInfoService.UpdateReview_AnswerInfo(id, review, answer, content, applyTime);
        }

        public static int DeleteReview_AnswerInfoById(int id)
        {
            return review_AnswerInfoService.DeleteReview_AnswerInfoById(id);
        }
        /// <summary>
        /// Removes by the review key alone. The int result comes from the service unchanged.
        /// </summary>
        public static int DeleteReview_AnswerInfoByBlog_Article_ReviewInfo(int review)
        {
            return review_AnswerInfoService.DeleteReview_AnswerInfoByBlog_Article_ReviewInfo(review);
        }

        public static Model.Review_AnswerInfo GetReview_AnswerInfoById(int id)
        {
            return review_AnswerInfoService.GetReview_AnswerInfoById(id);
        }
        public static IList<Model.Review_AnswerInfo> GetReview_AnswerInfoByBlog_Article_ReviewInfo(int review)
        {
            return review_AnswerInfoService.GetReview_AnswerInfoByBlog_Article_ReviewInfo(review);
        }
        public static IList<Model.Review_AnswerInfo> GetReview_AnswerInfos()
        {
            return review_AnswerInfoService.GetReview_AnswerInfos();
        }
        /// <summary>
        /// The count value is set only by the service. This method adds no limits to pageIndex or
        /// pageSize.
        /// </summary>
        public static IList<Model.Review_AnswerInfo> GetReview_AnswerInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return review_AnswerInfoService.GetReview_AnswerInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.Review_AnswerInfo> GetReview_AnswerInfoBySorted(Model.Review_AnswerInfoFields review_AnswerInfoFields)
        {
            return review_AnswerInfoService.GetReview_AnswerInfoBySorted(review_AnswerInfoFields);
        }
        public static IList<Model.Review_AnswerInfo> GetReview_AnswerInfoBySortedAndOrder(Model.Review_AnswerInfoFields review_AnswerInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return review_AnswerInfoService.GetReview_AnswerInfoBySortedAndOrder(review_AnswerInfoFields, sortOrderEnum);
        }
    }
}
