/*
 * Moves image records of blog albums between the database and Blog_Album_ImgInfo entities by
 * calling named stored procedures through DBHelper with arrays of SqlParameter. Writes send the
 * related album and admin as integer ids, while reads turn each DataTable row back into an entity
 * and resolve those two ids into full objects through Blog_AlbumInfoService and
 * Mo_AdminInfoService, one lookup each per row. Insert methods take the new row id from the scalar
 * the procedure returns and set it on the entity. Update and delete methods hand back
 * DBHelper.ExecuteCommand's integer unchanged. The class keeps no state between calls, and methods
 * that build entities create their own service instances.
 */
using System;
using System.Data;
using System.Collections.Generic;
using IDAL;  
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// Implements the IBlog_Album_ImgInfoService contract; it declares no fields, so a new instance
    /// can be created wherever one is needed without sharing anything.
    /// </summary>
    public class Blog_Album_ImgInfoService : IBlog_Album_ImgInfoService
    {


        #region 添加方法
		/// <summary>
		/// 添加一个实体
		/// </summary>
		/// <param name="blog_Album_ImgInfo">Blog_Album_ImgInfo实体类</param>
		public Blog_Album_ImgInfo AddBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo)
        {
            // Each procedure name and each "@..." parameter name in this class must match what is
            // declared in the database, or the call fails when it runs.
            string procName = "AddBlog_Album_ImgInfo";
			// Blog_Album and Mo_Admin must be set before this call, because their Id is read here
			// and a null reference throws before any database work starts.
			SqlParameter[] parameters ={
												new SqlParameter("@imgUrl", blog_Album_ImgInfo.ImgUrl),
															new SqlParameter("@blog_Album", blog_Album_ImgInfo.Blog_Album.Id),
															new SqlParameter("@intro", blog_Album_ImgInfo.Intro),
															new SqlParameter("@clickCount", blog_Album_ImgInfo.ClickCount),
															new SqlParameter("@mo_Admin", blog_Album_ImgInfo.Mo_Admin.Id)
											};
			// The procedure's scalar result is taken as the new row id: a scalar of 42 becomes
			// "42" and then 42. A null result, or one that is not an integer, throws here and
			// leaves Id unset.
			object o = DBHelper.GetScalar(procName, parameters);
			// The object that was passed in is changed in place and returned, so the caller's
			// reference gets the new Id as well.
			blog_Album_ImgInfo.Id = int.Parse(o.ToString());
            return blog_Album_ImgInfo;
        }


        /// <summary>
        /// 添加一个实体
        /// </summary>
        public Blog_Album_ImgInfo AddBlog_Album_ImgInfo(string imgUrl,int blog_Album,string intro,int clickCount,int mo_Admin)
        {
            string procName = "AddBlog_Album_ImgInfo";
			SqlParameter[] parameters ={
												new SqlParameter("@imgUrl", imgUrl),
															new SqlParameter("@blog_Album", blog_Album),
															new SqlParameter("@intro", intro),
															new SqlParameter("@clickCount", clickCount),
															new SqlParameter("@mo_Admin", mo_Admin)
											};
			// This overload takes raw ids and builds the entity itself, so the caller does not
			// need Blog_Album or Mo_Admin objects.
			Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			// The album and admin are loaded before the insert, which costs two extra database
			// reads but returns an entity carrying full related objects instead of bare ids.
			blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById(blog_Album);
			blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
			blog_Album_ImgInfo.ImgUrl = imgUrl;
			blog_Album_ImgInfo.Intro = intro;
			blog_Album_ImgInfo.ClickCount = clickCount;
			// The insert runs only after both lookups, so an exception in a lookup means nothing
			// is inserted.
			object o = DBHelper.GetScalar(procName, parameters);
			blog_Album_ImgInfo.Id = int.Parse(o.ToString());
            return blog_Album_ImgInfo;
        }
        #endregion

        #region 修改方法
        /// <summary>
        /// 修改一个实体
        /// </summary>
        /// <param name="blog_Album_ImgInfo">Blog_Album_ImgInfo实体类</param>
        public int UpdateBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo)
        {
            // @id chooses the row to change, and every other column is overwritten with the
            // entity's current values, so any field left unset is written as it is.
            string procName = "UpdateBlog_Album_ImgInfo";
			SqlParameter[] parameters ={
													
														new SqlParameter("@id", blog_Album_ImgInfo.Id),
														new SqlParameter("@imgUrl", blog_Album_ImgInfo.ImgUrl),
														new SqlParameter("@blog_Album", blog_Album_ImgInfo.Blog_Album.Id),
														new SqlParameter("@intro", blog_Album_ImgInfo.Intro),
														new SqlParameter("@clickCount", blog_Album_ImgInfo.ClickCount),
														new SqlParameter("@mo_Admin", blog_Album_ImgInfo.Mo_Admin.Id)
												};
			// The integer from ExecuteCommand is returned without any check; this method treats no
			// result as a failure.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }


        /// <summary>
        /// 修改一个实体
        /// </summary>
        public int UpdateBlog_Album_ImgInfo(int id,string imgUrl,int blog_Album,string intro,int clickCount,int mo_Admin)
        {
            // Same procedure as the entity overload, but takes plain ids and does no lookups, so
            // it costs a single database call.
            string procName = "UpdateBlog_Album_ImgInfo";
			SqlParameter[] parameters ={
													
														new SqlParameter("@id", id),
														new SqlParameter("@imgUrl", imgUrl),
														new SqlParameter("@blog_Album", blog_Album),
														new SqlParameter("@intro", intro),
														new SqlParameter("@clickCount", clickCount),
														new SqlParameter("@mo_Admin", mo_Admin)
												};
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }
        #endregion

        #region 删除方法
        /// <summary>
        /// 根据Id删除一个实体
        /// </summary>
        /// <param name="id">要删除的ID</param>
        public int DeleteBlog_Album_ImgInfoById(int id)
        {
            // Removes one image row by its id; the integer result from ExecuteCommand is passed
            // back as it is.
            string procName = "DeleteBlog_Album_ImgInfoById";
			SqlParameter[] parameters ={
				new SqlParameter("@id", id)
			};
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

		/// <summary>
		/// 根据Blog_AlbumInfo删除实体
		/// </summary>
		public int DeleteBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album)
        {
            // Removes every image row linked to the given album id in one procedure call.
            string procName = "DeleteBlog_Album_ImgInfoByBlog_AlbumInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@blog_Album", blog_Album)
			};
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }
		/// <summary>
		/// 根据Mo_AdminInfo删除实体
		/// </summary>
		public int DeleteBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin)
        {
            // Removes every image row linked to the given admin id in one procedure call.
            string procName = "DeleteBlog_Album_ImgInfoByMo_AdminInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@mo_Admin", mo_Admin)
			};
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        #endregion

        #region 查询方法
        /// <summary>
        /// 获取一个实体
        /// </summary>
        /// <param name="id">查询用字段</param>
        public Blog_Album_ImgInfo GetBlog_Album_ImgInfoById(int id)
        {
            string procName = "GetBlog_Album_ImgInfoById";
			SqlParameter[] parameters ={
				new SqlParameter("@id", id)
			};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			// An id with no matching row gives null rather than throwing; if several rows come
			// back, only the first is used.
			if (dt.Rows.Count == 0) return null;
			Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			DataRow row = dt.Rows[0];
			// Each of these lookups is a separate database call, so reading one image costs three
			// calls in all.
			blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
			blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
			// The direct casts need non-null columns of the right type; a DBNull in intro or
			// imgUrl, for example, throws InvalidCastException.
			blog_Album_ImgInfo.Id = (int)row["id"];
			blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
			blog_Album_ImgInfo.Intro = (string)row["intro"];
			blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
			return blog_Album_ImgInfo;
        }

        /// <summary>
        /// 通过Blog_AlbumInfo获取实体
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album)
        {
            string procName = "GetBlog_Album_ImgInfoByBlog_AlbumInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@blog_Album", blog_Album)
			};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			// The list is created before the loop, so a query with no rows returns an empty list,
			// not null.
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			// Each row triggers two more lookups: 10 images cost 1 query plus 20 lookups, 21
			// database calls in total. The same album id is fetched again for every row that
			// shares it.
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            return blog_Album_ImgInfos;
        }

        /// <summary>
        /// 通过Mo_AdminInfo获取实体
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin)
        {
            // Same mapping as the album query, filtered by the admin id instead.
            string procName = "GetBlog_Album_ImgInfoByMo_AdminInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@mo_Admin", mo_Admin)
			};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            return blog_Album_ImgInfos;
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfos()
        {
            string procName = "GetBlog_Album_ImgInfos";
			// An empty parameter array is still passed, because DBHelper.GetTable takes one on
			// every call.
			SqlParameter[] parameters ={
			};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            return blog_Album_ImgInfos;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetBlog_Album_ImgInfoByPages";
            // An output parameter carries no value to infer its type from, so DbType is set to
            // Int32 explicitly.
            SqlParameter outParam = new SqlParameter();
            outParam.DbType = DbType.Int32;
            outParam.ParameterName = "@count";
            // Output direction lets the procedure write its count back into this parameter object,
            // which is read after the call.
            outParam.Direction = ParameterDirection.Output;
            SqlParameter[] parameters ={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				outParam
			};
			// Only the rows returned for the requested page are mapped; the number of records
			// across all pages arrives separately through @count.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            // parameters[2] is outParam because of its position in the array, so reordering that
            // array breaks this line. If the procedure leaves @count unset, the value converts to
            // an empty string or null and int.Parse throws after all rows have been mapped.
            count = int.Parse(parameters[2].Value.ToString());
            return blog_Album_ImgInfos;
        }

        /// <summary>
        /// 排序获取数据列表
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySorted(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields)
        {
            // The order field is sent as the enum member's name, not its numeric value, so each
            // member name of Blog_Album_ImgInfoFields must be a column name the procedure accepts.
            string procName = "GetBlog_Album_ImgInfoBySorted";
			SqlParameter[] parameters ={
													new SqlParameter("@orderField",blog_Album_ImgInfoFields.ToString())
												};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            return blog_Album_ImgInfos;
        }
        /// <summary>
        /// 排序获取数据列表
        /// </summary>
        public IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySortedAndOrder(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both the field and the direction are sent as enum member names; the procedure
            // receives the text of the SortOrderEnum member and has to recognise it.
            string procName = "GetBlog_Album_ImgInfoBySortedAndOrder";
			SqlParameter[] parameters ={
													new SqlParameter("@orderField",blog_Album_ImgInfoFields.ToString()),
														new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
												};
			// Rows are mapped in the order the procedure returns them, so the sort requested above
			// is kept in the returned list.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Blog_Album_ImgInfo> blog_Album_ImgInfos = new List<Blog_Album_ImgInfo>();
			Blog_AlbumInfoService blog_AlbumInfoService = new Blog_AlbumInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
            {
                Blog_Album_ImgInfo blog_Album_ImgInfo = new Blog_Album_ImgInfo();
				blog_Album_ImgInfo.Blog_Album = blog_AlbumInfoService.GetBlog_AlbumInfoById((int)row["blog_Album"]);
				blog_Album_ImgInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				blog_Album_ImgInfo.Id = (int)row["id"];
				blog_Album_ImgInfo.ImgUrl = (string)row["imgUrl"];
				blog_Album_ImgInfo.Intro = (string)row["intro"];
				blog_Album_ImgInfo.ClickCount = (int)row["clickCount"];
				blog_Album_ImgInfos.Add(blog_Album_ImgInfo);
            }
            return blog_Album_ImgInfos;
        }
        #endregion
    }
}
