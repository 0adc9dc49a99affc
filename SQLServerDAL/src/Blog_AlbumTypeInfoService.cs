/*
 * Wraps a set of named database commands for album-type records and maps their results onto
 * Blog_AlbumTypeInfo objects, each carrying an integer id and a name. Every method fills an
 * SqlParameter array, hands it with the command name to one DBHelper call, and then converts what
 * comes back. Inserts turn a scalar into the new id. Updates and deletes pass the DBHelper return
 * value through unchanged. Reads copy the id and albumTypeName columns into new model objects. No
 * state is kept between calls, so the methods can be called in any order.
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
	/// Blog_AlbumTypeInfoService	/// </summary>
	public class Blog_AlbumTypeInfoService: IBlog_AlbumTypeInfoService
	{
		#region  BasicMethod
		  /// <summary>
        /// 增加一个
        /// </summary>
        public Model.Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo)
        {
            string commandText = "AddBlog_AlbumTypeInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@albumTypeName",blog_AlbumTypeInfo.AlbumTypeName)			};
            // The insert's scalar result is the only source of the new id; nothing else from the
            // command is used.
            object result = DBHelper.GetScalar(commandText, parameters);
            // The scalar is turned into text and parsed, so a boxed 12 becomes Id 12. A null
            // scalar throws NullReferenceException, and text that is not an integer throws
            // FormatException. In both cases the passed object keeps its old Id. The same instance
            // the caller passed in is returned, updated in place.
            blog_AlbumTypeInfo.Id = int.Parse(result.ToString());
            return blog_AlbumTypeInfo;
        }
        /// <summary>
        /// 增加一个
        /// </summary>
        public Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(string albumTypeName)
        {
            string commandText = "AddBlog_AlbumTypeInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@albumTypeName",albumTypeName)			};
            // A new model is built from the bare name, so callers without an entity still get one
            // back. It is only returned once the insert and the id parse succeed.
            Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Blog_AlbumTypeInfo();
            blog_AlbumTypeInfo.AlbumTypeName = albumTypeName;
            object result = DBHelper.GetScalar(commandText, parameters);
            blog_AlbumTypeInfo.Id = int.Parse(result.ToString());
            return blog_AlbumTypeInfo;
        }
		/// <summary>
		/// 更新一个
		/// </summary>		
		public int UpdateBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo)
		{
			string commandText ="UpdateBlog_AlbumTypeInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id",blog_AlbumTypeInfo.Id),
			        new SqlParameter("@albumTypeName",blog_AlbumTypeInfo.AlbumTypeName)};
            // DBHelper.ExecuteCommand's value is returned unchanged. Both update overloads send
            // the same two parameters, so they differ only in where the values come from.
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
		/// <summary>
		/// 更新一个
		/// </summary>		
		public int UpdateBlog_AlbumTypeInfo(int id,string albumTypeName)
		{
			string commandText ="UpdateBlog_AlbumTypeInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id),
			        new SqlParameter("@albumTypeName",albumTypeName)};
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
		/// <summary>
		/// 根据主键删除一条数据	
		/// </summary>
		public int DeleteBlog_AlbumTypeInfoById(int id)
		{
					string commandText = "DeleteBlog_AlbumTypeInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)			};
            // The id is the only key sent. The caller receives whatever DBHelper.ExecuteCommand
            // reports.
            int result = DBHelper.ExecuteCommand(commandText, parameters);
            return result;
		}
		/// <summary>
		/// 根据指定字段，得到一条记录实体
		/// </summary>
		public  Model.Blog_AlbumTypeInfo GetBlog_AlbumTypeInfoById(int id)
		{
			string commandText = "GetBlog_AlbumTypeInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)			};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// Zero rows yields null rather than an exception, so callers must check for null. If
			// more than one row comes back, only the first is mapped.
			if (dt.Rows.Count == 0) {
				return null;
			}
			Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Model.Blog_AlbumTypeInfo();
            DataRow dr = dt.Rows[0];
            // Direct casts require both columns to be non-null. A DBNull in id or albumTypeName
            // throws InvalidCastException instead of giving a default.
            blog_AlbumTypeInfo.Id = (int)dr["id"];
            blog_AlbumTypeInfo.AlbumTypeName = (string)dr["albumTypeName"];
	        return blog_AlbumTypeInfo;
        }
		/// <summary>
		/// 获得Blog_AlbumTypeInfo表中的所有记录
		/// </summary>		
		public  System.Collections.Generic.IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfos()
		{
			string commandText = "GetBlog_AlbumTypeInfos";
			SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// An empty table gives an empty list, never null. Rows keep the order the command
			// returned them in.
			IList<Model.Blog_AlbumTypeInfo> blog_AlbumTypeInfoList = new List<Model.Blog_AlbumTypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
                Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Model.Blog_AlbumTypeInfo();
		        blog_AlbumTypeInfo.Id=(int)dr["id"];
		        blog_AlbumTypeInfo.AlbumTypeName=(string)dr["albumTypeName"];
		        blog_AlbumTypeInfoList.Add(blog_AlbumTypeInfo);
			}
			return blog_AlbumTypeInfoList;
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string commandText = "GetBlog_AlbumTypeInfoByPages";
            // The count parameter is built by hand because the name/value constructor leaves
            // Direction as Input. It carries no value until the command has run.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;
            SqlParameter[] parameters ={
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize",pageSize),
                parameter};
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_AlbumTypeInfo> blog_AlbumTypeInfoList = new List<Blog_AlbumTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Model.Blog_AlbumTypeInfo();
                blog_AlbumTypeInfo.Id = (int)dr["id"];
                blog_AlbumTypeInfo.AlbumTypeName = (string)dr["albumTypeName"];
                blog_AlbumTypeInfoList.Add(blog_AlbumTypeInfo);
            }
            // parameters[2] is the @count output, so its position in the array must stay third. It
            // is read after GetTable returns and parsed as text. A DBNull value turns into an
            // empty string and throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return blog_AlbumTypeInfoList;
        }
        /// <summary>
        /// 按指定字段排序
        /// </summary>
        public System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySorted(Model.Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields)
        {
            string commandText = "GetBlog_AlbumTypeInfoBySorted";
            // The enum member's name, not its numeric value, is sent as @orderField. Renaming a
            // member of Blog_AlbumTypeInfoFields therefore changes the text the database receives.
            SqlParameter[] parameters = { new SqlParameter("@orderField", blog_AlbumTypeInfoFields.ToString()) };

            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_AlbumTypeInfo> blog_AlbumTypeInfoList = new List<Blog_AlbumTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Model.Blog_AlbumTypeInfo();
                blog_AlbumTypeInfo.Id = (int)dr["id"];
                blog_AlbumTypeInfo.AlbumTypeName = (string)dr["albumTypeName"];
                blog_AlbumTypeInfoList.Add(blog_AlbumTypeInfo);
            }
            return blog_AlbumTypeInfoList;
        }

        /// <summary>
        /// 按指定字段和排序方式排序
        /// </summary>
        public System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySortedAndOrder(Model.Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string commandText = "GetBlog_AlbumTypeInfoBySortedAndOrder";
            // Both enums travel as their member names: the field in @orderField and the direction
            // in @SortOrderEnum.
            SqlParameter[] parameters = { 
                                            new SqlParameter("@orderField", blog_AlbumTypeInfoFields.ToString()) ,
                                            new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                        };
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            IList<Blog_AlbumTypeInfo> blog_AlbumTypeInfoList = new List<Blog_AlbumTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo = new Model.Blog_AlbumTypeInfo();
                blog_AlbumTypeInfo.Id = (int)dr["id"];
                blog_AlbumTypeInfo.AlbumTypeName = (string)dr["albumTypeName"];
                blog_AlbumTypeInfoList.Add(blog_AlbumTypeInfo);
            }
            return blog_AlbumTypeInfoList;
        }
		#endregion  BasicMethod
	}
}
