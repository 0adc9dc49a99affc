/*
 * Maps Blog_FriendPolicyInfo objects to and from SQL Server by calling one stored procedure per
 * operation through DBHelper. Each method builds a SqlParameter array whose names must match the
 * parameters the procedure declares. Inserts use GetScalar, updates and deletes use
 * ExecuteCommand, and reads use GetTable. Reads turn every DataRow into a model: id and Mo_Admin
 * are copied as plain ints, and the Mo_AdminFriend column is resolved into a full object through
 * Mo_AdminInfoService. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using Model;
using System.Collections.Generic;
namespace SQLServerDAL
{
    /// <summary>
    /// Blog_FriendPolicyInfoService
    /// </summary>
    public class Blog_FriendPolicyInfoService : IDAL.IBlog_FriendPolicyInfoService
    {
        /// <summary>
        /// Inserts the given model, writes the new key back into it and returns that same instance.
        /// Mo_AdminFriend must be set because only its Id is sent; a null reference there throws
        /// before the database is reached.
        /// </summary>
        public Model.Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(Model.Blog_FriendPolicyInfo blog_FriendPolicyInfo)
        {
            var procedureName = "AddBlog_FriendPolicyInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@Mo_Admin", blog_FriendPolicyInfo.Mo_Admin) ,
                new SqlParameter("@Mo_AdminFriend", blog_FriendPolicyInfo.Mo_AdminFriend.Id) 
            };
            
            // The procedure is expected to select the new row's id as its first value; GetScalar
            // hands that back as an object.
            var id = DBHelper.GetScalar(procedureName, parameters);
            // The key is read through its text, so any numeric type works; int.Parse throws if the
            // text is not an integer, and by then the procedure has already run.
            blog_FriendPolicyInfo.Id = int.Parse(id.ToString());
            
            return blog_FriendPolicyInfo;
        }
        
        /// <summary>
        /// Does the same insert from raw ids. The returned model is built locally from the
        /// arguments instead of being read back, and Mo_AdminFriend is looked up as a full object.
        /// </summary>
        public Model.Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(int mo_Admin, int mo_AdminFriend)
        {
            var procedureName = "AddBlog_FriendPolicyInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@Mo_Admin", mo_Admin) ,
                new SqlParameter("@Mo_AdminFriend", mo_AdminFriend) 
            };
            
            // The friend lookup runs before the insert, and its outcome does not stop the insert
            // from being sent.
            Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById(mo_AdminFriend);
            blog_FriendPolicyInfo.Mo_Admin = mo_Admin;
            
            var id = DBHelper.GetScalar(procedureName, parameters);
            blog_FriendPolicyInfo.Id = int.Parse(id.ToString());
            
            return blog_FriendPolicyInfo;
        }
        
        /// <summary>
        /// Writes the Mo_Admin and friend columns for the row identified by Id and returns the
        /// count that DBHelper.ExecuteCommand reports. As with the add, only Mo_AdminFriend.Id is
        /// sent, so that object must not be null.
        /// </summary>
        public int UpdateBlog_FriendPolicyInfo(Model.Blog_FriendPolicyInfo blog_FriendPolicyInfo)
        {
            var procedureName = "UpdateBlog_FriendPolicyInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", blog_FriendPolicyInfo.Id) ,
                new SqlParameter("@Mo_Admin", blog_FriendPolicyInfo.Mo_Admin) ,
                new SqlParameter("@Mo_AdminFriend", blog_FriendPolicyInfo.Mo_AdminFriend.Id) 
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// Does the same update from raw ids; no friend lookup is needed because only the count is
        /// returned.
        /// </summary>
        public int UpdateBlog_FriendPolicyInfo(int id, int mo_Admin, int mo_AdminFriend)
        {
            var procedureName = "UpdateBlog_FriendPolicyInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id) ,
                new SqlParameter("@Mo_Admin", mo_Admin) ,
                new SqlParameter("@Mo_AdminFriend", mo_AdminFriend) 
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        public int DeleteBlog_FriendPolicyInfoById(int id)
        {
            var procedureName = "DeleteBlog_FriendPolicyInfoById";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        public int DeleteBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend)
        {
            var procedureName = "DeleteBlog_FriendPolicyInfoByMo_AdminInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@Mo_AdminFriend", mo_AdminFriend)
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// Returns null when no row matches, so callers must check the result before using it. If
        /// the procedure returns several rows, only the first is read.
        /// </summary>
        public Model.Blog_FriendPolicyInfo GetBlog_FriendPolicyInfoById(int id)
        {
            var procedureName = "GetBlog_FriendPolicyInfoById";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            DataRow dr = dt.Rows[0];
            // Each column is cast straight to int. A NULL in the table arrives as DBNull, and the
            // cast then throws InvalidCastException.
            blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
            blog_FriendPolicyInfo.Id = (int)dr["id"];
            blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
            return blog_FriendPolicyInfo;
        }
        
        /// <summary>
        /// Lists every row matched on the friend id. One Mo_AdminInfoService instance is shared
        /// across the loop, but each row still makes its own GetMo_AdminInfoById call; 50 rows mean
        /// 50 lookups on top of the list query.
        /// </summary>
        public IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend)
        {
            var procedureName = "GetBlog_FriendPolicyInfoByMo_AdminInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@Mo_AdminFriend", mo_AdminFriend)
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            // An empty table yields an empty list, never null.
            List<Blog_FriendPolicyInfo> list = new List<Blog_FriendPolicyInfo>();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
                blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
                blog_FriendPolicyInfo.Id = (int)dr["id"];
                blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
                list.Add(blog_FriendPolicyInfo);
            }
            return list;
        }
        
        /// <summary>
        /// Reads every row through the same mapping used by the other list methods.
        /// </summary>
        public IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfos()
        {
            var procedureName = "GetBlog_FriendPolicyInfos";
            
            var parameters = new SqlParameter[]
            {
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Blog_FriendPolicyInfo> list = new List<Blog_FriendPolicyInfo>();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
                blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
                blog_FriendPolicyInfo.Id = (int)dr["id"];
                blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
                list.Add(blog_FriendPolicyInfo);
            }
            return list;
        }
        
        /// <summary>
        /// Fetches one page and reports the total through count. The procedure decides how
        /// pageIndex and pageSize select rows, so whether the first page is 0 or 1 is settled
        /// there.
        /// </summary>
        public IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByPages(int pageIndex, int pageSize, out int count)
        {
            var procedureName = "GetBlog_FriendPolicyInfoByPages";
            
            // The count parameter is built by hand because it carries no input value. With
            // Direction set to Output, ADO.NET copies the procedure's value into Value once the
            // command has executed.
            var countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex) ,
                new SqlParameter("@pageSize", pageSize) ,
                countParam
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Blog_FriendPolicyInfo> list = new List<Blog_FriendPolicyInfo>();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
                blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
                blog_FriendPolicyInfo.Id = (int)dr["id"];
                blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
                list.Add(blog_FriendPolicyInfo);
            }
            // The output is read only after GetTable has run, when Value has been filled. Index 2
            // must stay in step with countParam's position in the array; if the procedure never
            // sets it, the parse fails.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        
        public IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySorted(Model.Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields)
        {
            var procedureName = "GetBlog_FriendPolicyInfoBySorted";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField", blog_FriendPolicyInfoFields.ToString())
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Blog_FriendPolicyInfo> list = new List<Blog_FriendPolicyInfo>();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
                blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
                blog_FriendPolicyInfo.Id = (int)dr["id"];
                blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
                list.Add(blog_FriendPolicyInfo);
            }
            return list;
        }
        
        public IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySortedAndOrder(Model.Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            var procedureName = "GetBlog_FriendPolicyInfoBySortedAndOrder";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField", blog_FriendPolicyInfoFields.ToString()) ,
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Blog_FriendPolicyInfo> list = new List<Blog_FriendPolicyInfo>();
            Mo_AdminInfoService db = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Blog_FriendPolicyInfo blog_FriendPolicyInfo = new Blog_FriendPolicyInfo();
                blog_FriendPolicyInfo.Mo_AdminFriend = db.GetMo_AdminInfoById((int)dr["Mo_AdminFriend"]);
                blog_FriendPolicyInfo.Id = (int)dr["id"];
                blog_FriendPolicyInfo.Mo_Admin = (int)dr["Mo_Admin"];
                list.Add(blog_FriendPolicyInfo);
            }
            return list;
        }
    }
}
