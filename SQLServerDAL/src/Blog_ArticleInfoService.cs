/*
 * Maps blog articles to and from SQL Server through named stored procedures, and every public
 * method builds a SqlParameter array and hands it to DBHelper. Inserts read the new key back as a
 * scalar, updates and deletes return DBHelper.ExecuteCommand's result, and reads turn each
 * DataTable row into a Blog_ArticleInfo. On every read, the admin and article-type ids stored in a
 * row are resolved into full objects through Mo_AdminInfoService and Blog_ArticleTypeInfoService.
 * A list query therefore also costs two further lookups per row. The class keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    ///<summary>
    /// 数据访问类:Blog_ArticleInfoService
    ///</summary>
    public class Blog_ArticleInfoService:IBlog_ArticleInfoService
    {
   
        /// <summary>
        /// 增加一个Blog_ArticleInfo实体信息
        /// </summary>
        /// <param name="blog_ArticleInfo">以Blog_ArticleInfo提供须添加数据</param>
        /// <returns>返回是否添加成功及主键值</returns>
        public Blog_ArticleInfo AddBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo)
        {
            // The procedure takes the related admin and article type as ids, so Mo_Admin and
            // Blog_ArticleType must be set on the entity; a null in either throws
            // NullReferenceException while the parameter array is built, before any database call.
            string procedure = "AddBlog_ArticleInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@title",blog_ArticleInfo.Title),
			new SqlParameter("@content",blog_ArticleInfo.Content),
			new SqlParameter("@mo_Admin",blog_ArticleInfo.Mo_Admin.Id),
			new SqlParameter("@blog_ArticleType",blog_ArticleInfo.Blog_ArticleType.Id),
			new SqlParameter("@clickCount",blog_ArticleInfo.ClickCount),
			new SqlParameter("@applyTime",blog_ArticleInfo.ApplyTime)				
					      };
			// The scalar returned by the insert is taken as the new primary key and is converted
			// to text and parsed, so a null result throws NullReferenceException and non-integer
			// text throws FormatException; on success the same object passed in is returned with
			// its Id filled.
			object obj = DBHelper.GetScalar(procedure, parameters);
            blog_ArticleInfo.Id = int.Parse(obj.ToString());
            return blog_ArticleInfo;
        }

        /// <summary>
        /// 增加一个Blog_ArticleInfo实体信息
        /// </summary>
        /// <param name="title">Blog_ArticleInfo的title属性</param>
        ///<param name="content">Blog_ArticleInfo的content属性</param>
        ///<param name="mo_Admin">Blog_ArticleInfo的mo_Admin属性</param>
        ///<param name="blog_ArticleType">Blog_ArticleInfo的blog_ArticleType属性</param>
        ///<param name="clickCount">Blog_ArticleInfo的clickCount属性</param>
        ///<param name="applyTime">Blog_ArticleInfo的applyTime属性</param>
        /// <returns>返回是否添加成功及主键值</returns>
        public Blog_ArticleInfo AddBlog_ArticleInfo(string title,  string content,  int mo_Admin,  int blog_ArticleType,  int clickCount,  DateTime applyTime)
        {
            // Raw ids are sent as given, and nothing here checks that the admin or article type
            // exists before the insert runs.
            string procedure = "AddBlog_ArticleInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@title",title),
			new SqlParameter("@content",content),
			new SqlParameter("@mo_Admin",mo_Admin),
			new SqlParameter("@blog_ArticleType",blog_ArticleType),
			new SqlParameter("@clickCount",clickCount),
			new SqlParameter("@applyTime",applyTime)				
					      };
			// The returned entity is assembled before the insert: the admin and type objects are
			// fetched by id first, so those two lookups run even if the insert then fails, and
			// they are not wrapped in any shared transaction here.
			Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            blog_ArticleInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById(blog_ArticleType);
            blog_ArticleInfo.Title = title;
            blog_ArticleInfo.Content = content;
            blog_ArticleInfo.ClickCount = clickCount;
            blog_ArticleInfo.ApplyTime = applyTime;
			// Key handling matches the entity overload: the scalar is parsed as int and stored as
			// Id on the object built above.
			object obj = DBHelper.GetScalar(procedure, parameters);
            blog_ArticleInfo.Id = int.Parse(obj.ToString());
            return blog_ArticleInfo;
        }
        
		/// <summary>
        /// 更新一个Blog_ArticleInfo实体信息
        /// </summary>
		/// <param name="blog_ArticleInfo">以Blog_ArticleInfo提供须更新数据</param>
		/// <returns>返回受影响的行数</returns>
        public int UpdateBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo)
        {
            // Mo_Admin.Id and Blog_ArticleType.Id are read, so both references must be non-null;
            // Id selects which row the procedure changes.
            string procedure = "UpdateBlog_ArticleInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@id",blog_ArticleInfo.Id),
			new SqlParameter("@title",blog_ArticleInfo.Title),
			new SqlParameter("@content",blog_ArticleInfo.Content),
			new SqlParameter("@mo_Admin",blog_ArticleInfo.Mo_Admin.Id),
			new SqlParameter("@blog_ArticleType",blog_ArticleInfo.Blog_ArticleType.Id),
			new SqlParameter("@clickCount",blog_ArticleInfo.ClickCount),
			new SqlParameter("@applyTime",blog_ArticleInfo.ApplyTime)						
					      };
			int result = DBHelper.ExecuteCommand(procedure, parameters);			
			return result;
        }
        
		/// <summary>
        /// 更新一个Blog_ArticleInfo实体信息
        /// </summary>
		/// <param name="id">Blog_ArticleInfo的id属性</param>
        ///<param name="title">Blog_ArticleInfo的title属性</param>
        ///<param name="content">Blog_ArticleInfo的content属性</param>
        ///<param name="mo_Admin">Blog_ArticleInfo的mo_Admin属性</param>
        ///<param name="blog_ArticleType">Blog_ArticleInfo的blog_ArticleType属性</param>
        ///<param name="clickCount">Blog_ArticleInfo的clickCount属性</param>
        ///<param name="applyTime">Blog_ArticleInfo的applyTime属性</param>
		/// <returns>返回受影响的行数</returns>
        public int UpdateBlog_ArticleInfo(int id,  string title,  string content,  int mo_Admin,  int blog_ArticleType,  int clickCount,  DateTime applyTime)
        {
            // Uses the same procedure and parameter names as the entity overload but takes the
            // values straight from the arguments, so no related objects have to be loaded first.
            string procedure = "UpdateBlog_ArticleInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@id",id),
			new SqlParameter("@title",title),
			new SqlParameter("@content",content),
			new SqlParameter("@mo_Admin",mo_Admin),
			new SqlParameter("@blog_ArticleType",blog_ArticleType),
			new SqlParameter("@clickCount",clickCount),
			new SqlParameter("@applyTime",applyTime)						
					      };
			int result = DBHelper.ExecuteCommand(procedure, parameters);			
			return result;
        }
        
        /// <summary>
        /// 按主键删除一个Blog_ArticleInfo实体信息
        /// </summary>
        /// <param name="id">被删除Blog_ArticleInfo信息的主键</param>
        /// <returns>返回是否成功</returns>
        public int DeleteBlog_ArticleInfoById(int id)
        {
            // Removes one article by primary key and returns DBHelper.ExecuteCommand's result
            // unchanged.
            string procedure = "DeleteBlog_ArticleInfoById";
			SqlParameter[] parameters= {
					new SqlParameter("@id",id)};
			int result = DBHelper.ExecuteCommand(procedure, parameters);
			return result;
        }

		/// <summary>
		/// Deletes by the admin id column rather than the primary key, so one call can remove every
		/// article that references that admin; the ExecuteCommand result is returned as is.
		/// </summary>
		public int DeleteBlog_ArticleInfoByMo_AdminInfo(int mo_Admin)
        {
            string procedure = "DeleteBlog_ArticleInfoByMo_AdminInfo";
			SqlParameter[] parameters= {
					new SqlParameter("@mo_Admin",mo_Admin)};
			int result = DBHelper.ExecuteCommand(procedure, parameters);
			return result;
        }
        
		/// <summary>
		/// Works like the admin variant but matches on the article type id, so all articles of that
		/// type are targeted.
		/// </summary>
		public int DeleteBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType)
        {
            string procedure = "DeleteBlog_ArticleInfoByBlog_ArticleTypeInfo";
			SqlParameter[] parameters= {
					new SqlParameter("@blog_ArticleType",blog_ArticleType)};
			int result = DBHelper.ExecuteCommand(procedure, parameters);
			return result;
        }
        
		/// <summary>
        /// 按主键获到一个Blog_ArticleInfo实体信息
        /// </summary>
        /// <param name="id">Blog_ArticleInfo的id属性</param>
		/// <returns>返回一个Blog_ArticleInfo实体信息</returns>
        public Blog_ArticleInfo GetBlog_ArticleInfoById(int id)
        {
            // Looks up one article; an empty result table yields null rather than an exception,
            // and if more rows come back only the first is used.
            string procedure = "GetBlog_ArticleInfoById";
			SqlParameter[] parameters= {
																new SqlParameter("@id",id)					                                  };
            DataTable table = DBHelper.GetTable(procedure, parameters);            
            if (table.Rows.Count == 0)
            { return null; }
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            // Related objects are resolved by separate service calls from the ids stored in the
            // row, so the returned entity carries full admin and type objects, not bare ids.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            DataRow row = table.Rows[0];
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            			// Each column is cast directly, so a database NULL in any of them throws
            			// InvalidCastException, and the column names must match those the
            			// procedure returns.
            			blog_ArticleInfo.Id = (int)row["id"];
			blog_ArticleInfo.Title = (string)row["title"];
			blog_ArticleInfo.Content = (string)row["content"];
			blog_ArticleInfo.ClickCount = (int)row["clickCount"];
			blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
            return blog_ArticleInfo;
        }

		/// <summary>
		/// Returns every article whose mo_Admin column matches the given id; no match gives an
		/// empty list, never null.
		/// </summary>
		public IList<Blog_ArticleInfo> GetBlog_ArticleInfoByMo_AdminInfo(int mo_Admin)
        {
            string procedure = "GetBlog_ArticleInfoByMo_AdminInfo";
			SqlParameter[] parameters= {
																new SqlParameter("@mo_Admin",mo_Admin)					                                  };
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            // The two helper services are created once per call and reused for every row in the
            // loop.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            // Each row triggers two extra lookups, so 10 rows mean 1 list query plus 10 admin and
            // 10 type lookups, 21 database calls in all.
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            return blog_ArticleInfoList;
        }
        
		/// <summary>
		/// Mirrors the admin-filtered query but filters on blog_ArticleType, and the same two
		/// lookups per row apply.
		/// </summary>
		public IList<Blog_ArticleInfo> GetBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType)
        {
            string procedure = "GetBlog_ArticleInfoByBlog_ArticleTypeInfo";
			SqlParameter[] parameters= {
																new SqlParameter("@blog_ArticleType",blog_ArticleType)					                                  };
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            return blog_ArticleInfoList;
        }
        
        /// <summary>
        /// 获到全部Blog_ArticleInfo实体信息
        /// </summary>
        /// <returns>返回Blog_ArticleInfo实体列表</returns>
        public IList<Blog_ArticleInfo> GetBlog_ArticleInfos()
        {
            string procedure = "GetBlog_ArticleInfos";
			// An empty array is passed because this procedure takes no parameters.
			SqlParameter[] parameters=new SqlParameter[0];
						
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            // Rows are mapped in the same way as in the filtered queries, with two related lookups
            // per row.
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            return blog_ArticleInfoList;
        }
        
        /// <summary>
        /// 分页得到Blog_ArticleInfo列表信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="count">总记录数</param>
        /// <returns>返回该页的Blog_ArticleInfo实体列表</returns>
        public IList<Blog_ArticleInfo> GetBlog_ArticleInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // pageIndex and pageSize are forwarded without checks, so the procedure alone decides
            // how the page is cut and what out-of-range values return.
            string procedure = "GetBlog_ArticleInfoByPages";
            // This parameter is sent without a value and receives the total record count only
            // after the procedure runs, which is why its Int32 type and Output direction are set
            // explicitly.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName= "@count";
			paramCount.Direction = ParameterDirection.Output ;
			SqlParameter[] parameters= { 
                        new SqlParameter("@pageIndex",pageIndex),
                        new SqlParameter("@pageSize",pageSize),
                        paramCount                 };

            // paramCount must stay at index 2 of the array, because the total is read back from
            // parameters[2] after the rows are mapped.
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            // The total can be read only after GetTable has executed the procedure; its value is
            // converted to text and parsed, so an unset output value makes this throw instead of
            // returning.
            count = int.Parse(parameters[2].Value.ToString());          
			return blog_ArticleInfoList;
        }
        
        /// <summary>
        /// 按指定字段排序得到Blog_ArticleInfo列表信息
        /// </summary>
        /// <param name="blog_ArticleInfoFields">排序字段</param>
        /// <returns>返回排序后的Blog_ArticleInfo实体列表</returns>
        public IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySorted(Blog_ArticleInfoFields blog_ArticleInfoFields)
        {
            // The enum is sent as its member name through ToString, not as its numeric value, so
            // the procedure must recognise each name in Blog_ArticleInfoFields, and renaming a
            // member changes the text sent.
            string procedure = "GetBlog_ArticleInfoBySorted";
			SqlParameter[] parameters= {
				new SqlParameter("@orderField",blog_ArticleInfoFields.ToString()) };
			
			DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            return blog_ArticleInfoList;
        }
        
        /// <summary>
        /// 按指定字段及升降序得到Blog_ArticleInfo列表信息
        /// </summary>
        /// <param name="blog_ArticleInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">升降序</param>
        /// <returns>返回排序后的Blog_ArticleInfo实体列表</returns>
        public IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySortedAndOrder(Blog_ArticleInfoFields blog_ArticleInfoFields,SortOrderEnum sortOrderEnum)
        {
            // The sort field and the sort direction both travel as enum member names; the
            // direction goes under the parameter name @SortOrderEnum, which the procedure must
            // declare with that name.
            string procedure = "GetBlog_ArticleInfoBySortedAndOrder";
			SqlParameter[] parameters= {
				new SqlParameter("@orderField",blog_ArticleInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			
			DataTable table = DBHelper.GetTable(procedure, parameters);
            List<Blog_ArticleInfo> blog_ArticleInfoList = new List<Blog_ArticleInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            Blog_ArticleTypeInfoService blog_ArticleTypeInfoService =
                new Blog_ArticleTypeInfoService();
            // The mapping loop is the same as in the other list methods, including the per-row
            // admin and type lookups.
            foreach (DataRow row in table.Rows)
            {
            Blog_ArticleInfo blog_ArticleInfo = new Blog_ArticleInfo();
            blog_ArticleInfo.Mo_Admin = 
                mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            blog_ArticleInfo.Blog_ArticleType = 
                blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById((int)row["blog_ArticleType"]);
            				blog_ArticleInfo.Id = (int)row["id"];
				blog_ArticleInfo.Title = (string)row["title"];
				blog_ArticleInfo.Content = (string)row["content"];
				blog_ArticleInfo.ClickCount = (int)row["clickCount"];
				blog_ArticleInfo.ApplyTime = (DateTime)row["applyTime"];
                blog_ArticleInfoList.Add(blog_ArticleInfo);
            }
            return blog_ArticleInfoList;
        }
        
	}
 }
