/*
 * Moves review records for album images between SQL Server stored procedures and
 * Model.Blog_Album_Img_ReviewInfo objects. Each method names a stored procedure, builds a
 * SqlParameter array whose names must match that procedure's parameters, and passes both to
 * DBHelper. Inserts read the new id back through GetScalar, updates and deletes return whatever
 * int ExecuteCommand yields, and reads load a DataTable through GetTable. Every read turns each
 * row into a model and resolves the blog_Album_Img and Mo_Admin key columns into full objects
 * through Blog_Album_ImgInfoService and Mo_AdminInfoService. The class keeps no state between
 * calls, so methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields. Every method creates whatever helper services it needs, so an instance can be
    /// shared or discarded freely.
    /// </summary>
    public class Blog_Album_Img_ReviewInfoService :IBlog_Album_Img_ReviewInfoService
    {
        /// <summary>
        /// Inserts from a populated model and returns that same instance with Id filled in.
        /// Blog_Album_Img and Mo_Admin must be non-null, because only their Id values are sent and
        /// reading them from null throws before any database call.
        /// </summary>
        public Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo)
        {           		   
        	string procName = "AddBlog_Album_Img_ReviewInfo";
        	// The admin key goes out as "@Mo_Admin" with that capitalisation, the same name every
        	// other method here uses.
        	SqlParameter[] parameters = {
								    	 new SqlParameter("@review", blog_Album_Img_ReviewInfo.Review)
								    	 ,
new SqlParameter("@blog_Album_Img", blog_Album_Img_ReviewInfo.Blog_Album_Img.Id)
,
new SqlParameter("@Mo_Admin", blog_Album_Img_ReviewInfo.Mo_Admin.Id)
,
new SqlParameter("@applyTime", blog_Album_Img_ReviewInfo.ApplyTime)

								        };
            // The procedure must return the new key as its scalar result. A null result would make
            // the ToString call below throw, and nothing would write the Id.
            object id = DBHelper.GetScalar(procName, parameters);
            // The scalar goes through text before parsing. A returned value of 42 becomes "42" and
            // then 42, but text that is not a plain integer makes int.Parse throw after the row is
            // already inserted.
            blog_Album_Img_ReviewInfo.Id = int.Parse(id.ToString());
        	return blog_Album_Img_ReviewInfo;
        }
        
        /// <summary>
        /// Insert overload taking raw keys. Unlike the model overload, it builds a fresh model and
        /// loads both related objects so the caller gets a fully populated result.
        /// </summary>
        public Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(string review,int blog_Album_Img,int mo_Admin,DateTime applyTime)
        {           		   
        	string procName = "AddBlog_Album_Img_ReviewInfo";
            SqlParameter[] parameters = {
								    	 new SqlParameter("@review", review)
								    	 ,
new SqlParameter("@blog_Album_Img", blog_Album_Img)
,
new SqlParameter("@Mo_Admin", mo_Admin)
,
new SqlParameter("@applyTime", applyTime)

								        };	
			Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();

			// Both lookups run before the insert. If either lookup throws, no review row is
			// written.
			blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById(blog_Album_Img);
			blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById(mo_Admin);
			blog_Album_Img_ReviewInfo.Review = review;
			blog_Album_Img_ReviewInfo.ApplyTime = applyTime;

			// Same procedure and parameter shape as the model overload, so both overloads insert
			// identical rows for identical values.
			object id = DBHelper.GetScalar(procName, parameters);
            blog_Album_Img_ReviewInfo.Id = int.Parse(id.ToString());
        	return blog_Album_Img_ReviewInfo;
        }
        
        /// <summary>
        /// Updates the row whose key is the model's Id and returns ExecuteCommand's result. As with
        /// the insert, Blog_Album_Img and Mo_Admin must be non-null because only their Id values
        /// are sent.
        /// </summary>
        public int UpdateBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo)
        {
        	string procName = "UpdateBlog_Album_Img_ReviewInfo";
        	SqlParameter[] parameters = {
								    	 		 new SqlParameter("@id",blog_Album_Img_ReviewInfo.Id)
								    	 		 ,
new SqlParameter("@review",blog_Album_Img_ReviewInfo.Review)
,
new SqlParameter("@blog_Album_Img",blog_Album_Img_ReviewInfo.Blog_Album_Img.Id)
,
new SqlParameter("@Mo_Admin",blog_Album_Img_ReviewInfo.Mo_Admin.Id)
,
new SqlParameter("@applyTime",blog_Album_Img_ReviewInfo.ApplyTime)

								    	        };   		   
        	return  DBHelper.ExecuteCommand(procName,parameters);
        }
        
        /// <summary>
        /// Update overload taking raw keys. It sends them as given and does no lookups, so it costs
        /// one database call.
        /// </summary>
        public int UpdateBlog_Album_Img_ReviewInfo(int id, string review,int blog_Album_Img,int mo_Admin,DateTime applyTime)
        {
        	string procName = "UpdateBlog_Album_Img_ReviewInfo";
            SqlParameter[] parameters = {
								    	 	     					 new SqlParameter("@id",id)
								    	 		     					 ,
new SqlParameter("@review",review)
,
new SqlParameter("@blog_Album_Img",blog_Album_Img)
,
new SqlParameter("@Mo_Admin",mo_Admin)
,
new SqlParameter("@applyTime",applyTime)

								    	        };
								    		
        	return  DBHelper.ExecuteCommand(procName,parameters);
        }
        
		/// <summary>
		/// Removes a single review by its own key.
		/// </summary>
		public int DeleteBlog_Album_Img_ReviewInfoById(int id)
        {
        	string procName = "DeleteBlog_Album_Img_ReviewInfoById";
            SqlParameter[] parameters = {
								    	 		 new SqlParameter("@id",id)
								    	        };		
        	return  DBHelper.ExecuteCommand(procName,parameters);
        }
						/// <summary>
						/// Removes every review tied to one image key in one call, rather than one
						/// call per review.
						/// </summary>
						public int DeleteBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img)
        {
        	string procName = "DeleteBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo";
            SqlParameter[] parameters = {
								    	 		 new SqlParameter("@blog_Album_Img",blog_Album_Img)
								    	        };		
        	return  DBHelper.ExecuteCommand(procName,parameters);
        }
						/// <summary>
						/// Removes every review recorded under one admin key.
						/// </summary>
						public int DeleteBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {
        	string procName = "DeleteBlog_Album_Img_ReviewInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
								    	 		 new SqlParameter("@Mo_Admin",mo_Admin)
								    	        };		
        	return  DBHelper.ExecuteCommand(procName,parameters);
        }
        		
        /// <summary>
        /// Returns null when the procedure yields no rows. Otherwise it builds the model from the
        /// first row only.
        /// </summary>
        public Model.Blog_Album_Img_ReviewInfo GetBlog_Album_Img_ReviewInfoById(int id)
        {        	
        	Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = null;
        	string procName = "GetBlog_Album_Img_ReviewInfoById";
            SqlParameter[] parameters = {
								    	  new SqlParameter("@id", id)
								    	        };
			
			// Each column read below uses a direct cast. An int or DateTime column holding a
			// different type, or a DBNull in any column, throws InvalidCastException instead of
			// producing a default.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			if(dt.Rows.Count == 0)
			    return null;
            blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
            Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
            Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                        // Each related object is fetched by a separate service call, so one review
                        // read makes three database calls in total.
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

            }
            return blog_Album_Img_ReviewInfo;
        }
        /// <summary>
        /// Returns an empty list, never null, when the image has no reviews. Rows keep the order
        /// the procedure returns them in.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img)
        {        	
        	string procName = "GetBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo";
            SqlParameter[] parameters = {
								    	  new SqlParameter("@blog_Album_Img", blog_Album_Img)
								    	        };
			
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			// The helper services are created once, outside the loop, and reused for every row.
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			// Each row triggers two extra lookups. Ten reviews therefore cost one table query plus
			// twenty lookup calls.
			foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
 
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
            }
            return blog_Album_Img_ReviewInfoList;
        }
        /// <summary>
        /// Same row-to-model mapping as the image query, but filtered by the admin key. It also
        /// returns an empty list when nothing matches.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {        	
        	string procName = "GetBlog_Album_Img_ReviewInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
								    	  new SqlParameter("@Mo_Admin", mo_Admin)
								    	        };
			
			// GetTable runs before any lookup, so the related objects are read in separate calls
			// after the review rows are loaded.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
 
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
            }
            return blog_Album_Img_ReviewInfoList;
        }
        
        /// <summary>
        /// Loads every review. The empty parameter array still goes to GetTable, so the procedure
        /// must take no parameters.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfos()
        {
            string procName = "GetBlog_Album_Img_ReviewInfos";
			SqlParameter[] parameters = {
								        };
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			// Lookup cost grows with the whole table here: two calls per stored review.
			foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
 
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
            }
            return blog_Album_Img_ReviewInfoList;
        }
        /// <summary>
        /// Returns one page of reviews and reports a total through count. How pageIndex is numbered
        /// and what count totals are decided by the procedure, not here.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetBlog_Album_Img_ReviewInfoByPages";
			// The third entry has no value and is marked as an output, so the procedure can fill
			// @count.
			SqlParameter[] parameters = {
								                new SqlParameter("@pageIndex", pageIndex),
                    							new SqlParameter("@pageSize", pageSize),			
												new SqlParameter()
												{
												    DbType = DbType.Int32,
												    ParameterName = "@count",
												    Direction = ParameterDirection.Output
												}
								        };

			// GetTable must complete before @count is read. Output parameter values are only set
			// once the command has run.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
			}
			
			// Reads the output by array position 2. Reordering or inserting entries in the array
			// above would read the wrong parameter. The procedure must also assign @count, or the
			// parse here throws.
			count = int.Parse(parameters[2].Value.ToString());
			return blog_Album_Img_ReviewInfoList;
        }
        
        /// <summary>
        /// Sends the enum member's name, as produced by ToString, as the sort column. The procedure
        /// is responsible for mapping that name to a column.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySorted(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields)
        {
            string procName = "GetBlog_Album_Img_ReviewInfoBySorted";
			SqlParameter[] parameters = {
								                new SqlParameter("@orderField", blog_Album_Img_ReviewInfoFields.ToString())
								        };
			// Sorting happens inside the procedure. The loop only maps rows and adds them in the
			// order received.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
 
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
            }
            return blog_Album_Img_ReviewInfoList;
        }
        
        /// <summary>
        /// Sends both the field name and the sort direction as enum member names. The procedure
        /// applies them, and the result keeps the procedure's row order.
        /// </summary>
        public IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySortedAndOrder(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields,SortOrderEnum sortOrderEnum)
        {
            string procName = "GetBlog_Album_Img_ReviewInfoBySortedAndOrder";
			SqlParameter[] parameters = {
								                new SqlParameter("@orderField", blog_Album_Img_ReviewInfoFields.ToString()),
												new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
								        };
			// Same row mapping and per-row lookups as the other list reads. An empty result gives
			// an empty list.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			IList<Model.Blog_Album_Img_ReviewInfo> blog_Album_Img_ReviewInfoList = new List<Model.Blog_Album_Img_ReviewInfo>();
			Blog_Album_ImgInfoService iBlog_Album_Img = new Blog_Album_ImgInfoService();
			Mo_AdminInfoService iMo_Admin = new Mo_AdminInfoService();
			foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo = new Model.Blog_Album_Img_ReviewInfo();
 
                        blog_Album_Img_ReviewInfo.Blog_Album_Img = iBlog_Album_Img.GetBlog_Album_ImgInfoById((int)dr["blog_Album_Img"]);
                blog_Album_Img_ReviewInfo.Mo_Admin = iMo_Admin.GetMo_AdminInfoById((int)dr["Mo_Admin"]);
blog_Album_Img_ReviewInfo.Id = (int)dr["id"];
blog_Album_Img_ReviewInfo.Review = (string)dr["review"];
blog_Album_Img_ReviewInfo.ApplyTime = (DateTime)dr["applyTime"];

				blog_Album_Img_ReviewInfoList.Add(blog_Album_Img_ReviewInfo);
            }
            return blog_Album_Img_ReviewInfoList;
        }
    }
}
