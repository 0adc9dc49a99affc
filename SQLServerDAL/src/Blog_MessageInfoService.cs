/*
 * Maps message records between SQL Server stored procedures and Model.Blog_MessageInfo objects,
 * implementing IBlog_MessageInfoService. Each method puts a procedure name and a SqlParameter
 * array together and passes both to the static DBHelper: GetScalar for inserts, ExecuteCommand for
 * updates and deletes, and GetTable for reads. Every read copies id, content and messageTime from
 * a row and resolves the moAdmin column to a full admin object with a further query through
 * Mo_AdminInfoService. Writes send only MoAdmin.Id, so an entity must have its admin set before it
 * is added or updated. No state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// ÊÜÏ¢·ÃÎÊ²ã Blog_MessageInfo
	/// </summary>
	public class Blog_MessageInfoService : IBlog_MessageInfoService
	{
		#region ·½·¨

        #region AddBlog_MessageInfo Ìí¼ÓÇø
        
        /// <summary>
		/// Ìí¼ÓÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="blog_MessageInfo">ÁôÑÔÐÅÏ¢ÊµÌåÀà</param>
		/// <returns>Ìí¼Ó³É¹¦µÄÊµÌå(º¬ÁôÑÔ±àºÅ)</returns>
		public Model.Blog_MessageInfo AddBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "AddBlog_MessageInfo";
			// MoAdmin must be non-null, or reading MoAdmin.Id throws before the procedure runs;
			// messageTime is inferred as SqlDbType.DateTime, and a default(DateTime) value lies
			// below that type's range and fails when the command runs.
			SqlParameter[] Param =
			{
                new SqlParameter("@moAdmin",blog_MessageInfo.MoAdmin.Id),
                new SqlParameter("@content",blog_MessageInfo.Content),
                new SqlParameter("@messageTime",blog_MessageInfo.MessageTime)
			};

			// Ö´ÐÐÉú³É
			object o = DBHelper.GetScalar(Sql, Param);

			// ½«Éú³ÉµÄÁôÑÔ±àºÅ£¬ÌîÈëÊµÌå
			blog_MessageInfo.Id = int.Parse(o.ToString());
			// The caller's own instance is returned with Id set from the scalar, so a scalar of 7
			// gives Id 7; a null scalar makes the o.ToString() call above throw.
			return blog_MessageInfo;
		}

		/// <summary>
		/// Ìí¼ÓÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <param name="content">ÁôÑÔÄÚÈÝ</param>
		/// <param name="messageTime">ÁôÑÔÊ±¼ä</param>
		/// <returns>Ìí¼Ó³É¹¦µÄÊµÌå(º¬ÁôÑÔ±àºÅ)</returns>
		public Model.Blog_MessageInfo AddBlog_MessageInfo(int moAdmin, string content, DateTime messageTime)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "AddBlog_MessageInfo";
			// The arguments are sent unchanged, so the admin id is not checked against existing
			// admins before the insert.
			SqlParameter[] Param =
			{
                new SqlParameter("@moAdmin",moAdmin),
                new SqlParameter("@content",content),
                new SqlParameter("@messageTime",messageTime)
			};

            // The returned entity is built from the arguments rather than read back, so it holds
            // the exact content and time the caller passed.
            Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // The admin is fetched by a separate query before the insert runs, so MoAdmin reflects
            // that lookup and not anything the insert does.
            blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
            blog_MessageInfo.Content = content;
            // The same DateTime range rule applies here, because this value is also sent as
            // @messageTime.
            blog_MessageInfo.MessageTime = messageTime;
            
            // Ö´ÐÐÉú³É
			object o = DBHelper.GetScalar(Sql, Param);

			// ½«Éú³ÉµÄÁôÑÔ±àºÅ£¬ÌîÈëÊµÌå
			blog_MessageInfo.Id = int.Parse(o.ToString());
			// Id is filled just as in the entity overload and fails the same way on a null scalar.
			return blog_MessageInfo;
		}

		#endregion

		#region UpdateBlog_MessageInfo ¸üÐÂÇø
		/// <summary>
		/// ¸üÐÂÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="blog_MessageInfo">ÁôÑÔÐÅÏ¢ÊµÌåÀà</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int UpdateBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "UpdateBlog_MessageInfo";
			// All four values are always sent, keyed by @id, so an update rewrites content, time
			// and admin together; to change only the content, the caller must still pass the
			// current time and admin.
			SqlParameter[] Param =
			{
                new SqlParameter("@id",blog_MessageInfo.Id),
                new SqlParameter("@moAdmin",blog_MessageInfo.MoAdmin.Id),
                new SqlParameter("@content",blog_MessageInfo.Content),
                new SqlParameter("@messageTime",blog_MessageInfo.MessageTime)
			};

			// Ö´ÐÐ¸üÐÂ
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			// The integer from DBHelper.ExecuteCommand is returned without any further check.
			return ret;
		}

		/// <summary>
		/// ¸üÐÂÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="id">ÁôÑÔ±àºÅ</param>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <param name="content">ÁôÑÔÄÚÈÝ</param>
		/// <param name="messageTime">ÁôÑÔÊ±¼ä</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int UpdateBlog_MessageInfo(int id, int moAdmin, string content, DateTime messageTime)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "UpdateBlog_MessageInfo";
			// This overload uses the same parameter names as the entity overload; both must change
			// together with the procedure's signature.
			SqlParameter[] Param =
			{
                new SqlParameter("@id",id),
                new SqlParameter("@moAdmin",moAdmin),
                new SqlParameter("@content",content),
                new SqlParameter("@messageTime",messageTime)
			};

			// Ö´ÐÐ¸üÐÂ
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		#endregion

		#region DeleteBlog_MessageInfo É¾³ýÇø

		/// <summary>
		/// ¸ù¾ÝÁôÑÔ±àºÅÉ¾³ýÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="id">ÁôÑÔ±àºÅ</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int DeleteBlog_MessageInfoById(int id)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "DeleteBlog_MessageInfoById";
			// Only the message id is sent; the procedure decides which rows match it.
			SqlParameter[] Param = 
			{
				new SqlParameter("@id", id)
			};

			// Ö´ÐÐÉ¾³ý
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		/// <summary>
		/// ¸ù¾Ý¹ÜÀíÔ±±àºÅ£¬ÍâÂëÉ¾³ýÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>Ó°ÏìÐÐÊý</returns>
		public int DeleteBlog_MessageInfoByMo_AdminInfo(int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "DeleteBlog_MessageInfoByMo_AdminInfo";
			// Deletes by admin id, so one call can remove every message that procedure links to
			// that admin.
			SqlParameter[] Param = 
			{
				new SqlParameter("@moAdmin", moAdmin)
			};

			// Ö´ÐÐÉ¾³ý
			int ret = DBHelper.ExecuteCommand(Sql, Param);
			return ret;
		}

		#endregion

		#region GetBlog_MessageInfo »ñÈ¡ÆäËûÐÅÏ¢Çø

		/// <summary>
		/// ¸ù¾ÝÁôÑÔ±àºÅ£¬»ñÈ¡ÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="id">ÁôÑÔ±àºÅ</param>
		/// <returns>ÁôÑÔÐÅÏ¢</returns>
		public Model.Blog_MessageInfo GetBlog_MessageInfoById(int id)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfoById";
			// Single-message lookup: no matching row gives an empty table, and the method then
			// returns null instead of an empty entity.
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

			// ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
			Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();

            // Ö»»ñÈ¡ÁËÒ»ÌõÊý¾Ý£¬¸³Öµ¸øÀý×Ó
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Only the first row is mapped, and any further rows are ignored.
            DataRow dr = dt.Rows[0];
            // Each of these casts needs a non-null column of the matching type: a DBNull in
            // moAdmin, content or messageTime throws InvalidCastException, and the message is not
            // returned.
            blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
	        blog_MessageInfo.Id = (int)dr["id"];
	        blog_MessageInfo.Content = (string)dr["content"];
	        // messageTime is unboxed directly as DateTime, so the column must come back as a
	        // date/time type, not as text.
	        blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
	        

			return blog_MessageInfo;

		}
        
        /// <summary>
		/// ¸ù¾Ý¹ÜÀíÔ±±àºÅ£¬ÍâÂë£¬»ñÈ¡ÁôÑÔÐÅÏ¢
		/// </summary>
		/// <param name="moAdmin">¹ÜÀíÔ±±àºÅ£¬ÍâÂë</param>
		/// <returns>ÁôÑÔÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByMo_AdminInfo(int moAdmin)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfoByMo_AdminInfo";
			SqlParameter[] Param = 
			{
				new SqlParameter("@moAdmin", moAdmin)
			};

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÁôÑÔÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_MessageInfo> list = new List<Model.Blog_MessageInfo>();

            // The admin service is created once per call and reused, but every row still costs one
            // admin query: 25 messages mean 25 GetMo_AdminInfoById calls after the list query.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
                Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
                blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_MessageInfo.Id = (int)dr["id"];
                blog_MessageInfo.Content = (string)dr["content"];
                blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_MessageInfo);
            }
			
			// An admin with no messages gives an empty list, not null.
			return list;
		}

		/// <summary>
		/// »ñÈ¡ÁôÑÔÐÅÏ¢
		/// </summary>
		/// <returns>ÁôÑÔÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_MessageInfo> GetBlog_MessageInfos()
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfos";
			// The empty array still reaches GetTable, and the procedure is called with no
			// parameters.
			SqlParameter[] Param = 
			{
				
			};

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÁôÑÔÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_MessageInfo> list = new List<Model.Blog_MessageInfo>();

            // This mapping is the same in every list method of this class; adding a column means
            // updating each copy.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
                Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
                blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_MessageInfo.Id = (int)dr["id"];
                blog_MessageInfo.Content = (string)dr["content"];
                blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_MessageInfo);
            }

			return list;
		}

		/// <summary>
		/// ·ÖÒ³»ñÈ¡ÁôÑÔÐÅÏ¢£¬°´»ù±¾²éÑ¯·½·¨·ÖÒ³£¬ËùÓÐ²éÑ¯·½·¨ÏàÍ¬£¬¶Â¾É°æÏÈ±£Áô
		/// </summary>
		/// <param name="pageIndex">Ò³Ãæ£¬0ÎªµÚÒ»Ò³</param>
		/// <param name="pageSize">Ò³Ãæ´óÐ¡</param>
		/// <param name="count">ÏûÏ¢×ÜÊý</param>
		/// <returns>ÁôÑÔÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfoByPages";

			// Ê¹ÓÃÊä³ö²ÎÊý£¬»ñÈ¡¼ÇÂ¼×ÜÊý 
			SqlParameter outCount = new SqlParameter();
			// @count is set up as an Int32 output-only parameter, so it sends nothing and receives
			// the total that the procedure writes into it.
			outCount.DbType = DbType.Int32;
			outCount.ParameterName = "@count";
			outCount.Direction = ParameterDirection.Output;
				

			// The order matters: outCount sits at index 2, which is where the total is read back
			// after the query.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@pageIndex", pageIndex),
			        new SqlParameter("@pageSize", pageSize),
			        outCount
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÁôÑÔÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_MessageInfo> list = new List<Model.Blog_MessageInfo>();

            // The admin lookups run per row, so the extra queries grow with pageSize, not with the
            // total count.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
                Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
                blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_MessageInfo.Id = (int)dr["id"];
                blog_MessageInfo.Content = (string)dr["content"];
                blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_MessageInfo);
            }

			// »ñÈ¡¼ÇÂ¼×ÜÊý
			count = int.Parse(Param[2].Value.ToString());


			// count is parsed from Param[2] only after GetTable has run the command and output
			// values are available; if @count holds no number, int.Parse throws and the page is
			// lost.
			return list;
		}

		/// <summary>
		/// »ñÈ¡ÁôÑÔÐÅÏ¢ ±¾·½·¨Ö»·µ»Ø¸ü¿ì£¬¸üÎïÀí£¬¸ü½öÓÐ¶þÉýÎåÉú³É£¬¸üÓÐÃÆÉú³ÉµÄ¾«ÊÞÃÆ objectÊÜÏ¢
		/// </summary>
		/// <param name="blog_MessageInfoFields">ÊÜÏ¢×Ö¶Î</param>
		/// <returns>ÁôÑÔÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySorted(Model.Blog_MessageInfoFields blog_MessageInfoFields)
		{
			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfoBySorted";
			// The field enum is sent as its member name, so the procedure receives text; renaming
			// an enum member changes the value the procedure has to recognise.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@orderField", blog_MessageInfoFields.ToString())
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÁôÑÔÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_MessageInfo> list = new List<Model.Blog_MessageInfo>();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
                Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
                blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_MessageInfo.Id = (int)dr["id"];
                blog_MessageInfo.Content = (string)dr["content"];
                blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_MessageInfo);
            }

			return list;
		}

		/// <summary>
		/// »ñÈ¡ÁôÑÔÐÅÏ¢ ±¾·½·¨Ö»·µ»Ø¸ü¿ì£¬¸üÎïÀí£¬¸ü½öÓÐ¶þÉýÎåÉú³É£¬¸üÓÐÃÆÉú³ÉµÄ¾«ÊÞÃÆ objectÊÜÏ¢
		/// </summary>
		/// <param name="blog_MessageInfoFields">ÊÜÏ¢×Ö¶Î</param>
		/// <param name="sortOrderEnum">ÅÅÐò·½Ê½</param>
		/// <returns>ÁôÑÔÐÅÏ¢Á¥±í</returns>
		public IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySortedAndOrder(Model.Blog_MessageInfoFields blog_MessageInfoFields, Model.SortOrderEnum sortOrderEnum)
		{

			// ´æ´¢¹ý³ÌÃû£¬ÁÐ±í
			string Sql = "GetBlog_MessageInfoBySortedAndOrder";
			// Field and direction both reach the procedure as enum member names; the parameter
			// name @SortOrderEnum must match the procedure's own parameter.
			SqlParameter[] Param =
			    {
			        new SqlParameter("@orderField", blog_MessageInfoFields.ToString()),
			        new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			    };

			// Ö´ÐÐ²éÑ¯£¬·µ»ØÊý¾Ý£¬Ê¹ÓÃÊµÌ¬°æÖ´ÐÐ·½·¨
			DataTable dt = DBHelper.GetTable(Sql, Param);

			// ½¨Á¢ÁÐ±í£¬±£´æ¶à¸öÁôÑÔÐÅÏ¢µÄË÷Òý
			IList<Model.Blog_MessageInfo> list = new List<Model.Blog_MessageInfo>();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // ½¨Á¢±£´æÁôÑÔÐÅÏ¢µÄÊµÌå
                Model.Blog_MessageInfo blog_MessageInfo = new Model.Blog_MessageInfo();
                blog_MessageInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
                blog_MessageInfo.Id = (int)dr["id"];
                blog_MessageInfo.Content = (string)dr["content"];
                blog_MessageInfo.MessageTime = (DateTime)dr["messageTime"];

                // ½«ÊµÌåÌí¼Óµ½ÁÐ±íÖÐ
                list.Add(blog_MessageInfo);
            }

			// An empty result set gives an empty list here as well.
			return list;
		}

		#endregion

		#endregion
	}
}
