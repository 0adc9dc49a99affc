/*
 * Maps answers to article reviews between Review_AnswerInfo entities and the database, passing
 * each operation to DBHelper as a command name plus a SqlParameter array. Inserts go through
 * GetScalar and read back a new id, updates and deletes go through ExecuteCommand and return its
 * integer, and reads go through GetTable and turn each DataRow into an entity. Each read also
 * turns the row's review column into a full review object through a Blog_Article_ReviewInfoService
 * created in that method, so a list read makes one extra lookup per row. The class has no fields,
 * so calls do not depend on each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// DAL hub(SqlServer 实现) Review_AnswerInfo 业务逻辑类。
    /// </summary>
    public class Review_AnswerInfoService : IReview_AnswerInfoService
    {
        /// <summary>
        /// SqlServer 系统增加 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="review_AnswerInfo">SqlServer 系统评论回复 Review_AnswerInfo实体。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体。</returns>
        public Review_AnswerInfo AddReview_AnswerInfo(Review_AnswerInfo review_AnswerInfo)
        {
        // The entity must already carry a non-null Review, because its Id fills @review; a null
        // Review throws NullReferenceException before any database call is made.
        string commandName = "AddReview_AnswerInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@review",review_AnswerInfo.Review.Id),
                    new SqlParameter("@answer",review_AnswerInfo.Answer),
                    new SqlParameter("@content",review_AnswerInfo.Content),
                    new SqlParameter("@applyTime",review_AnswerInfo.ApplyTime)
			};
			// The single value from GetScalar is taken as the new record's id; every other field
			// of the passed entity stays as the caller set it.
			object returnValue = DBHelper.GetScalar(commandName, parameters);
			// The scalar is converted through its text, so a boxed 42 becomes "42" and then Id 42.
			// A null result throws NullReferenceException and non-integer text throws
			// FormatException, and either way Id is left unchanged. The same instance is returned,
			// so the caller's object is updated in place.
			review_AnswerInfo.Id = int.Parse(returnValue.ToString());
			return review_AnswerInfo;

        }
        /// <summary>
        /// SqlServer 系统增加 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="review">SqlServer 系统评论 blog_Article_ReviewInfo。</param>
        /// <param name="answer">SqlServer 系统回复。</param>
        /// <param name="content">SqlServer 系统内容。</param>
        /// <param name="applyTime">SqlServer 系统申请时间。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体。</returns>
        public Review_AnswerInfo AddReview_AnswerInfo(int review, string answer, string content, DateTime applyTime)
        {
        // Unlike the entity overload, this one takes the review as a bare id and builds the
        // returned entity itself.
        string commandName = "AddReview_AnswerInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@review",review),
                    new SqlParameter("@answer",answer),
                    new SqlParameter("@content",content),
                    new SqlParameter("@applyTime",applyTime)
			};
            Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
			// The related review is loaded before the insert runs, so the returned entity holds
			// whatever GetBlog_Article_ReviewInfoById gives for this id at that moment.
			Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById(review);
            review_AnswerInfo.Answer = answer;
            review_AnswerInfo.Content = content;
            review_AnswerInfo.ApplyTime = applyTime;
			// The insert happens only after the entity is filled, so if the review lookup throws,
			// nothing is written.
			object returnValue = DBHelper.GetScalar(commandName, parameters);
			review_AnswerInfo.Id = int.Parse(returnValue.ToString());
			return review_AnswerInfo;

        }

        /// <summary>
        /// SqlServer 更新 SqlServer 系统评论回复 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="review_AnswerInfo">SqlServer 系统评论回复 Review_AnswerInfo实体。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateReview_AnswerInfo(Review_AnswerInfo review_AnswerInfo)
        {
            // All five fields are sent, so the row matched by @id takes every value from the
            // entity; Review must be non-null here as well.
            string commandName = "UpdateReview_AnswerInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",review_AnswerInfo.Id),
                    new SqlParameter("@review",review_AnswerInfo.Review.Id),
                    new SqlParameter("@answer",review_AnswerInfo.Answer),
                    new SqlParameter("@content",review_AnswerInfo.Content),
                    new SqlParameter("@applyTime",review_AnswerInfo.ApplyTime)
			};
			// The integer from ExecuteCommand is passed back unchanged as the affected row count
			// given in the summary; 0 tells the caller that no row had this id.
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;

        }

        /// <summary>
        /// SqlServer 更新 SqlServer 系统评论回复 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="id">系统评论回复id。</param>
        /// <param name="review">SqlServer 系统评论 blog_Article_ReviewInfo。</param>
        /// <param name="answer">SqlServer 系统回复。</param>
        /// <param name="content">SqlServer 系统内容。</param>
        /// <param name="applyTime">SqlServer 系统申请时间。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateReview_AnswerInfo(int id, int review, string answer, string content, DateTime applyTime)
        {
            string commandName = "UpdateReview_AnswerInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id),
                    new SqlParameter("@review",review),
                    new SqlParameter("@answer",answer),
                    new SqlParameter("@content",content),
                    new SqlParameter("@applyTime",applyTime)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;


        }
        /// <summary>
        /// SqlServer 根据 id 删除 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="id">系统评论回复id。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteReview_AnswerInfoById(int id)
        {
            // Removes by the answer's own id, while the next method removes by review id.
            string commandName ="DeleteReview_AnswerInfoById";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;
        }
        /// <summary>
        /// SqlServer 根据 review 删除 Review_AnswerInfo 记录。
        /// </summary>
        /// <param name="review">SqlServer 系统评论 blog_Article_ReviewInfo。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteReview_AnswerInfoByBlog_Article_ReviewInfo(int review)
        {
            // Matching on the review column instead of id means one call can remove several
            // answers, so the returned count can exceed 1.
            string commandName ="DeleteReview_AnswerInfoByBlog_Article_ReviewInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@review",review)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;
        }

        /// <summary>
        /// SqlServer：根据 id 查询 SqlServer 系统评论回复 Review_AnswerInfo。
        /// </summary>
        /// <param name="id">系统评论回复id。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体。</returns>
        public Review_AnswerInfo GetReview_AnswerInfoById(int id)
        {
            string commandName = "GetReview_AnswerInfoById";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id)
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// An empty table means no record has this id, and the method returns null instead of
			// throwing, so callers must check the result.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
			    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
 			 	// Only the first row is mapped; any further rows in the table are ignored.
 			 	DataRow row = dt.Rows[0];
                // These casts unbox directly: review and id must hold int and applyTime must hold
                // DateTime, and a DBNull in any column, answer and content included, throws
                // InvalidCastException.
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    return review_AnswerInfo;
			}

        }
        /// <summary>
        /// SqlServer：根据 review 查询 SqlServer 系统评论回复 Review_AnswerInfo。
        /// </summary>
        /// <param name="review">SqlServer 系统评论 blog_Article_ReviewInfo。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体列表。</returns>
		public IList<Review_AnswerInfo> GetReview_AnswerInfoByBlog_Article_ReviewInfo(int review)
		{
            string commandName = "GetReview_AnswerInfoByBlog_Article_ReviewInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@review",review)
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// When the table has no rows the loop never runs and an empty list is returned, not
			// null.
			List<Review_AnswerInfo> review_AnswerInfos = new List<Review_AnswerInfo>();
		    // One service instance serves the whole loop, but each row still makes its own review
		    // lookup, so ten rows mean ten extra lookups.
		    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    review_AnswerInfos.Add(review_AnswerInfo);
			}
			return review_AnswerInfos;
 
		}

        /// <summary>
        /// SqlServer：查询 SqlServer 系统评论回复 Review_AnswerInfo 列表。
        /// </summary>
		/// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体列表。</returns>
		public IList<Review_AnswerInfo> GetReview_AnswerInfos()
		{
		    string commandName = "GetReview_AnswerInfos";
			// The empty array keeps the DBHelper call the same shape as in the filtered reads.
			SqlParameter[] parameters =
			{
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Review_AnswerInfo> review_AnswerInfos = new List<Review_AnswerInfo>();
		    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    review_AnswerInfos.Add(review_AnswerInfo);
			}
			return review_AnswerInfos;
 
        }
        /// <summary>
        /// SqlServer：查询 SqlServer 系统评论回复 Review_AnswerInfo 分页列表。
        /// </summary>
        /// <param name="pageIndex">页码。</param>
        /// <param name="pageSize">页容量。</param>
        /// <param name="count">总数量。</param>
		/// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体列表。</returns>
		public IList<Review_AnswerInfo> GetReview_AnswerInfoByPages(int pageIndex,int pageSize,out int count)
		{
		    string commandName = "GetReview_AnswerInfoByPages";
		    // @count is built by hand because it needs Output direction and Int32 type; the
		    // command supplies its value, not this method.
		    SqlParameter parameter = new SqlParameter();
		    parameter.DbType = DbType.Int32;
		    parameter.ParameterName = "@count";
		    parameter.Direction = ParameterDirection.Output;
			// @count is the third element, and the read after the loop fetches it as
			// parameters[2], so a parameter inserted before it would make that read pick up the
			// wrong value.
			SqlParameter[] parameters =
			{
                new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				parameter
			};
			// An output value is only available after GetTable has run the command, which is why
			// count is read after this call and not when the parameter is built.
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Review_AnswerInfo> review_AnswerInfos = new List<Review_AnswerInfo>();
		    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    review_AnswerInfos.Add(review_AnswerInfo);
			}
            // The output value is parsed through its text: a null Value throws
            // NullReferenceException, and DBNull.Value turns into an empty string that int.Parse
            // rejects with FormatException.
            count = int.Parse(parameters[2].Value.ToString());
			return review_AnswerInfos;
 
        }
        /// <summary>
        /// SqlServer 根据排序字段查询 SqlServer 系统评论回复 Review_AnswerInfo 列表。
        /// </summary>
        /// <param name="review_AnswerInfoFields">排序字段，当多个字段排序时使用“_”间隔。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体列表。</returns>
        public IList<Review_AnswerInfo> GetReview_AnswerInfoBySorted(Review_AnswerInfoFields review_AnswerInfoFields)
		{

		    string commandName = "GetReview_AnswerInfoBySorted";
			// ToString sends the enum member's name as text, so renaming a member changes the sort
			// field the database receives.
			SqlParameter[] parameters =
			{
			    new SqlParameter("@orderField",review_AnswerInfoFields.ToString())
            };
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Review_AnswerInfo> review_AnswerInfos = new List<Review_AnswerInfo>();
		    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    review_AnswerInfos.Add(review_AnswerInfo);
			}
			return review_AnswerInfos;
 
        }
        /// <summary>
        /// SqlServer 根据排序字段、排序方式查询 SqlServer 系统评论回复 Review_AnswerInfo 列表。
        /// </summary>
        /// <param name="review_AnswerInfoFields">排序字段，当多个字段排序时使用“_”间隔。</param>
        /// <param name="sortOrderEnum">升序、降序。</param>
        /// <returns>SqlServer 系统评论回复 Review_AnswerInfo实体列表。</returns>
        public IList<Review_AnswerInfo> GetReview_AnswerInfoBySortedAndOrder(Review_AnswerInfoFields review_AnswerInfoFields, SortOrderEnum sortOrderEnum)
		{

		    string commandName = "GetReview_AnswerInfoBySortedAndOrder";
			// Both enums are sent as member names; the direction parameter is named
			// @SortOrderEnum, and that exact name has to match what the command expects.
			SqlParameter[] parameters =
			{
			    new SqlParameter("@orderField",review_AnswerInfoFields.ToString()),
			    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			// Rows are mapped the same way as in the other list reads, so the list keeps the row
			// order returned by the command.
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Review_AnswerInfo> review_AnswerInfos = new List<Review_AnswerInfo>();
		    Blog_Article_ReviewInfoService blog_Article_ReviewInfoService = new Blog_Article_ReviewInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Review_AnswerInfo review_AnswerInfo = new Review_AnswerInfo();
                review_AnswerInfo.Review = blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById((int)row["review"]);
                review_AnswerInfo.Id =(int)row["id"];
                review_AnswerInfo.Answer =(string)row["answer"];
                review_AnswerInfo.Content =(string)row["content"];
                review_AnswerInfo.ApplyTime =(DateTime)row["applyTime"];
			    review_AnswerInfos.Add(review_AnswerInfo);
			}
			return review_AnswerInfos;
 
        }
    }
}
