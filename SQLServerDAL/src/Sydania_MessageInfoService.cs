/*
 * Stores and loads message rows linked to a user through a Sydania column, with every call passed
 * to DBHelper as a command name and a SqlParameter array. Inserts read one scalar back from
 * GetScalar as the new Id. Updates and deletes return ExecuteCommand's int untouched. Reads build
 * each Sydania_MessageInfo from a DataRow and fill its Sydania property through a separate
 * SydaniaUserInfoService.GetSydaniaUserInfoById call per row. Nothing is kept between calls, since
 * the class declares no fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// Sydania_MessageInfo 服务类
	/// </summary>
	public class Sydania_MessageInfoService : ISydania_MessageInfoService
	{				
		/// <summary>
		/// 向数据库中添加一个新Cyhy_MessageInfo对象
		/// </summary>
		public Sydania_MessageInfo AddSydania_MessageInfo( Sydania_MessageInfo sydania_MessageInfo)
		{
			// Command name handed to DBHelper. The link to the user travels as @Sydania, not
			// @school.
			string sql = "AddSydania_MessageInfo";
			// Sydania.Id is read while the array is built, so a null Sydania throws
			// NullReferenceException before any query.
			SqlParameter[] parameters = {
                    new SqlParameter("@title",sydania_MessageInfo.Title),
										   new SqlParameter("@content",sydania_MessageInfo.Content),
										   new SqlParameter("@messageTime",sydania_MessageInfo.MessageTime),
										   new SqlParameter("@Sydania",sydania_MessageInfo.Sydania.Id)

			};
			// The insert's single result is taken as the generated key.
			object obj = DBHelper.GetScalar( sql , parameters );
			// The result is turned into text and parsed: an int 15 gives Id 15. A null result
			// throws NullReferenceException, and DBNull yields an empty string that fails
			// int.Parse with FormatException.
			sydania_MessageInfo.Id = int.Parse(obj.ToString());
			// The caller's own object is returned with Id now set, not a copy built here.
			return sydania_MessageInfo;
		}
		
		/// <summary>
		/// 向数据库中添加一个新Cyhy_MessageInfo对象
		/// </summary>
		public Sydania_MessageInfo AddSydania_MessageInfo(string title, string content, DateTime messageTime, int sydania )
		{
			// Same command as the object overload, taking the user as an id.
			string sql = "AddSydania_MessageInfo";
			SqlParameter[] parameters =
			{
		
            new SqlParameter("@title",title),
            new SqlParameter("@content",content),
            new SqlParameter("@messageTime",messageTime),
            new SqlParameter("@Sydania",sydania)

			};
			// The returned object is assembled from the arguments and is not reread from the
			// table.
			Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
			SydaniaUserInfoService service = new SydaniaUserInfoService();
			// The user lookup runs before the insert, so it is a wasted query if the insert fails.
			// Its result is stored whatever it is.
			sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById(sydania);

			sydania_MessageInfo.Title = title;
			sydania_MessageInfo.Content = content;
			sydania_MessageInfo.MessageTime = messageTime ;

			// The insert comes last. If it throws, the prepared object is discarded.
			object obj = DBHelper.GetScalar( sql , parameters );
			// Id is assigned only when the scalar's text parses as an integer.
			sydania_MessageInfo.Id = int.Parse(obj.ToString());
			return sydania_MessageInfo;
		}

		/// <summary>
		/// 更新数据库中Cyhy_MessageInfo对象
		/// </summary>
		public int UpdateSydania_MessageInfo( Sydania_MessageInfo sydania_MessageInfo)
		{
			// Sends Id together with the four values the insert uses.
			string sql = "UpdateSydania_MessageInfo";
			// Sydania must be non-null, since Sydania.Id is dereferenced here.
			SqlParameter[] parameters = {
                    new SqlParameter("@id",sydania_MessageInfo.Id),
										new SqlParameter("@title",sydania_MessageInfo.Title),
										   new SqlParameter("@content",sydania_MessageInfo.Content),
										   new SqlParameter("@messageTime",sydania_MessageInfo.MessageTime),
										   new SqlParameter("@Sydania",sydania_MessageInfo.Sydania.Id)

			};
			// Passes ExecuteCommand's result straight back. This method neither interprets nor
			// validates it.
			int i = DBHelper.ExecuteCommand( sql , parameters);
			return  i;
		}
		
		/// <summary>
		/// 更新数据库中Cyhy_MessageInfo对象
		/// </summary>
		public int UpdateSydania_MessageInfo(int id, string title, string content, DateTime messageTime, int sydania )
		{
			// Takes the user as a plain id, so no SydaniaUserInfoService call is made.
			string sql = "UpdateSydania_MessageInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id),
		
            new SqlParameter("@title",title),
            new SqlParameter("@content",content),
            new SqlParameter("@messageTime",messageTime),
            new SqlParameter("@Sydania",sydania)

			};
			// Returned as DBHelper reports it.
			int i = DBHelper.ExecuteCommand( sql , parameters);
			return  i;
		}
		
		/// <summary>
		/// 按照编号删除指定的Cyhy_MessageInfo对象
		/// </summary>
		public int DeleteSydania_MessageInfoById(int id)
		{
			// Sends only @id, and the command's int comes back unchanged.
			string sql = "DeleteSydania_MessageInfoById" ;
			SqlParameter[] parameters = {
		        new SqlParameter("@id",id)};
			int result = DBHelper.ExecuteCommand( sql , parameters );
			return result;
		}
		
		/// <summary>
		/// 获取Cyhy_MessageInfo通过CyhyUserInfo删除
		/// </summary>
		public int DeleteSydania_MessageInfoBySydaniaUserInfo(int sydania)
		{
			// Filters on the user id passed in. Nothing here checks that the user exists.
			string sql = "DeleteSydania_MessageInfoBySydaniaUserInfo" ;
			SqlParameter[] parameters = {
                    new SqlParameter("@Sydania",sydania)};
			int result = DBHelper.ExecuteCommand( sql , parameters );
			return result;
		}

        #region Sydania_MessageInfo 简单查询

        /// <summary>
        /// 按照编号查询，获取指定的Cyhy_MessageInfo对象
        /// </summary>
        public Sydania_MessageInfo GetSydania_MessageInfoById(int id)
        {
            // Zero rows returns null. If more than one row arrives, only the first is mapped.
            string sql = "GetSydania_MessageInfoById";

            SqlParameter[] parameters = {
		        new SqlParameter("@id",id)
			};
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // Callers must handle null for an id with no row.
            if (dt.Rows.Count == 0)
                return null;
            Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();

            // The service is only needed when a row was found, which is why it is created after
            // the empty check.
            SydaniaUserInfoService service = new SydaniaUserInfoService();
            DataRow row = dt.Rows[0];
            // The user comes from a separate query. The direct casts need Sydania, id, title, content
            // and messageTime all non-null, since DBNull throws InvalidCastException.
            sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
            sydania_MessageInfo.Id = (int)row["id"];
            sydania_MessageInfo.Title = (string)row["title"];
            sydania_MessageInfo.Content = (string)row["content"];
            sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];

            return sydania_MessageInfo;
        }

        /// <summary>
        /// 获取Cyhy_MessageInfo通过CyhyUserInfo查询
        /// </summary>
		public IList<Sydania_MessageInfo> GetSydania_MessageInfoBySydaniaUserInfo(int sydania)
		{
			// Returns every row the command yields for this user id.
			string sql = "GetSydania_MessageInfoBySydaniaUserInfo";

			SqlParameter[] parameters = {
                    new SqlParameter("@Sydania",sydania)};
			DataTable dt = DBHelper.GetTable(sql,parameters);
			List<Sydania_MessageInfo> sydania_MessageInfoList = new  List<Sydania_MessageInfo>();
			// One service instance is shared by the loop, but every row still queries on its own.
			// For example, 12 rows cost 13 database calls.
			SydaniaUserInfoService service = new SydaniaUserInfoService();
			// An empty table leaves the list empty, never null.
			foreach (DataRow row in dt.Rows)
			{
				Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
                // Each row needs a non-null int in Sydania. A DBNull there or in another mapped
                // column throws InvalidCastException midway, and the list is lost.
                sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
			sydania_MessageInfo.Id = (int)row["id"];
			sydania_MessageInfo.Title = (string)row["title"];
			sydania_MessageInfo.Content = (string)row["content"];
			sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				sydania_MessageInfoList.Add(sydania_MessageInfo);
			}
			return sydania_MessageInfoList;
		}
        #endregion

        #region Sydania_MessageInfo 集合查询
        /// <summary>
        /// 获取全部的Cyhy_MessageInfo信息
        /// </summary>
        public IList<Sydania_MessageInfo> GetSydania_MessageInfos()
        {
            string sql = "GetSydania_MessageInfos";

            // Passes an empty array rather than null when no filter applies.
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Sydania_MessageInfo> sydania_MessageInfoList = new List<Sydania_MessageInfo>();
            // As in the filtered read, each row triggers its own user lookup.
            SydaniaUserInfoService service = new SydaniaUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
                sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
                sydania_MessageInfo.Id = (int)row["id"];
                sydania_MessageInfo.Title = (string)row["title"];
                sydania_MessageInfo.Content = (string)row["content"];
                sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                sydania_MessageInfoList.Add(sydania_MessageInfo);
            }
            return sydania_MessageInfoList;
        }
        #endregion
        #region Sydania_MessageInfo 分页获取列表
        
        /// <summary>
        /// 分页查询Cyhy_MessageInfo
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="count">返回总数量</param>
        public IList<Sydania_MessageInfo> GetSydania_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetSydania_MessageInfoByPages";
            // @count is created by hand to set Output direction and an Int32 DbType. It carries no
            // input value.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // @count must stay at index 2, because the total is read back through parameters[2]
            // after the query.
            SqlParameter[] parameters = {
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                  parameter
			};

            // pageIndex and pageSize are forwarded unchecked.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Sydania_MessageInfo> sydania_MessageInfoList = new List<Sydania_MessageInfo>();
            // One user lookup per row on the page, on top of the page query.
            SydaniaUserInfoService service = new SydaniaUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
                sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
                sydania_MessageInfo.Id = (int)row["id"];
                sydania_MessageInfo.Title = (string)row["title"];
                sydania_MessageInfo.Content = (string)row["content"];
                sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                sydania_MessageInfoList.Add(sydania_MessageInfo);
            }

            // Read only after GetTable returns. An output of 90 sets count to 90 no matter how
            // many rows this page held. DBNull becomes an empty string and throws FormatException;
            // a null Value throws NullReferenceException.
            count = int.Parse(parameters[2].Value.ToString());
            return sydania_MessageInfoList;
        }
        #endregion
        #region Sydania_MessageInfo 以各种形式排序显示

        /// <summary>
        /// 按照Cyhy_MessageInfo对象的某个属性排序
        /// </summary>
        /// <param name="sydania_MessageInfoFields">需要排序的属性</param>
        public IList<Sydania_MessageInfo> GetSydania_MessageInfoBySorted(Sydania_MessageInfoFields sydania_MessageInfoFields)
        {
            string sql = "GetSydania_MessageInfoBySorted";

            // The enum travels as its member name, so renaming a member changes the text sent. An
            // undefined numeric value goes as digits.
            SqlParameter[] parameters = {
                    new SqlParameter("@orderField",sydania_MessageInfoFields.ToString())
			};
            // The list keeps the row order the command returns, because rows are appended in
            // sequence.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Sydania_MessageInfo> sydania_MessageInfoList = new List<Sydania_MessageInfo>();
            SydaniaUserInfoService service = new SydaniaUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
                sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
                sydania_MessageInfo.Id = (int)row["id"];
                sydania_MessageInfo.Title = (string)row["title"];
                sydania_MessageInfo.Content = (string)row["content"];
                sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                sydania_MessageInfoList.Add(sydania_MessageInfo);
            }
            return sydania_MessageInfoList;
        }

        /// <summary>
        /// 按照Cyhy_MessageInfo对象的属性排序
        /// </summary>
        /// <param name="sydania_MessageInfoFields">需要排序的属性</param>
        /// <param name="sortOrderEnum">升序/降序</param>
        public IList<Sydania_MessageInfo> GetSydania_MessageInfoBySortedAndOrder(Sydania_MessageInfoFields sydania_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sql = "GetSydania_MessageInfoBySortedAndOrder";

            // Both enums become strings: one names the field, the other the direction.
            SqlParameter[] parameters = {
                     new SqlParameter("@orderField",sydania_MessageInfoFields.ToString()),
                 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Sydania_MessageInfo> sydania_MessageInfoList = new List<Sydania_MessageInfo>();
            SydaniaUserInfoService service = new SydaniaUserInfoService();
            // Same row mapping as the other reads, with one user lookup per row.
            foreach (DataRow row in dt.Rows)
            {
                Sydania_MessageInfo sydania_MessageInfo = new Sydania_MessageInfo();
                sydania_MessageInfo.Sydania = service.GetSydaniaUserInfoById((int)row["Sydania"]);
                sydania_MessageInfo.Id = (int)row["id"];
                sydania_MessageInfo.Title = (string)row["title"];
                sydania_MessageInfo.Content = (string)row["content"];
                sydania_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                sydania_MessageInfoList.Add(sydania_MessageInfo);
            }
            return sydania_MessageInfoList;
        }
        #endregion
    }
}
