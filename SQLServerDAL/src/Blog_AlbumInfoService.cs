/*
 * Moves album records between Model.Blog_AlbumInfo objects and SQL Server through DBHelper. Each
 * method puts a command name in sqlSP, builds a SqlParameter array and hands both to DBHelper:
 * GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Read
 * methods turn each DataRow into an entity. They fill its AlbumType and Mo_Admin references by
 * passing the row's foreign-key ids to Blog_AlbumTypeInfoService and Mo_AdminInfoService, so every
 * album loaded costs two further lookup calls. The class keeps no fields, so each method creates
 * the helper services it needs and no state carries from one call to the next.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System;
using System.Data.Common;
using Model;
using IDAL;namespace SQLServerDAL
{
    /// <summary>
    /// 博客相册类型表数据库访问类
    /// </summary>
    public class Blog_AlbumInfoService : IBlog_AlbumInfoService
    {        /// <summary>
        /// 创建博客相册类型表
        /// </summary>
        /// <param name="blog_AlbumInfo" type="Model.Blog_AlbumInfo">
        /// <para>
        ///博客相册类型表  数据实体
        ///</para>
        /// </param>
        /// <returns cref="Model.Blog_AlbumInfo">
        /// <para>
        ///博客相册类型表  数据实体
        ///</para>
        /// </returns>
        public Model.Blog_AlbumInfo AddBlog_AlbumInfo(Model.Blog_AlbumInfo blog_AlbumInfo)
        {
            // DBHelper receives only this name and the parameter array, so the name and the
            // parameter names below are all that tie this method to the database side; renaming
            // either breaks the call.
            string sqlSP = "AddBlog_AlbumInfo";
            // Only the Id of AlbumType and Mo_Admin is sent, so both references must be non-null,
            // or a NullReferenceException is thrown before the database is reached.
            SqlParameter[] sqlParameters ={
                  new SqlParameter("@AlbumName",blog_AlbumInfo.AlbumName),
                  new SqlParameter("@albumType",blog_AlbumInfo.AlbumType.Id),
                  new SqlParameter("@mo_Admin",blog_AlbumInfo.Mo_Admin.Id),
            };
            // The single scalar value is taken as the new row's id.
            var temp = DBHelper.GetScalar(sqlSP, sqlParameters);
            // The scalar is converted to text and parsed, so any integer-valued result works: a
            // returned 17 becomes Id 17. A null result throws on ToString, and non-integer text
            // throws FormatException. The caller's own object is updated and returned, not a copy.
            blog_AlbumInfo.Id = int.Parse(temp.ToString());
            return blog_AlbumInfo;

        }

        /// <summary>
        /// 创建博客相册类型表
        /// </summary>
        /// <param name="albumName" type="string">
        /// <para>文本字段.相册名称</para>
        /// </param>
        /// <param name="albumType" type="int">
        /// <para>
        ///博客相册类型表  外键ID
        ///</para>
        /// </param>
        /// <param name="mo_Admin" type="int">
        /// <para>
        ///系统管理员表数据实体参数    外键ID
        ///</para>
        /// </param>
        /// <returns cref="Model.Blog_AlbumInfo">
        /// <para>
        ///博客相册类型表  数据实体
        ///</para>
        /// </returns>
        public Model.Blog_AlbumInfo AddBlog_AlbumInfo(string albumName,int albumType,int mo_Admin)
        {
            // This overload takes raw ids and builds the entity itself, but it sends the same
            // procedure and parameter names as the entity overload, so the two must be kept in
            // step.
            string sqlSP = "AddBlog_AlbumInfo";
            SqlParameter[] sqlParameters ={
                  new SqlParameter("@AlbumName",albumName),
                  new SqlParameter("@albumType",albumType),
                  new SqlParameter("@mo_Admin",mo_Admin),
            };
             // The entity is built before the insert runs.
             Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
              Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
              Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // These two lookups run before the insert, so they happen even if the insert then
            // fails. The entity holds whatever the lookup services return for the given ids.
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById(albumType);
              blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
              blog_AlbumInfo.AlbumName=albumName;
            // As in the other overload, the scalar becomes the Id. Parsing fails with an exception
            // if the result is not integer text, and then the half-built entity is discarded.
            var temp = DBHelper.GetScalar(sqlSP, sqlParameters);
            blog_AlbumInfo.Id = int.Parse(temp.ToString());
            return blog_AlbumInfo;
        }

        /// <summary>
        /// 更新博客相册类型表
        /// </summary>
        /// <param name="blog_AlbumInfo" type="Model.Blog_AlbumInfo">
        /// <para>
        ///博客相册类型表  数据实体
        ///</para>
        /// </param>
        /// <returns cref="int">
        /// <para>受影响的行数</para>
        /// </returns>
        public int UpdateBlog_AlbumInfo(Model.Blog_AlbumInfo blog_AlbumInfo)
        {
             // All four columns are sent, so the caller must pass the full current state of the
             // album. A field left at its default, such as a null AlbumName, is sent as that
             // value.
             string sqlSP="UpdateBlog_AlbumInfo";
            // AlbumType and Mo_Admin are dereferenced for their Id, so both must be non-null
            // before this array is built.
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@id",blog_AlbumInfo.Id),
             new SqlParameter("@AlbumName",blog_AlbumInfo.AlbumName),
             new SqlParameter("@albumType",blog_AlbumInfo.AlbumType.Id),
             new SqlParameter("@mo_Admin",blog_AlbumInfo.Mo_Admin.Id),
            };
            // The integer from ExecuteCommand is passed straight back without any check, so the
            // caller decides what a given count means.
            int result = DBHelper.ExecuteCommand(sqlSP, sqlParameters);
            return result;
        }
        /// <summary>
        /// 更新博客相册类型表
        /// </summary>
        /// <param name="id" type="int">
        /// <para>
        ///博客相册类型表  编号
        ///</para>
        /// </param>
        /// <param name="albumName" type="string">
        /// <para>文本字段.相册名称</para>
        /// </param>
        /// <param name="albumType" type="int">
        /// <para>
        ///博客相册类型表  外键ID
        ///</para>
        /// </param>
        /// <param name="mo_Admin" type="int">
        /// <para>
        ///系统管理员表数据实体参数    外键ID
        ///</para>
        /// </param>
        /// <returns cref="int">
        /// <para>受影响的行数</para>
        /// </returns>
        public int UpdateBlog_AlbumInfo(int id,string albumName,int albumType,int mo_Admin)
        {
            // This is the same procedure as the entity overload. It takes the foreign-key ids
            // directly, so no related objects need to be loaded first.
            string sqlSP="UpdateBlog_AlbumInfo";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@id",id),
             new SqlParameter("@AlbumName",albumName),
             new SqlParameter("@albumType",albumType),
             new SqlParameter("@mo_Admin",mo_Admin),
            };
            int result = DBHelper.ExecuteCommand(sqlSP, sqlParameters);
            return result;
        }
        /// <summary>
        /// 按照博客相册类型表编号删除数据
        /// </summary>
        /// <param name="id" type="int">
        /// <para>
        ///博客相册类型表  编号
        ///</para>
        /// </param>
        /// <returns cref="int">
        /// <para>受影响的行数</para>
        /// </returns>
        public int DeleteBlog_AlbumInfoById(int id)
        {
            // Only the id is sent, and the procedure decides which rows are removed.
            string sqlSP="DeleteBlog_AlbumInfoById";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@id",id),
            };
            // The result of ExecuteCommand is returned unchanged, with no check on its value.
            int result = DBHelper.ExecuteCommand(sqlSP, sqlParameters);
            return result;
        }

        /// <summary>
        /// 按照博客相册类型表媒体类型外键删除数据
        /// </summary>
        /// <param name="albumType" type="int">
        /// <para>
        ///博客相册类型表  外键ID
        ///</para>
        /// </param>
        /// <returns cref="int">
        /// <para>受影响的行数</para>
        /// </returns>
        public int DeleteBlog_AlbumInfoByBlog_AlbumTypeInfo( int albumType )
        {
            // Only the album type id is sent, so which rows go for that type is decided on the
            // database side, not here.
            string sqlSP="DeleteBlog_AlbumInfoByBlog_AlbumTypeInfo";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@albumType",albumType),
            };
            int result = DBHelper.ExecuteCommand(sqlSP, sqlParameters);
            return result;
        }
        /// <summary>
        /// 按照博客相册类型表拥有者删除数据
        /// </summary>
        /// <param name="mo_Admin" type="int">
        /// <para>
        ///系统管理员表数据实体参数    外键ID
        ///</para>
        /// </param>
        /// <returns cref="int">
        /// <para>受影响的行数</para>
        /// </returns>
        public int DeleteBlog_AlbumInfoByMo_AdminInfo( int mo_Admin )
        {
            // Only the owner id is sent, and the rows removed for that owner are chosen by the
            // procedure.
            string sqlSP="DeleteBlog_AlbumInfoByMo_AdminInfo";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@mo_Admin",mo_Admin),
            };
            int result = DBHelper.ExecuteCommand(sqlSP, sqlParameters);
            return result;
        }

        /// <summary>
        /// 按照博客相册类型表编号查询数据
        /// </summary>
        /// <param name="id" type="int">
        /// <para>
        ///博客相册类型表  编号
        ///</para>
        /// </param>
        /// <returns cref="Model.Blog_AlbumInfo">
        /// <para>
        ///博客相册类型表  数据实体
        ///</para>
        /// </returns>
        public Model.Blog_AlbumInfo GetBlog_AlbumInfoById(int id)
        {
            string sqlSP="GetBlog_AlbumInfoById";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@id",id),
            };
            // GetTable returns the result set as a DataTable that the method reads below.
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            // A missing id gives null instead of an exception, so callers must check for null
            // before using the result.
            if (result.Rows.Count == 0)
            {
                return null;
            }
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Only the first row is read, so any extra rows the procedure returns are ignored.
            DataRow dataRowblog_AlbumInfo = result.Rows[0];
            // The related objects are loaded by id through their own services. The (int) casts
            // need the columns to hold non-null int values, or an InvalidCastException is thrown.
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            // A DBNull in AlbumName also fails this cast, so the column must be non-null for the
            // mapping to succeed.
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
            return blog_AlbumInfo;
        }

        /// <summary>
        /// 按照博客相册类型表媒体类型外键查询数据
        /// </summary>
        /// <param name="albumType" type="int">
        /// <para>
        ///博客相册类型表  外键ID
        ///</para>
        /// </param>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
        public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByBlog_AlbumTypeInfo( int albumType)
        {
            string sqlSP="GetBlog_AlbumInfoByBlog_AlbumTypeInfo";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@albumType",albumType),
            };
            // The same row-to-entity mapping as GetBlog_AlbumInfoById is repeated in every list
            // method below, so a column change must be made in each copy.
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            // The list starts empty and is returned as is when there are no rows, so callers get
            // an empty list, never null.
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            // The helper services are created once, outside the loop, and reused for every row.
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Each row costs two lookup calls. For example, 3 rows lead to 3 album type lookups
            // and 3 admin lookups after the one table read.
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            return blog_AlbumInfos;
        }

        /// <summary>
        /// 按照博客相册类型表拥有者查询数据
        /// </summary>
        /// <param name="mo_Admin" type="int">
        /// <para>
        ///系统管理员表数据实体参数    外键ID
        ///</para>
        /// </param>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
        public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByMo_AdminInfo( int mo_Admin)
        {
            // Rows are selected by owner id. Mapping and the empty-result behaviour match the
            // album type query above.
            string sqlSP="GetBlog_AlbumInfoByMo_AdminInfo";
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@mo_Admin",mo_Admin),
            };
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            return blog_AlbumInfos;
        }

        /// <summary>
        /// 查询全部博客相册类型表数据
        /// </summary>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
        public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfos()
        {
            // No filter is sent, so every row the procedure returns is mapped.
            string sqlSP="GetBlog_AlbumInfos";
            // An empty array is passed rather than null.
            SqlParameter[] sqlParameters={
             
            };
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            return blog_AlbumInfos;
        }		
        /// <summary>
        /// 查询全部博客相册类型表数据中的分页信息
        /// </summary>
		/// <param name="pageIndex" type="int">
		/// <para>索引</para>
		/// </param>
		/// <param name="pageSize" type="int">
		/// <para>尺寸</para>
		/// </param>
        /// <param name="count" type="out int">
        /// <para>总记录数</para>
        /// </param>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
		public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paging is done by the procedure, so whether pageIndex starts at 0 or 1 is decided
            // there, not here.
            string sqlSP="GetBlog_AlbumInfoByPages";
            // The total-count output parameter is built by hand because only its type and
            // direction are set; it has no input value.
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.DbType = DbType.Int32;
            sqlParameter.ParameterName = "@count";
            sqlParameter.Direction = ParameterDirection.Output;
            // The output parameter must stay third in this array, because its value is read back
            // by index 2 after the query.
            SqlParameter[] sqlParameters =
            {
             new SqlParameter("@pageIndex",pageIndex),
             new SqlParameter("@pageSize",pageSize),
             sqlParameter,
            };
            // The output value is read only after GetTable has run.
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Each row on the page costs two lookup calls, as in the other list methods.
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            // sqlParameters[2] is the same object as sqlParameter, so moving it in the array
            // changes what is read here. The count is set only after every row has been mapped, so
            // an exception while mapping leaves the out value unassigned. A value that is not
            // integer text makes int.Parse throw.
            count = int.Parse(sqlParameters[2].Value.ToString());
            return blog_AlbumInfos;
        }

        /// <summary>
        /// 查询全部博客相册类型表数据中的排序好的信息
        /// </summary>
        /// <param name="blog_AlbumInfoFields" type="Model.Blog_AlbumInfoFields">
        /// <para>
        ///博客相册类型表的可枚举类型
        ///</para>
        /// </param>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
        public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoBySorted(Model.Blog_AlbumInfoFields blog_AlbumInfoFields)
        {
            // The enum value is sent by name, so a member named AlbumName would be sent as the
            // text "AlbumName". Renaming an enum member changes what the procedure receives.
            string sqlSP="GetBlog_AlbumInfoBySorted";
            // Only the sort field is sent, so the direction is left to the procedure.
            SqlParameter[] sqlParameters={
             new SqlParameter("@orderField",blog_AlbumInfoFields.ToString()),
            };
            // The rows are mapped in the order returned, so the sort order from the database is
            // kept in the list.
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            return blog_AlbumInfos;
        }

        /// <summary>
        /// 查询全部博客相册类型表数据中的排序好的信息
        /// </summary>
        /// <param name="blog_AlbumInfoFields" type="Model.Blog_AlbumInfoFields">
        /// <para>
        ///博客相册类型表的可枚举类型
        ///</para>
        /// </param>
        /// <param name="sortOrderEnum" type="Model.SortOrderEnum">
        /// <para>
        ///对查询结构集的排序枚举
        ///</para>
        /// </param>
        /// <returns cref="System.Collections.Generic.IList{Model.Blog_AlbumInfo}">
        /// <para>返回Blog_AlbumInfo 泛型集合</para>
        /// </returns>
        public IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoBySortedAndOrder(Model.Blog_AlbumInfoFields blog_AlbumInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            // Both the field and the direction are sent as enum member names. The procedure must
            // accept exactly those names, since renaming either enum's members changes the text
            // sent.
            string sqlSP="GetBlog_AlbumInfoBySortedAndOrder";
            SqlParameter[] sqlParameters={
             new SqlParameter("@orderField",blog_AlbumInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
            };
            // The list keeps the order of the returned rows, so the sorting done on the database
            // side comes through unchanged.
            DataTable result = DBHelper.GetTable(sqlSP, sqlParameters);
            List<Model.Blog_AlbumInfo> blog_AlbumInfos = new List<Model.Blog_AlbumInfo>();
            Blog_AlbumTypeInfoService blog_AlbumTypeInfoService = new Blog_AlbumTypeInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Each row again costs two lookup calls, so large sorted results multiply the number
            // of calls made.
            foreach (DataRow dataRowblog_AlbumInfo in result.Rows)
            {
            Model.Blog_AlbumInfo blog_AlbumInfo = new Model.Blog_AlbumInfo();
            blog_AlbumInfo.AlbumType= blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById((int)dataRowblog_AlbumInfo["albumType"]);
            blog_AlbumInfo.Mo_Admin= mo_AdminInfoService.GetMo_AdminInfoById((int)dataRowblog_AlbumInfo["mo_Admin"]);
            blog_AlbumInfo.Id= (int)dataRowblog_AlbumInfo["id"];
            blog_AlbumInfo.AlbumName= (string)dataRowblog_AlbumInfo["AlbumName"];
                blog_AlbumInfos.Add(blog_AlbumInfo);
            }
            return blog_AlbumInfos;
        }

    }
}
