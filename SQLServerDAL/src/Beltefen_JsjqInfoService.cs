/*
 * Maps Beltefen_JsjqInfo objects to and from stored procedure calls made through DBHelper. Each
 * method builds a SqlParameter array and hands it, with a procedure name, to DBHelper.GetScalar
 * for adds, ExecuteCommand for updates and deletes, or GetTable for reads. Every read turns each
 * DataRow into a model object and calls BeltefenUserInfoService.GetBeltefenUserInfoById to fill
 * its Beltefen reference, so a result of n rows costs n further queries. The class keeps no
 * fields, so no state is shared between calls and no call order is required.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access for Beltefen_JsjqInfo rows. It mirrors the other post service, but here the
	/// parameter order is title, content, registTime, beltefen. Parameters are matched by name, so
	/// their order in the array does not matter to the procedure.
	/// </summary>
	public class Beltefen_JsjqInfoService : IDAL.IBeltefen_JsjqInfoService
	{
		///<summary>
		///增加一条数据库记录
		///</summary>
		public Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo( Model.Beltefen_JsjqInfo beltefen_JsjqInfo )
		{
			// The string is a procedure name handed to DBHelper, so it must match the name of the
			// procedure in the database.
			string strSql = "AddBeltefen_JsjqInfo";
				
			// Beltefen must be non-null, because its Id is read to fill @beltefen.
			SqlParameter[] parameters = {
										new SqlParameter("@title", beltefen_JsjqInfo.Title ),
										new SqlParameter("@content", beltefen_JsjqInfo.Content ),
										new SqlParameter("@registTime", beltefen_JsjqInfo.RegistTime ),
										new SqlParameter("@beltefen", beltefen_JsjqInfo.Beltefen.Id )};
				
			// The single value the procedure returns is taken as the new row's id.
			object retObject = DBHelper.GetScalar(strSql, parameters);
					
			// The returned value is parsed through its text, so a returned 42 becomes Id 42; a
			// value that is not an integer string makes int.Parse throw.
			beltefen_JsjqInfo.Id = int.Parse(retObject.ToString());
			// The caller's own object comes back, now carrying the new Id.
			return beltefen_JsjqInfo;
		}
		
		///<summary>
		///增加一条数据库记录
		///</summary>
		public Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo( string title, string content, DateTime registTime, int beltefen )
		{
			// This overload takes the user id as a plain int, so no Beltefen object has to be
			// built before the call.
			string strSql = "AddBeltefen_JsjqInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@title", title ),
										new SqlParameter("@content", content ),
										new SqlParameter("@registTime", registTime ),
										new SqlParameter("@beltefen", beltefen )};
			
			// The user lookup runs before the insert and does not stop it. If no user matches
			// beltefen, the returned object can still carry a null Beltefen.
			Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
			BeltefenUserInfoService  beltefenUserInfoService = new BeltefenUserInfoService();
			beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
			beltefen_JsjqInfo.Title = title;
			beltefen_JsjqInfo.Content = content;
			beltefen_JsjqInfo.RegistTime = registTime;
			// The insert runs only after the object's fields have been set from the arguments.
			object retObject = DBHelper.GetScalar(strSql, parameters);		
			// Id is parsed the same way as in the object overload.
			beltefen_JsjqInfo.Id = int.Parse(retObject.ToString());
			return beltefen_JsjqInfo;
		}

		///<summary>
		///更新一条数据库记录
		///</summary>
		public int UpdateBeltefen_JsjqInfo( Model.Beltefen_JsjqInfo beltefen_JsjqInfo )
		{
			// The row to change is chosen by @id, so Id must hold the id of a stored row; Beltefen
			// must be non-null, as in the add.
			string strSql = "UpdateBeltefen_JsjqInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", beltefen_JsjqInfo.Id ),
										new SqlParameter("@title", beltefen_JsjqInfo.Title ),
										new SqlParameter("@content", beltefen_JsjqInfo.Content ),
										new SqlParameter("@registTime", beltefen_JsjqInfo.RegistTime ),
										new SqlParameter("@beltefen", beltefen_JsjqInfo.Beltefen.Id )};
				
			// The int from ExecuteCommand is passed back unchanged.
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}


		///<summary>
		///更新一条数据库记录
		///</summary>
		public int UpdateBeltefen_JsjqInfo( int id, string title, string content, DateTime registTime, int beltefen )
		{
			// Same procedure as the object overload, but it takes raw values, so no user lookup is
			// made.
			string strSql = "UpdateBeltefen_JsjqInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", id ),
										new SqlParameter("@title", title ),
										new SqlParameter("@content", content ),
										new SqlParameter("@registTime", registTime ),
										new SqlParameter("@beltefen", beltefen )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}

		///<summary>
		///删除一条数据库记录
		///</summary>
		public int DeleteBeltefen_JsjqInfoById( int id )
		{
			// Removes the row whose id matches; the int result comes straight from ExecuteCommand.
			string strSql = "DeleteBeltefen_JsjqInfoById";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", id )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}
		
		///<summary>
		///删除一条数据库记录
		///</summary>
		public int DeleteBeltefen_JsjqInfoByBeltefenUserInfo( int beltefen )
		{
			// The filter is the user id, so the procedure can remove several rows in one call.
			string strSql = "DeleteBeltefen_JsjqInfoByBeltefenUserInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@beltefen", beltefen )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}
		
		///<summary>
		///根据条件获得一个实体对象。
		///</summary>
		public Model.Beltefen_JsjqInfo GetBeltefen_JsjqInfoById( int id )
		{
			string strSql="GetBeltefen_JsjqInfoById";

			SqlParameter[] parameters = {
					new SqlParameter("@id", id )};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			// An empty result gives null rather than an exception, so callers must check before
			// using the object.
			if(table.Rows.Count == 0) return null;
			Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			
			// Only the first row is read; any further rows are ignored.
			DataRow dr = table.Rows[0];
			
			// Each row triggers its own user query. A DBNull in beltefen, id, title, content or
			// registTime makes the cast throw.
			beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
			
			// The casts need exact column types: id an int, title and content strings, registTime
			// a DateTime.
			beltefen_JsjqInfo.Id = (int) dr["id"];
			beltefen_JsjqInfo.Title = (string) dr["title"];
			beltefen_JsjqInfo.Content = (string) dr["content"];
			beltefen_JsjqInfo.RegistTime = (DateTime) dr["registTime"];
					
			return beltefen_JsjqInfo;
		}
				
		///<summary>
		///根据条件获得数据列表
		///</summary>
		public IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByBeltefenUserInfo( int beltefen )
		{
			string strSql="GetBeltefen_JsjqInfoByBeltefenUserInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen )};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			// An empty table yields an empty list, never null.
			List<Model.Beltefen_JsjqInfo> liBeltefen_JsjqInfo = new List<Model.Beltefen_JsjqInfo>();
			// One user service instance is reused for every row in the loop.
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
				beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_JsjqInfo.Id = (int)dr["id"];
                beltefen_JsjqInfo.Title = (string)dr["title"];
                beltefen_JsjqInfo.Content = (string)dr["content"];
                beltefen_JsjqInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_JsjqInfo.Add(beltefen_JsjqInfo);
			}
			
			return liBeltefen_JsjqInfo;
		}
		
		///<summary>
		/// 获得数据列表
		///</summary>
		public IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfos()
		{
			string strSql="GetBeltefen_JsjqInfos";

			// The array is empty because this procedure takes no parameters.
			SqlParameter[] parameters = {
					};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_JsjqInfo> liBeltefen_JsjqInfo = new List<Model.Beltefen_JsjqInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
				beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_JsjqInfo.Id = (int)dr["id"];
                beltefen_JsjqInfo.Title = (string)dr["title"];
                beltefen_JsjqInfo.Content = (string)dr["content"];
                beltefen_JsjqInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_JsjqInfo.Add(beltefen_JsjqInfo);
			}
			
			return liBeltefen_JsjqInfo;
		}
			
		///<summary>
		/// 获得分页数据
		///</summary>
		public IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql="GetBeltefen_JsjqInfoByPages";

			// The output parameter receives the procedure's @count value; it is built by hand so
			// that its Direction can be set to Output.
			SqlParameter Count = new SqlParameter();
			Count.DbType = DbType.Int32;
			Count.ParameterName = "@count";
			Count.Direction = ParameterDirection.Output;


			// Count must stay at index 2, because count is read back through parameters[2].
			SqlParameter[] parameters = {
										new SqlParameter("@pageIndex",pageIndex),
										new SqlParameter("@pageSize",pageSize),
										Count};
			
			// Rows are mapped exactly as in the unpaged reads; pageIndex and pageSize are passed
			// through without any check.
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_JsjqInfo> liBeltefen_JsjqInfo = new List<Model.Beltefen_JsjqInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
				beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_JsjqInfo.Id = (int)dr["id"];
                beltefen_JsjqInfo.Title = (string)dr["title"];
                beltefen_JsjqInfo.Content = (string)dr["content"];
                beltefen_JsjqInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_JsjqInfo.Add(beltefen_JsjqInfo);
			}
			
			// This read follows GetTable, because an output parameter's Value is set only once the
			// command has run; a returned 57 gives count 57, while a DBNull turns into an empty
			// string and makes int.Parse throw.
			count = int.Parse(parameters[2].Value.ToString());
			return liBeltefen_JsjqInfo;
		}
		
		///<summary>
		/// 获得按指定字段排序的数据列表
		///</summary>
		public IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySorted(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields)
		{
			string strSql="GetBeltefen_JsjqInfoBySorted";

			// Calling ToString on the enum sends the member's name, not its number, so the
			// procedure must accept those names as sort fields.
			SqlParameter[] parameters = {
				new SqlParameter("@orderField",beltefen_JsjqInfoFields.ToString())
										};
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_JsjqInfo> liBeltefen_JsjqInfo = new List<Model.Beltefen_JsjqInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
				beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_JsjqInfo.Id = (int)dr["id"];
                beltefen_JsjqInfo.Title = (string)dr["title"];
                beltefen_JsjqInfo.Content = (string)dr["content"];
                beltefen_JsjqInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_JsjqInfo.Add(beltefen_JsjqInfo);
			}
				
			return liBeltefen_JsjqInfo;
		}
				
		///<summary>
		///获得按指定字段和顺序排序的数据列表
		///</summary>
		public IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySortedAndOrder(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string strSql="GetBeltefen_JsjqInfoBySortedAndOrder";

			SqlParameter[] parameters = {
				new SqlParameter("@orderField",beltefen_JsjqInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
										};
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_JsjqInfo> liBeltefen_JsjqInfo = new List<Model.Beltefen_JsjqInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_JsjqInfo beltefen_JsjqInfo = new Model.Beltefen_JsjqInfo();
				beltefen_JsjqInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_JsjqInfo.Id = (int)dr["id"];
                beltefen_JsjqInfo.Title = (string)dr["title"];
                beltefen_JsjqInfo.Content = (string)dr["content"];
                beltefen_JsjqInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_JsjqInfo.Add(beltefen_JsjqInfo);
			}
				
			return liBeltefen_JsjqInfo;
		}
	}
}
