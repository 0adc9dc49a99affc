/*
 * Runs named database commands for article review records and builds Blog_Article_ReviewInfo
 * objects that link to a full article object and a full admin object. Writes flatten those links
 * to their ids: the entity overloads read Blog_Article.Id and Mo_Admin.Id, while the primitive
 * overloads take the ids directly. Reads map each row's own columns and resolve the blog_Article
 * and mo_Admin columns through Blog_ArticleInfoService and Mo_AdminInfoService, which are created
 * inside each method. As a result every mapped row costs two further lookups. Deletes and lists
 * are offered by primary key, by article id and by admin id. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// Blog_Article_ReviewInfoService	/// </summary>
	public class Blog_Article_ReviewInfoService:IBlog_Article_ReviewInfoService
	{
		#region  BasicMethod
		  /// <summary>
        /// 增加一个
        /// </summary>
        public Model.Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo)
        {
            string commandText = "AddBlog_Article_ReviewInfo";
            // Blog_Article and Mo_Admin are dereferenced for their Id, so both must be set. A null
            // reference throws NullReferenceException before the database is reached.
            SqlParameter[] parameters = {
				new SqlParameter("@blog_Article", blog_Article_ReviewInfo.Blog_Article.Id),
				new SqlParameter("@content", blog_Article_ReviewInfo.Content),
				new SqlParameter("@mo_Admin", blog_Article_ReviewInfo.Mo_Admin.Id),
				new SqlParameter("@applyTime", blog_Article_ReviewInfo.ApplyTime)};
            object result = DBHelper.GetScalar(commandText, parameters);
            // The returned scalar is parsed as text into the new id, so a null result or
            // non-integer text throws. The caller's own instance is updated and returned.
            blog_Article_ReviewInfo.Id = int.Parse(result.ToString());
            return blog_Article_ReviewInfo;
        }
        /// <summary>
        /// 增加一个
        /// </summary>
        public Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(int blog_Article, string content, int mo_Admin, System.DateTime applyTime)
        {
            string commandText = "AddBlog_Article_ReviewInfo";

			SqlParameter[] parameters = {
				new SqlParameter("@blog_Article", blog_Article),
				new SqlParameter("@content", content),
				new SqlParameter("@mo_Admin", mo_Admin),
				new SqlParameter("@applyTime", applyTime)};

            // Besides the insert, this overload makes two lookup calls through fresh service
            // instances to fill the related objects. One call therefore issues three service calls
            // in all. Because the lookups come first, an exception in either one means the insert
            // never runs.
            Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Blog_Article_ReviewInfo();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            // Whatever the article lookup returns is stored as is. The admin lookup on the next
            // line works the same way.
            blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById(blog_Article);
            blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById(mo_Admin);
            blog_Article_ReviewInfo.Content = content;
            blog_Article_ReviewInfo.ApplyTime = applyTime;
            // The insert runs only after the model has been filled. Its id comes from the returned
            // scalar, parsed as in the entity overload.
            object result = DBHelper.GetScalar(commandText, parameters);
            blog_Article_ReviewInfo.Id = int.Parse(result.ToString());
            return blog_Article_ReviewInfo;
        }
		/// <summary>
		/// 更新一个
		/// </summary>		
		public int UpdateBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo)
		{
			string commandText ="UpdateBlog_Article_ReviewInfo";
			// The related objects contribute only their Id. No other field of the article or admin
			// is sent, and both must be non-null or a NullReferenceException is thrown here.
			SqlParameter[] parameters = {
					new SqlParameter("@id",blog_Article_ReviewInfo.Id),
			        new SqlParameter("@blog_Article",blog_Article_ReviewInfo.Blog_Article.Id),
			        new SqlParameter("@content",blog_Article_ReviewInfo.Content),
			        new SqlParameter("@mo_Admin",blog_Article_ReviewInfo.Mo_Admin.Id),
			        new SqlParameter("@applyTime",blog_Article_ReviewInfo.ApplyTime)};
            // DBHelper.ExecuteCommand's value is passed back unchanged to the caller.
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
		/// <summary>
		/// 更新一个
		/// </summary>		
		public int UpdateBlog_Article_ReviewInfo(int id,int blog_Article,string content,int mo_Admin,System.DateTime applyTime)
		{
			string commandText ="UpdateBlog_Article_ReviewInfo";
			// Same command and parameter names as the entity overload. The ids are taken as given,
			// with no lookup of the related records.
			SqlParameter[] parameters = {
					new SqlParameter("@id",id),
			        new SqlParameter("@blog_Article",blog_Article),
			        new SqlParameter("@content",content),
			        new SqlParameter("@mo_Admin",mo_Admin),
			        new SqlParameter("@applyTime",applyTime)};
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
		/// <summary>
		/// 根据主键删除一条数据	
		/// </summary>
		public int DeleteBlog_Article_ReviewInfoById(int id)
		{
					string commandText = "DeleteBlog_Article_ReviewInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)			};
            // Only the review's own id is sent as the key.
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
        /// <summary>
        /// 根据所属的文章的编号删除一条或多条数据
        /// </summary>
        public int DeleteBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article)
        {
            // The article id, not a review id, is the key sent here, so the call targets every
            // review of that article.
            string commandText = "DeleteBlog_Article_ReviewInfoByBlog_ArticleInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@blog_Article",blog_Article)			};
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
        }
        /// <summary>
        /// 根据所属的审核员的编号删除一条或多条数据
        /// </summary>
        public int DeleteBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {
            // Same pattern as the article delete, keyed on the admin id instead.
            string commandText = "DeleteBlog_Article_ReviewInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@mo_Admin",mo_Admin)			};
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
        }
		/// <summary>
		/// 根据指定字段，得到一条记录实体
		/// </summary>
		public  Model.Blog_Article_ReviewInfo GetBlog_Article_ReviewInfoById(int id)
		{
			string commandText = "GetBlog_Article_ReviewInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)			};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// Zero rows yields null, so callers must check for null. When several rows come back,
			// only the first is mapped.
			if (dt.Rows.Count == 0) {
				return null;
			}
			Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
            // Fresh service instances are created on each call. They are used only to turn the two
            // foreign-key columns into full objects.
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            DataRow dr = dt.Rows[0];
            // The foreign-key columns are cast to int before the lookup, so a DBNull in
            // blog_Article or mo_Admin throws InvalidCastException. The result of each lookup is
            // stored without any check.
            blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
            blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            blog_Article_ReviewInfo.Id = (int)dr["id"];
            blog_Article_ReviewInfo.Content = (string)dr["content"];
            // Direct casts mean content must be a non-null string and applyTime a non-null
            // datetime, or InvalidCastException is thrown.
            blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
	        return blog_Article_ReviewInfo;
        }
        /// <summary>
        /// 根据所属的文章的编号得到一个对象实体集合
        /// </summary>
        public System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article)
        {
            string commandText = "GetBlog_Article_ReviewInfoByBlog_ArticleInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@blog_Article",blog_Article)			};
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            // The list starts empty, so no matching rows give an empty list rather than null.
            IList<Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            // The two services are created once per call and reused for every row. Each row still
            // costs two lookups, so 25 reviews mean 50 further service calls after the one query.
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
                // Each row resolves its own article even though all rows here share the requested
                // article id. The same id is therefore looked up once per row.
                blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
                blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                blog_Article_ReviewInfo.Id = (int)dr["id"];
                blog_Article_ReviewInfo.Content = (string)dr["content"];
                blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
                blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
            }
            return blog_Article_ReviewInfoList;
        }
        /// <summary>
        /// 根据所属的审核员的编号得到一个对象实体集合
        /// </summary>
        public System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {
            string commandText = "GetBlog_Article_ReviewInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@mo_Admin",mo_Admin)			};
            // Filters on the admin id. The mapping below matches the article-filtered list column
            // for column.
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
                blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
                // As with the article list, every row repeats the admin lookup for the same
                // requested id.
                blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                blog_Article_ReviewInfo.Id = (int)dr["id"];
                blog_Article_ReviewInfo.Content = (string)dr["content"];
                blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
                blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
            }
            return blog_Article_ReviewInfoList;
        }
		/// <summary>
		/// 获得Blog_Article_ReviewInfo表中的所有记录
		/// </summary>		
		public  System.Collections.Generic.IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfos()
		{
			string commandText = "GetBlog_Article_ReviewInfos";
			// The empty parameter array is passed rather than null, and the command receives no
			// filter.
			SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			IList<Model.Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Model.Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
			// Mapping order per row: both lookups first, then the row's own columns. A cast
			// failure in any column aborts the whole list.
			foreach (DataRow dr in dt.Rows)
			{
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
		        blog_Article_ReviewInfo.Blog_Article=blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
		        blog_Article_ReviewInfo.Mo_Admin=mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
		        blog_Article_ReviewInfo.Id=(int)dr["id"];
		        blog_Article_ReviewInfo.Content=(string)dr["content"];
		        blog_Article_ReviewInfo.ApplyTime=(System.DateTime)dr["applyTime"];
		        blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
			}
			return blog_Article_ReviewInfoList;
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string commandText = "GetBlog_Article_ReviewInfoByPages";
            // The count parameter is built by hand because the name/value constructor leaves
            // Direction as Input. It has no value until the command has run.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;
            SqlParameter[] parameters ={
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize",pageSize),
                parameter};
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            // Only the rows of the requested page are mapped, so the lookup cost scales with
            // pageSize, not with the total count.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
                blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
                blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                blog_Article_ReviewInfo.Id = (int)dr["id"];
                blog_Article_ReviewInfo.Content = (string)dr["content"];
                blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
                blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
            }
            // parameters[2] must remain the @count output parameter. It is read after GetTable has
            // returned and parsed as text, so a DBNull value, whose text is empty, throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return blog_Article_ReviewInfoList;
        }
        /// <summary>
        /// 按指定字段排序
        /// </summary>
        public System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySorted(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields)
        {
            string commandText = "GetBlog_Article_ReviewInfoBySorted";
            // The enum member's name, not its number, is sent as @orderField. Renaming a member of
            // Blog_Article_ReviewInfoFields changes the text the database receives.
            SqlParameter[] parameters = { new SqlParameter("@orderField", blog_Article_ReviewInfoFields.ToString()) };

            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
                blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
                blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                blog_Article_ReviewInfo.Id = (int)dr["id"];
                blog_Article_ReviewInfo.Content = (string)dr["content"];
                blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
                blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
            }
            return blog_Article_ReviewInfoList;
        }

        /// <summary>
        /// 按指定字段和排序方式排序
        /// </summary>
        public System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySortedAndOrder(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string commandText = "GetBlog_Article_ReviewInfoBySortedAndOrder";
            // Both enums travel as their member names: the field in @orderField and the direction
            // in @SortOrderEnum.
            SqlParameter[] parameters = { 
                                            new SqlParameter("@orderField", blog_Article_ReviewInfoFields.ToString()) ,
                                            new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                        };
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_Article_ReviewInfo> blog_Article_ReviewInfoList = new List<Blog_Article_ReviewInfo>();
            Blog_ArticleInfoService blog_Article_ServiceInfo = new Blog_ArticleInfoService();
            Mo_AdminInfoService mo_Admin_ServiceInfo = new Mo_AdminInfoService();
            // The rows are mapped in the order returned, so the list keeps the sort the command
            // applied.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo = new Model.Blog_Article_ReviewInfo();
                blog_Article_ReviewInfo.Blog_Article = blog_Article_ServiceInfo.GetBlog_ArticleInfoById((int)dr["blog_Article"]);
                blog_Article_ReviewInfo.Mo_Admin = mo_Admin_ServiceInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                blog_Article_ReviewInfo.Id = (int)dr["id"];
                blog_Article_ReviewInfo.Content = (string)dr["content"];
                blog_Article_ReviewInfo.ApplyTime = (System.DateTime)dr["applyTime"];
                blog_Article_ReviewInfoList.Add(blog_Article_ReviewInfo);
            }
            return blog_Article_ReviewInfoList;
        }
		#endregion  BasicMethod
	}
}
