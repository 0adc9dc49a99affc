/*
 * Stores and loads message rows that each point to a school branch, sending every call through
 * DBHelper as a command name plus a SqlParameter array. Inserts use GetScalar and turn its single
 * result into the new Id. Updates and deletes use ExecuteCommand and pass its int back unchanged.
 * Reads use GetTable and map each DataRow to a Dorlarel_MessageInfo, calling
 * SchoolBranchInfoService.GetSchoolBranchInfoById once per row to fill School. The class has no
 * fields, so calls share no state and need no particular order.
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
	/// Dorlarel_MessageInfo 服务类
	/// </summary>
	public class Dorlarel_MessageInfoService : IDorlarel_MessageInfoService
	{				
		/// <summary>
		/// 向数据库中添加一个新Hyrc_MessageInfo对象
		/// </summary>
		public Dorlarel_MessageInfo AddDorlarel_MessageInfo( Dorlarel_MessageInfo dorlarel_MessageInfo)
		{
			// Names the command DBHelper runs. The four parameter names below have to match what
			// that command declares.
			string sql = "AddDorlarel_MessageInfo";
			// School.Id is read while the array is built, so a message whose School is null throws
			// NullReferenceException before the database is reached.
			SqlParameter[] parameters = {
                    new SqlParameter("@title",dorlarel_MessageInfo.Title),
										   new SqlParameter("@content",dorlarel_MessageInfo.Content),
										   new SqlParameter("@messageTime",dorlarel_MessageInfo.MessageTime),
										   new SqlParameter("@school",dorlarel_MessageInfo.School.Id)

			};
			// The single scalar the insert returns is treated as the new row's key.
			object obj = DBHelper.GetScalar( sql , parameters );
			// The value goes through text before parsing: an int result of 42 gives Id 42. A null
			// result throws NullReferenceException, and DBNull turns into an empty string that
			// int.Parse rejects with FormatException. The object passed in is changed in place and
			// returned.
			dorlarel_MessageInfo.Id = int.Parse(obj.ToString());
			return dorlarel_MessageInfo;
		}
		
		/// <summary>
		/// 向数据库中添加一个新Hyrc_MessageInfo对象
		/// </summary>
		public Dorlarel_MessageInfo AddDorlarel_MessageInfo(string title, string content, DateTime messageTime, int school )
		{
			// Same command and parameters as the object overload, but the school arrives as a bare
			// id instead of a loaded object.
			string sql = "AddDorlarel_MessageInfo";
			SqlParameter[] parameters =
			{
		
            new SqlParameter("@title",title),
            new SqlParameter("@content",content),
            new SqlParameter("@messageTime",messageTime),
            new SqlParameter("@school",school)

			};
			// The returned object is built from the arguments, not read back from the table, so it
			// holds exactly the values that were passed in.
			Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			// This lookup runs before the insert, so it costs a query even when the insert then
			// fails. Whatever GetSchoolBranchInfoById returns for this id is stored as is.
			dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById(school);

			dorlarel_MessageInfo.Title = title;
			dorlarel_MessageInfo.Content = content;
			dorlarel_MessageInfo.MessageTime = messageTime ;

			// The insert runs last. If it throws, the filled-in object is dropped and never
			// returned.
			object obj = DBHelper.GetScalar( sql , parameters );
			// Same parse as the object overload: Id is set only after the scalar's text reads as
			// an integer.
			dorlarel_MessageInfo.Id = int.Parse(obj.ToString());
			return dorlarel_MessageInfo;
		}

		/// <summary>
		/// 更新数据库中Hyrc_MessageInfo对象
		/// </summary>
		public int UpdateDorlarel_MessageInfo( Dorlarel_MessageInfo dorlarel_MessageInfo)
		{
			// Sends the object's Id together with the same four values the insert uses.
			string sql = "UpdateDorlarel_MessageInfo";
			// School must be non-null here too, because School.Id is read while this array is
			// built.
			SqlParameter[] parameters = {
                    new SqlParameter("@id",dorlarel_MessageInfo.Id),
										new SqlParameter("@title",dorlarel_MessageInfo.Title),
										   new SqlParameter("@content",dorlarel_MessageInfo.Content),
										   new SqlParameter("@messageTime",dorlarel_MessageInfo.MessageTime),
										   new SqlParameter("@school",dorlarel_MessageInfo.School.Id)

			};
			// ExecuteCommand's int is returned without any check, so 0 or any other value reaches
			// the caller as DBHelper reports it.
			int i = DBHelper.ExecuteCommand( sql , parameters);
			return  i;
		}
		
		/// <summary>
		/// 更新数据库中Hyrc_MessageInfo对象
		/// </summary>
		public int UpdateDorlarel_MessageInfo(int id, string title, string content, DateTime messageTime, int school )
		{
			// Because the school is a plain id, this overload makes no SchoolBranchInfoService
			// call and never needs a loaded School.
			string sql = "UpdateDorlarel_MessageInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id),
		
            new SqlParameter("@title",title),
            new SqlParameter("@content",content),
            new SqlParameter("@messageTime",messageTime),
            new SqlParameter("@school",school)

			};
			int i = DBHelper.ExecuteCommand( sql , parameters);
			return  i;
		}
		
		/// <summary>
		/// 按照编号删除指定的Hyrc_MessageInfo对象
		/// </summary>
		public int DeleteDorlarel_MessageInfoById(int id)
		{
			// Only @id is sent, and the command's int result is returned as is.
			string sql = "DeleteDorlarel_MessageInfoById" ;
			SqlParameter[] parameters = {
		        new SqlParameter("@id",id)};
			int result = DBHelper.ExecuteCommand( sql , parameters );
			return result;
		}
		
		/// <summary>
		/// 获取Hyrc_MessageInfo通过SchoolBranchInfo删除
		/// </summary>
		public int DeleteDorlarel_MessageInfoBySchoolBranchInfo(int school)
		{
			// Filters on the school id given. Nothing here checks that such a school exists before
			// the command runs.
			string sql = "DeleteDorlarel_MessageInfoBySchoolBranchInfo" ;
			SqlParameter[] parameters = {
                    new SqlParameter("@school",school)};
			int result = DBHelper.ExecuteCommand( sql , parameters );
			return result;
		}

        #region Dorlarel_MessageInfo 简单查询

        /// <summary>
        /// 按照编号查询，获取指定的Hyrc_MessageInfo对象
        /// </summary>
        public Dorlarel_MessageInfo GetDorlarel_MessageInfoById(int id)
        {
            // Single-row read: no rows gives null. If the command returns several rows, only the
            // first is mapped.
            string sql = "GetDorlarel_MessageInfoById";

            SqlParameter[] parameters = {
		        new SqlParameter("@id",id)
			};
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // Callers must expect null for an id that matches nothing.
            if (dt.Rows.Count == 0)
                return null;
            Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();

            SchoolBranchInfoService service = new SchoolBranchInfoService();
            DataRow row = dt.Rows[0];
            // School comes from a second query keyed by the row's school column. The direct casts
            // need school, id, title, content and messageTime all non-null, because a DBNull value
            // throws InvalidCastException.
            dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
            dorlarel_MessageInfo.Id = (int)row["id"];
            dorlarel_MessageInfo.Title = (string)row["title"];
            dorlarel_MessageInfo.Content = (string)row["content"];
            dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];

            return dorlarel_MessageInfo;
        }

        /// <summary>
        /// 获取Hyrc_MessageInfo通过SchoolBranchInfo查询
        /// </summary>
		public IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySchoolBranchInfo(int school)
		{
			// Returns every row the command yields for the given school id, mapped the same way as
			// the single-row read.
			string sql = "GetDorlarel_MessageInfoBySchoolBranchInfo";

			SqlParameter[] parameters = {
                    new SqlParameter("@school",school)};
			DataTable dt = DBHelper.GetTable(sql,parameters);
			List<Dorlarel_MessageInfo> dorlarel_MessageInfoList = new  List<Dorlarel_MessageInfo>();
			// One service instance serves all rows, but each row still makes its own lookup. For
			// example, 20 rows mean 21 database calls including the list query.
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			// An empty table gives an empty list, never null.
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
                dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
			dorlarel_MessageInfo.Id = (int)row["id"];
			dorlarel_MessageInfo.Title = (string)row["title"];
			dorlarel_MessageInfo.Content = (string)row["content"];
			dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				dorlarel_MessageInfoList.Add(dorlarel_MessageInfo);
			}
			return dorlarel_MessageInfoList;
		}
        #endregion

        #region Dorlarel_MessageInfo 集合查询
        /// <summary>
        /// 获取全部的Hyrc_MessageInfo信息
        /// </summary>
        public IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfos()
        {
            // An empty parameter array is passed rather than null.
            string sql = "GetDorlarel_MessageInfos";

            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Dorlarel_MessageInfo> dorlarel_MessageInfoList = new List<Dorlarel_MessageInfo>();
            // As in the other list reads, the School of every row costs one extra call.
            SchoolBranchInfoService service = new SchoolBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
                dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
                dorlarel_MessageInfo.Id = (int)row["id"];
                dorlarel_MessageInfo.Title = (string)row["title"];
                dorlarel_MessageInfo.Content = (string)row["content"];
                dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                dorlarel_MessageInfoList.Add(dorlarel_MessageInfo);
            }
            return dorlarel_MessageInfoList;
        }
        #endregion
        #region Dorlarel_MessageInfo 分页获取列表

        /// <summary>
        /// 分页查询Hyrc_MessageInfo
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="count">返回总数量</param>
        public IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetDorlarel_MessageInfoByPages";
            // @count is built by hand because it needs Output direction and an Int32 DbType, and
            // it starts without a value.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // The order is load-bearing: the total is read back later as parameters[2]. Putting
            // another parameter ahead of @count would read the wrong one.
            SqlParameter[] parameters = {
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                  parameter
			};

            // pageIndex and pageSize go to the command unchecked; negative or zero values are not
            // rejected here.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Dorlarel_MessageInfo> dorlarel_MessageInfoList = new List<Dorlarel_MessageInfo>();
            SchoolBranchInfoService service = new SchoolBranchInfoService();
            // Each row on the page costs one extra school lookup, so a page of 10 means 11 calls
            // plus nothing more for the count.
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
                dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
                dorlarel_MessageInfo.Id = (int)row["id"];
                dorlarel_MessageInfo.Title = (string)row["title"];
                dorlarel_MessageInfo.Content = (string)row["content"];
                dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                dorlarel_MessageInfoList.Add(dorlarel_MessageInfo);
            }

            // The output value is read only after GetTable has returned. An output of 57 sets
            // count to 57, however few rows this page held. A DBNull output becomes an empty
            // string and throws FormatException, and a null Value throws NullReferenceException.
            count = int.Parse(parameters[2].Value.ToString());
            return dorlarel_MessageInfoList;
        }
        #endregion
        #region Dorlarel_MessageInfo 以各种形式排序显示

        /// <summary>
        /// 按照Hyrc_MessageInfo对象的某个属性排序
        /// </summary>
        /// <param name="dorlarel_MessageInfoFields">需要排序的属性</param>
        public IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySorted(Dorlarel_MessageInfoFields dorlarel_MessageInfoFields)
        {
            string sql = "GetDorlarel_MessageInfoBySorted";

            // The enum is sent by its member name, so renaming a member changes the text the
            // command receives. A numeric value that matches no member is sent as its digits.
            SqlParameter[] parameters = {
                    new SqlParameter("@orderField",dorlarel_MessageInfoFields.ToString())
			};
            // Rows arrive in whatever order the command applies. The list keeps that order because
            // rows are appended one by one.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Dorlarel_MessageInfo> dorlarel_MessageInfoList = new List<Dorlarel_MessageInfo>();
            SchoolBranchInfoService service = new SchoolBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
                dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
                dorlarel_MessageInfo.Id = (int)row["id"];
                dorlarel_MessageInfo.Title = (string)row["title"];
                dorlarel_MessageInfo.Content = (string)row["content"];
                dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                dorlarel_MessageInfoList.Add(dorlarel_MessageInfo);
            }
            return dorlarel_MessageInfoList;
        }

        /// <summary>
        /// 按照Hyrc_MessageInfo对象的属性排序
        /// </summary>
        /// <param name="dorlarel_MessageInfoFields">需要排序的属性</param>
        /// <param name="sortOrderEnum">升序/降序</param>
        public IList<Dorlarel_MessageInfo> GetDorlarel_MessageInfoBySortedAndOrder(Dorlarel_MessageInfoFields dorlarel_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sql = "GetDorlarel_MessageInfoBySortedAndOrder";

            // Field and direction travel as two separate strings, each the ToString of its enum.
            SqlParameter[] parameters = {
                     new SqlParameter("@orderField",dorlarel_MessageInfoFields.ToString()),
                 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<Dorlarel_MessageInfo> dorlarel_MessageInfoList = new List<Dorlarel_MessageInfo>();
            SchoolBranchInfoService service = new SchoolBranchInfoService();
            // Same per-row mapping as the other reads. A DBNull in any mapped column throws
            // InvalidCastException partway through, and the rows built so far are lost.
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_MessageInfo dorlarel_MessageInfo = new Dorlarel_MessageInfo();
                dorlarel_MessageInfo.School = service.GetSchoolBranchInfoById((int)row["school"]);
                dorlarel_MessageInfo.Id = (int)row["id"];
                dorlarel_MessageInfo.Title = (string)row["title"];
                dorlarel_MessageInfo.Content = (string)row["content"];
                dorlarel_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                dorlarel_MessageInfoList.Add(dorlarel_MessageInfo);
            }
            return dorlarel_MessageInfoList;
        }
        #endregion
    }
}
