/*
 * Maps article-type records between SQL Server stored procedures and Model.Blog_ArticleTypeInfo
 * objects, implementing IBlog_ArticleTypeInfoService. Each method names a procedure and builds a
 * SqlParameter array whose names must match that procedure's parameters. It then hands both to the
 * static DBHelper, whose GetScalar, ExecuteCommand or GetTable call does the database work. Reads
 * turn each returned row into a new entity and fill MoAdmin by asking a Mo_AdminInfoService for
 * the admin whose id is in the row's moAdmin column. Writes flatten the entity back to ids, so
 * only MoAdmin.Id travels to the database, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// ÎÄÕÂÀàÐÍ·ÃÎÊ²ã Blog_ArticleTypeInfo
	/// </summary>
	public class Blog_ArticleTypeInfoService : IBlog_ArticleTypeInfoService
	{
		#region ·½·¨

        #region AddBlog_ArticleTypeInfo Ìí¼ÓÇø
        
        /// <summary>
		/// Ìí¼ÓÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="blog_ArticleTypeInfo">ÎÄÕÂÀàÐÍÊµÌåÀà</param>
		/// <returns>Ìí¼Ó³É¹¦µÄÊµÌå(º¬ÎÄÕÂÀàÐÍ±àºÅ)</returns>
		public Model.Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "AddBlog_ArticleTypeInfo";
			// Only the admin's Id is sent, so MoAdmin must be set on the entity; a null MoAdmin
			// throws NullReferenceException here, before any database call is made.
			SqlParameter[] Param =
			{
                new SqlParameter("@articleTypeName",blog_ArticleTypeInfo.ArticleTypeName),
                new SqlParameter("@moAdmin",blog_ArticleTypeInfo.MoAdmin.Id)
			};

			// Ö´ÐÐÉú³É
			object o = DBHelper.GetScalar(Sql, Param);

			// ½«Éú³ÉµÄÎÄÕÂÀàÐÍ±àºÅ£¬ÌîÈëÊµÌå
			blog_ArticleTypeInfo.Id = int.Parse(o.ToString());
			// The same instance that was passed in is returned, now carrying the new id; a scalar
			// of 42 becomes the text "42" and then Id 42, while a null scalar makes the
			// o.ToString() call above throw, so nothing is returned.
			return blog_ArticleTypeInfo;
		}

		/// <summary>
		/// Ìí¼ÓÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="articleTypeName">ÎÄÕÂÀàÐÍ</param>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>Ìí¼Ó³É¹¦µÄÊµÌå(º¬ÎÄÕÂÀàÐÍ±àºÅ)</returns>
		public Model.Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(string articleTypeName, int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "AddBlog_ArticleTypeInfo";
			// Parameters come straight from the arguments, so the procedure receives the admin id
			// unchanged whether or not an admin with that id exists.
			SqlParameter[] Param =
			{
                new SqlParameter("@articleTypeName",articleTypeName),
                new SqlParameter("@moAdmin",moAdmin)
			};

            // The returned entity is built from the arguments rather than read back from the
            // database, so it holds exactly what the caller passed plus the new id.
            Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // The admin lookup is a separate query that runs before the insert, so MoAdmin holds
            // whatever GetMo_AdminInfoById returns for this id at that moment.
            blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
            blog_ArticleTypeInfo.ArticleTypeName = articleTypeName;
            
            // Ö´ÐÐÉú³É
			object o = DBHelper.GetScalar(Sql, Param);

			// ½«Éú³ÉµÄÎÄÕÂÀàÐÍ±àºÅ£¬ÌîÈëÊµÌå
			blog_ArticleTypeInfo.Id = int.Parse(o.ToString());
			// Id is filled from the scalar in the same way as in the entity overload, with the
			// same failure when the scalar is null.
			return blog_ArticleTypeInfo;
		}

		#endregion

		#region UpdateBlog_ArticleTypeInfo ¸üÐÂÇø
		/// <summary>
		/// ¸üÐÂÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="blog_ArticleTypeInfo">ÎÄÕÂÀàÐÍÊµÌåÀà</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int UpdateBlog_ArticleTypeInfo(Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "UpdateBlog_ArticleTypeInfo";
			// The row is chosen by @id, and the name and MoAdmin.Id are always sent together, so a
			// caller changing only the name must still supply the current admin.
			SqlParameter[] Param =
			{
                new SqlParameter("@id",blog_ArticleTypeInfo.Id),
                new SqlParameter("@articleTypeName",blog_ArticleTypeInfo.ArticleTypeName),
                new SqlParameter("@moAdmin",blog_ArticleTypeInfo.MoAdmin.Id)
			};

			// Ö´ÐÐ¸üÐÂ
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			// The integer from DBHelper.ExecuteCommand is returned as is; this method adds no
			// check of its own.
			return ret;
		}

		/// <summary>
		/// ¸üÐÂÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="id">ÎÄÕÂÀàÐÍ±àºÅ</param>
		/// <param name="articleTypeName">ÎÄÕÂÀàÐÍ</param>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int UpdateBlog_ArticleTypeInfo(int id, string articleTypeName, int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "UpdateBlog_ArticleTypeInfo";
			// This overload uses the same procedure and parameter names as the entity overload, so
			// a change to the procedure's signature must be made in both.
			SqlParameter[] Param =
			{
                new SqlParameter("@id",id),
                new SqlParameter("@articleTypeName",articleTypeName),
                new SqlParameter("@moAdmin",moAdmin)
			};

			// Ö´ÐÐ¸üÐÂ
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		#endregion

		#region DeleteBlog_ArticleTypeInfo É¾³ýÇø

		/// <summary>
		/// ¸ù¾ÝÎÄÕÂÀàÐÍ±àºÅÉ¾³ýÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="id">ÎÄÕÂÀàÐÍ±àºÅ</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int DeleteBlog_ArticleTypeInfoById(int id)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "DeleteBlog_ArticleTypeInfoById";
			// Only @id is sent; what happens to rows that refer to this article type is left to
			// the stored procedure.
			SqlParameter[] Param = 
			{
				new SqlParameter("@id", id)
			};

			// Ö´ÐÐÉ¾³ý
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		/// <summary>
		/// ¸ù¾Ý¹ÜÀíÔ±±àºÅ£¬ÍâÂëÉ¾³ýÎÄÕÂÀàÐÍ
		/// </summary>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int DeleteBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "DeleteBlog_ArticleTypeInfoByMo_AdminInfo";
			// Filters by admin id rather than by article-type id, so one call can remove several
			// article types that belong to that admin.
			SqlParameter[] Param = 
			{
				new SqlParameter("@moAdmin", moAdmin)
			};

			// Ö´ÐÐÉ¾³ý
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		#endregion

		#region GetBlog_ArticleTypeInfo »ñÈ¡ÆäËûÐÅÏ¢Çø

		/// <summary>
		/// ¸ù¾ÝÎÄÕÂÀàÐÍ±àºÅ£¬»ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢
		/// </summary>
		/// <param name="id">ÎÄÕÂÀàÐÍ±àºÅ</param>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢</returns>
		public Model.Blog_ArticleTypeInfo GetBlog_ArticleTypeInfoById(int id)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfoById";
			// Single-row lookup: an id with no match yields an empty table, and the method then
			// returns null, so callers must check for null before use.
			SqlParameter[] Param = 
			{
				new SqlParameter("@id", id)
			};

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// Èç¹ûÍ¨¹ýÇøºÅÃ»ÓÐ²éµ½ÏàÓ¦µÄÊý¾Ý£¬·µ»Ønull
			if (dt.Rows.Count == 0)
			{
				return null;
			}

			// ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
			Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();

            // Ö»»ñÈ¡ÁËÒ»ÌõÊý¾Ý£¬¸³Öµ¸øÀý×Ó
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Only the first row is read; if the procedure returns more than one, the rest are
            // ignored.
            DataRow dr = dt.Rows[0];
            // The moAdmin column must hold a non-null int, because a DBNull or any other type
            // makes this cast throw InvalidCastException; the admin itself comes from a second
            // query through Mo_AdminInfoService.
            blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
	        blog_ArticleTypeInfo.Id = (int)dr["id"];
	        // A DBNull articleTypeName also fails this cast, so that column must be non-null for
	        // the row to load.
	        blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];
	        

			return blog_ArticleTypeInfo;

		}
        
        /// <summary>
		/// ¸ù¾Ý¹ÜÀíÔ±±àºÅ£¬ÍâÂë£¬»ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢
		/// </summary>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfoByMo_AdminInfo";
			SqlParameter[] Param = 
			{
				new SqlParameter("@moAdmin", moAdmin)
			};

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÎÄÕÂÀàÐÍÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_ArticleTypeInfo> list = new List<Model.Blog_ArticleTypeInfo>();

            // One Mo_AdminInfoService serves all rows, but each row still makes its own admin
            // lookup: 10 rows mean 10 GetMo_AdminInfoById calls after the one list query.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
                Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
                blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_ArticleTypeInfo.Id = (int)dr["id"];
                blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_ArticleTypeInfo);
            }
			
			// An admin with no article types yields an empty list, not null.
			return list;
		}

		/// <summary>
		/// »ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢
		/// </summary>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfos()
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfos";
			// The array is empty but is still passed, so GetTable receives zero parameters.
			SqlParameter[] Param = 
			{
				
			};

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÎÄÕÂÀàÐÍÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_ArticleTypeInfo> list = new List<Model.Blog_ArticleTypeInfo>();

            // This row mapping repeats the one in GetBlog_ArticleTypeInfoByMo_AdminInfo; a change
            // to the columns must be made in every copy in this class.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
                Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
                blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_ArticleTypeInfo.Id = (int)dr["id"];
                blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_ArticleTypeInfo);
            }

			return list;
		}

		/// <summary>
		/// ·ÖÒ³»ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢£¬°´»ù±¾²éÑ¯·½·¨·ÖÒ³£¬ËùÓÐ²éÑ¯·½·¨ÏàÍ¬£¬¶Â¾É°æÏÈ±£Áô
		/// </summary>
		/// <param name="pageIndex">Ò³Ãæ£¬0ÎªµÚÒ»Ò³</param>
		/// <param name="pageSize">Ò³Ãæ´óÐ¡</param>
		/// <param name="count">ÏûÏ¢×ÜÊý</param>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfoByPages";

			// Ê¹ÓÃÊä³ö²ÎÊý£¬»ñÈ¡¼ÇÂ¼×ÜÊý 
			SqlParameter outCount = new SqlParameter();
			// These three settings make @count an Int32 output parameter: it carries no input
			// value, and the procedure fills its Value.
			outCount.DbType = DbType.Int32;
			outCount.ParameterName = "@count";
			outCount.Direction = ParameterDirection.Output;
				

			// outCount must stay third, because the total is read back through Param[2], which is
			// the same object as outCount.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@pageIndex", pageIndex),
			        new SqlParameter("@pageSize", pageSize),
			        outCount
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÎÄÕÂÀàÐÍÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_ArticleTypeInfo> list = new List<Model.Blog_ArticleTypeInfo>();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
                Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
                blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_ArticleTypeInfo.Id = (int)dr["id"];
                blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_ArticleTypeInfo);
            }

			// »ñÈ¡¼ÇÂ¼×ÜÊý
			count = int.Parse(Param[2].Value.ToString());


			// count is read only after GetTable has run the command, because output values are
			// filled in by then; if @count comes back without a number, int.Parse throws and no
			// list is returned.
			return list;
		}

		/// <summary>
		/// »ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢ ±¾·½·¨Ö»·µ»Ø¸ü¿ì£¬¸üÎïÀí£¬¸ü½öÓÐ¶þÉýÎåÉú³É£¬¸üÓÐÃÆÉú³ÉµÄ¾«ÊÞÃÆ objectÊÜÏ¢
		/// </summary>
		/// <param name="blog_ArticleTypeInfoFields">ÊÜÏ¢×Ö¶Î</param>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySorted(Model.Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfoBySorted";
			// The sort field is sent as the enum member's name, so a member named Id would arrive
			// as "Id"; renaming an enum member changes what the procedure receives, and how that
			// text becomes an ordering is up to the procedure.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@orderField", blog_ArticleTypeInfoFields.ToString())
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÎÄÕÂÀàÐÍÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_ArticleTypeInfo> list = new List<Model.Blog_ArticleTypeInfo>();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
                Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
                blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_ArticleTypeInfo.Id = (int)dr["id"];
                blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_ArticleTypeInfo);
            }

			return list;
		}

		/// <summary>
		/// »ñÈ¡ÎÄÕÂÀàÐÍÐÅÏ¢ ±¾·½·¨Ö»·µ»Ø¸ü¿ì£¬¸üÎïÀí£¬¸ü½öÓÐ¶þÉýÎåÉú³É£¬¸üÓÐÃÆÉú³ÉµÄ¾«ÊÞÃÆ objectÊÜÏ¢
		/// </summary>
		/// <param name="blog_ArticleTypeInfoFields">ÊÜÏ¢×Ö¶Î</param>
		/// <param name="sortOrderEnum">ÅÅÐò·½Ê½</param>
		/// <returns>ÎÄÕÂÀàÐÍÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySortedAndOrder(Model.Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{

			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_ArticleTypeInfoBySortedAndOrder";
			// Both enums are sent as their member names, so the sort direction also reaches the
			// procedure as text; both parameter names must match the procedure's own.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@orderField", blog_ArticleTypeInfoFields.ToString()),
			        new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÎÄÕÂÀàÐÍÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_ArticleTypeInfo> list = new List<Model.Blog_ArticleTypeInfo>();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÎÄÕÂÀàÐÍÐÅÏ¢µÄÊµÌå
                Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo = new Model.Blog_ArticleTypeInfo();
                blog_ArticleTypeInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_ArticleTypeInfo.Id = (int)dr["id"];
                blog_ArticleTypeInfo.ArticleTypeName = (string)dr["articleTypeName"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_ArticleTypeInfo);
            }

			// As with the other list reads, an empty result yields an empty list.
			return list;
		}

		#endregion

		#endregion
	}
}
