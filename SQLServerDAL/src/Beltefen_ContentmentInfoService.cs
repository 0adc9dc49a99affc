/*
 * Stores and reads Beltefen_ContentmentInfo records by passing a named database command and a
 * SqlParameter array to DBHelper. The add methods use GetScalar and parse its result as the new
 * row's Id. The update and delete methods pass through the row count from ExecuteCommand. The read
 * methods fetch a DataTable and build one model per row, and for each row they fill Beltefen with
 * a separate BeltefenUserInfoService.GetBeltefenUserInfoById call. The class has no fields, so
 * calls share no state and may run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Collections.Generic;


namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Beltefen_ContentmentInfoService
	/// </summary>
	public class Beltefen_ContentmentInfoService:IBeltefen_ContentmentInfoService
	{

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo)
		{
			// The string is a command name, not SQL text; each SqlParameter binds by its
			// @-prefixed name, so these names must match the command's arguments exactly.
			string strSql = "AddBeltefen_ContentmentInfo";
			// Only the Id of the Beltefen object reaches the database; its other properties play
			// no part in the insert.
			SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen_ContentmentInfo.Beltefen.Id),
					new SqlParameter("@contentmentMuch", beltefen_ContentmentInfo.ContentmentMuch),
					new SqlParameter("@contentmentCommon", beltefen_ContentmentInfo.ContentmentCommon),
					new SqlParameter("@contentmentNone", beltefen_ContentmentInfo.ContentmentNone),
					new SqlParameter("@contentment", beltefen_ContentmentInfo.Contentment)};
			
			// GetScalar's single value is taken as the id of the inserted row.
			object obj= DBHelper.GetScalar(strSql,parameters);

      // Going through ToString lets a boxed int, long or integral decimal parse alike, e.g. boxed
      // 42 gives "42" and then 42; a null result throws here, after the insert has already run,
      // and Id is left unset.
      beltefen_ContentmentInfo.Id = int.Parse(obj.ToString());
      // The same instance passed in is returned, now carrying the new Id, so the caller's
      // reference sees it too.
      return beltefen_ContentmentInfo;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment)
		{
			string strSql = "AddBeltefen_ContentmentInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen),
					new SqlParameter("@contentmentMuch", contentmentMuch),
					new SqlParameter("@contentmentCommon", contentmentCommon),
					new SqlParameter("@contentmentNone", contentmentNone),
					new SqlParameter("@contentment", contentment)};
			Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
			// The Beltefen reference is filled by a separate lookup before the insert runs, so a
			// failed insert still costs that lookup, and an unknown user id leaves Beltefen as
			// whatever GetBeltefenUserInfoById returns for it.
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
			beltefen_ContentmentInfo.ContentmentMuch = contentmentMuch;
			beltefen_ContentmentInfo.ContentmentCommon = contentmentCommon;
			beltefen_ContentmentInfo.ContentmentNone = contentmentNone;
			beltefen_ContentmentInfo.Contentment = contentment;
			
			// The insert uses the raw arguments, not the looked-up Beltefen, so the stored user id
			// is always the one passed in, whatever the lookup returned.
			object obj= DBHelper.GetScalar(strSql,parameters);

			beltefen_ContentmentInfo.Id = int.Parse(obj.ToString());
			return beltefen_ContentmentInfo;
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBeltefen_ContentmentInfo(Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo)
		{
			string strSql = "UpdateBeltefen_ContentmentInfo";
			// Beltefen must be non-null here, because its Id is read while building the parameters and
			// a null reference throws before any database call.
			SqlParameter[] parameters = {
					new SqlParameter("@id", beltefen_ContentmentInfo.Id),
					new SqlParameter("@beltefen", beltefen_ContentmentInfo.Beltefen.Id),
					new SqlParameter("@contentmentMuch", beltefen_ContentmentInfo.ContentmentMuch),
					new SqlParameter("@contentmentCommon", beltefen_ContentmentInfo.ContentmentCommon),
					new SqlParameter("@contentmentNone", beltefen_ContentmentInfo.ContentmentNone),
					new SqlParameter("@contentment", beltefen_ContentmentInfo.Contentment)};
			
			// The count is returned unchanged and never checked, so an id that matches nothing
			// does not throw here.
			int rows=DBHelper.ExecuteCommand(strSql,parameters);

			return rows;
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBeltefen_ContentmentInfo(int id, int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment)
		{
			string strSql = "UpdateBeltefen_ContentmentInfo";
			// Unlike the object overload, no user lookup is needed; the bare id goes straight into
			// @beltefen.
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@beltefen", beltefen),
					new SqlParameter("@contentmentMuch", contentmentMuch),
					new SqlParameter("@contentmentCommon", contentmentCommon),
					new SqlParameter("@contentmentNone", contentmentNone),
					new SqlParameter("@contentment", contentment)};
			
			int rows=DBHelper.ExecuteCommand(strSql,parameters);

			return rows;
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteBeltefen_ContentmentInfoById(int id)
		{
			string strSql = "DeleteBeltefen_ContentmentInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};
						 
			// As with update, the result is passed through and a missing id raises nothing.
			int rows=DBHelper.ExecuteCommand(strSql,parameters);
			return rows;
		}

		/// <summary>
		/// 删除一批数据
		/// </summary>
		public int DeleteBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen)
		{
			string strSql = "DeleteBeltefen_ContentmentInfoByBeltefenUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen)			};

			// This removes every row for one user, so the returned count can be above 1, or 0 when
			// the user has none.
			int rows=DBHelper.ExecuteCommand(strSql,parameters);
			return rows;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Beltefen_ContentmentInfo GetBeltefen_ContentmentInfoById(int id){
			
			string strSql= "GetBeltefen_ContentmentInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};


			// Zero rows yields null instead of an exception, so callers must test for null before
			// use.
			DataTable ds= DBHelper.GetTable(strSql,parameters);
			if (ds.Rows.Count == 0 ) { 
				return null; 
			}
			else{
			Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();

			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			// Only the first row is mapped; any further rows returned for the same id are ignored.
			DataRow dr = ds.Rows[0];
			// The (int) casts unbox directly, so a DBNull or non-int column type throws
			// InvalidCastException; the user lookup runs before the other columns are read.
			beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
			
			beltefen_ContentmentInfo.Id  = (int)dr["id"];
			beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
			beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
			beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
			beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];

			return beltefen_ContentmentInfo;

			}
		}

		/// <summary>
		/// 根据某个外键列得到一批对象实体
		/// </summary>
		public IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen)
		{
			string strSql = "GetBeltefen_ContentmentInfoByBeltefenUserInfo";
			SqlParameter[] parameters = { new SqlParameter("@beltefen", beltefen) };
			
			DataTable ds = DBHelper.GetTable(strSql,parameters);

			IList<Model.Beltefen_ContentmentInfo> list = new List<Model.Beltefen_ContentmentInfo>();
			// One service instance serves the whole loop, but each row still makes its own lookup
			// call, e.g. 50 rows mean 50 calls to GetBeltefenUserInfoById.
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();

			foreach (DataRow dr in ds.Rows)
			{
				Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
				beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
				
				beltefen_ContentmentInfo.Id = (int)dr["id"];
				beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
				beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
				beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
				beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];

				list.Add(beltefen_ContentmentInfo);
			}
			// An empty table gives an empty list, never null, unlike the single-row read.
			return list;
		}


		/// <summary>
		/// 得到所有的对象实体
		/// </summary>
		public IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfos()
		{
			string strSql = "GetBeltefen_ContentmentInfos";
            // A zero-length array is passed instead of null, so DBHelper always receives a
            // parameter array.
            SqlParameter[] parameters = new SqlParameter[0];
   
			DataTable ds = DBHelper.GetTable(strSql,parameters);

			IList<Model.Beltefen_ContentmentInfo> list = new List<Model.Beltefen_ContentmentInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();

			foreach (DataRow dr in ds.Rows)
			{
				Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
				beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
				
				beltefen_ContentmentInfo.Id = (int)dr["id"];
				beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
				beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
				beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
				beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];

				list.Add(beltefen_ContentmentInfo);
			}
			return list;
		}


		/// <summary>
		/// 根据分页获得数据列表
		/// </summary>
		public IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql = "GetBeltefen_ContentmentInfoByPages";
			// 构造查询分页的参数
			SqlParameter parameter = new SqlParameter();
			parameter.DbType = DbType.Int32;
			parameter.ParameterName = "@count"; 
			parameter.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					parameter};
			
			// The output value is only filled once the command has run, which is why count is read
			// after GetTable.
			DataTable ds= DBHelper.GetTable(strSql,parameters);
			IList<Model.Beltefen_ContentmentInfo> list = new List<Model.Beltefen_ContentmentInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();

			foreach (DataRow dr in ds.Rows)
			{
				Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
				beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
				
				beltefen_ContentmentInfo.Id = (int)dr["id"];
				beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
				beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
				beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
				beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];

				list.Add(beltefen_ContentmentInfo);
			}

			// Index 2 is the @count parameter because it was placed third in the array; reordering
			// the array breaks this read. If the command leaves @count unset, parsing fails and
			// nothing is returned. With count 23 and pageSize 10, a caller would get 3 pages.
			count=int.Parse(parameters[2].Value.ToString());

			// count is assigned before this return, so it is set whenever the method returns
			// normally.
			return list;

		}


		/// <summary>
		/// 根据某一字段排序
		/// </summary>
		public IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySorted(Model.Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields)
		{

			string strSql = "GetBeltefen_ContentmentInfoBySorted";
			// The enum member's name is sent as text, so renaming a Beltefen_ContentmentInfoFields
			// member changes the column name the procedure receives and must stay in step with it.
			SqlParameter[] parameters = {new SqlParameter("@orderField",beltefen_ContentmentInfoFields.ToString())};

			DataTable ds = DBHelper.GetTable(strSql,parameters);

			IList<Model.Beltefen_ContentmentInfo> list = new List<Model.Beltefen_ContentmentInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();

			foreach (DataRow dr in ds.Rows)
			{
				Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
				beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
				
				beltefen_ContentmentInfo.Id = (int)dr["id"];
				beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
				beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
				beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
				beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];
				// The row-to-model mapping is repeated in all six read methods, so a new column
				// must be added to each of them.
				list.Add(beltefen_ContentmentInfo);
			}

			return list;
		}

		/// <summary>
		/// 根据某一字段排序
		/// </summary>
		public IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySortedAndOrder(Model.Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields,Model.SortOrderEnum sortOrderEnum)
		{

			string strSql = "GetBeltefen_ContentmentInfoBySortedAndOrder";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",beltefen_ContentmentInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

			DataTable ds = DBHelper.GetTable(strSql,parameters);

			IList<Model.Beltefen_ContentmentInfo> list = new List<Model.Beltefen_ContentmentInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();

			foreach (DataRow dr in ds.Rows)
			{
				Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo = new Model.Beltefen_ContentmentInfo();
				beltefen_ContentmentInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
				
				beltefen_ContentmentInfo.Id = (int)dr["id"];
				beltefen_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
				beltefen_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
				beltefen_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
				beltefen_ContentmentInfo.Contentment = (int)dr["contentment"];
				// Row order is whatever the command returns; the loop keeps it and adds no sorting
				// of its own.
				list.Add(beltefen_ContentmentInfo);
			}

			return list;
		}

	}
}
