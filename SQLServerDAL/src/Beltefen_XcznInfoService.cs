/*
 * Maps Beltefen_XcznInfo objects to and from stored procedure calls made through DBHelper. Adds
 * call DBHelper.GetScalar and parse the returned value as the new Id; updates and deletes return
 * the int from ExecuteCommand; reads fill a DataTable and map each row into a model object. While
 * mapping, each row's beltefen column feeds a separate BeltefenUserInfoService lookup that fills
 * the Beltefen reference. No fields are kept, so every call stands alone.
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
	/// Data access for Beltefen_XcznInfo rows. Every call names a stored procedure, and the
	/// SqlParameter names must match that procedure's parameter names exactly.
	/// </summary>
	public class Beltefen_XcznInfoService : IDAL.IBeltefen_XcznInfoService
	{
		///<summary>
		///增加一条数据库记录
		///</summary>
		public Model.Beltefen_XcznInfo AddBeltefen_XcznInfo( Model.Beltefen_XcznInfo beltefen_XcznInfo )
		{
			// Here @beltefen sits before @registTime, unlike the Jsjq service; the values still go
			// under the same parameter names.
			string strSql = "AddBeltefen_XcznInfo";
				
			// Beltefen must be non-null here, because its Id is read to fill @beltefen.
			SqlParameter[] parameters = {
										new SqlParameter("@title", beltefen_XcznInfo.Title ),
										new SqlParameter("@content", beltefen_XcznInfo.Content ),
										new SqlParameter("@beltefen", beltefen_XcznInfo.Beltefen.Id ),
										new SqlParameter("@registTime", beltefen_XcznInfo.RegistTime )};
				
			// The scalar the procedure returns is taken as the new row's id.
			object retObject = DBHelper.GetScalar(strSql, parameters);
					
			// A returned 7 becomes Id 7; a value that is not an integer string makes int.Parse
			// throw.
			beltefen_XcznInfo.Id = int.Parse(retObject.ToString());
			return beltefen_XcznInfo;
		}
		
		///<summary>
		///增加一条数据库记录
		///</summary>
		public Model.Beltefen_XcznInfo AddBeltefen_XcznInfo( string title, string content, int beltefen, DateTime registTime )
		{
			// In this overload the user id comes before registTime, the reverse of the Jsjq
			// overload, so callers must pass arguments in this order.
			string strSql = "AddBeltefen_XcznInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@title", title ),
										new SqlParameter("@content", content ),
										new SqlParameter("@beltefen", beltefen ),
										new SqlParameter("@registTime", registTime )};
			
			// This builds the returned object before the insert runs. The user lookup is a
			// separate query, so a bad beltefen id can leave Beltefen null while the insert still goes
			// ahead.
			Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
			BeltefenUserInfoService  beltefenUserInfoService = new BeltefenUserInfoService();
			beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
			beltefen_XcznInfo.Title = title;
			beltefen_XcznInfo.Content = content;
			beltefen_XcznInfo.RegistTime = registTime;
			// The insert runs last, once every field except Id has been filled from the arguments.
			object retObject = DBHelper.GetScalar(strSql, parameters);		
			beltefen_XcznInfo.Id = int.Parse(retObject.ToString());
			return beltefen_XcznInfo;
		}

		///<summary>
		///更新一条数据库记录
		///</summary>
		public int UpdateBeltefen_XcznInfo( Model.Beltefen_XcznInfo beltefen_XcznInfo )
		{
			// The row to change is picked by @id; Beltefen.Id is read, so Beltefen must be set
			// before calling.
			string strSql = "UpdateBeltefen_XcznInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", beltefen_XcznInfo.Id ),
										new SqlParameter("@title", beltefen_XcznInfo.Title ),
										new SqlParameter("@content", beltefen_XcznInfo.Content ),
										new SqlParameter("@beltefen", beltefen_XcznInfo.Beltefen.Id ),
										new SqlParameter("@registTime", beltefen_XcznInfo.RegistTime )};
				
			// ExecuteCommand's int result is returned as is.
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}


		///<summary>
		///更新一条数据库记录
		///</summary>
		public int UpdateBeltefen_XcznInfo( int id, string title, string content, int beltefen, DateTime registTime )
		{
			// Raw-value update: no model object or user lookup is involved.
			string strSql = "UpdateBeltefen_XcznInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", id ),
										new SqlParameter("@title", title ),
										new SqlParameter("@content", content ),
										new SqlParameter("@beltefen", beltefen ),
										new SqlParameter("@registTime", registTime )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}

		///<summary>
		///删除一条数据库记录
		///</summary>
		public int DeleteBeltefen_XcznInfoById( int id )
		{
			// Deletes by id and returns ExecuteCommand's result.
			string strSql = "DeleteBeltefen_XcznInfoById";
				
			SqlParameter[] parameters = {
										new SqlParameter("@id", id )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}
		
		///<summary>
		///删除一条数据库记录
		///</summary>
		public int DeleteBeltefen_XcznInfoByBeltefenUserInfo( int beltefen )
		{
			// Rows are chosen by user id, so one call can remove several rows.
			string strSql = "DeleteBeltefen_XcznInfoByBeltefenUserInfo";
				
			SqlParameter[] parameters = {
										new SqlParameter("@beltefen", beltefen )};
				
			int result = DBHelper.ExecuteCommand(strSql, parameters);
			return result;
		}
		
		///<summary>
		///根据条件获得一个实体对象。
		///</summary>
		public Model.Beltefen_XcznInfo GetBeltefen_XcznInfoById( int id )
		{
			string strSql="GetBeltefen_XcznInfoById";

			SqlParameter[] parameters = {
					new SqlParameter("@id", id )};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			// No matching row gives null, which callers must handle.
			if(table.Rows.Count == 0) return null;
			Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			
			// Any rows after the first are ignored.
			DataRow dr = table.Rows[0];
			
			// A DBNull in beltefen makes the int cast throw before any other field is set.
			beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
			
			beltefen_XcznInfo.Id = (int) dr["id"];
			beltefen_XcznInfo.Title = (string) dr["title"];
			beltefen_XcznInfo.Content = (string) dr["content"];
			beltefen_XcznInfo.RegistTime = (DateTime) dr["registTime"];
					
			return beltefen_XcznInfo;
		}
				
		///<summary>
		///根据条件获得数据列表
		///</summary>
		public IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByBeltefenUserInfo( int beltefen )
		{
			string strSql="GetBeltefen_XcznInfoByBeltefenUserInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen )};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			// With no rows the loop never runs and an empty list is returned.
			List<Model.Beltefen_XcznInfo> liBeltefen_XcznInfo = new List<Model.Beltefen_XcznInfo>();
			// The same user service instance serves every row's lookup.
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
				beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_XcznInfo.Id = (int)dr["id"];
                beltefen_XcznInfo.Title = (string)dr["title"];
                beltefen_XcznInfo.Content = (string)dr["content"];
                beltefen_XcznInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_XcznInfo.Add(beltefen_XcznInfo);
			}
			
			return liBeltefen_XcznInfo;
		}
		
		///<summary>
		/// 获得数据列表
		///</summary>
		public IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfos()
		{
			string strSql="GetBeltefen_XcznInfos";

			// No parameters are sent, since this procedure returns all rows without a filter.
			SqlParameter[] parameters = {
					};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_XcznInfo> liBeltefen_XcznInfo = new List<Model.Beltefen_XcznInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
				beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_XcznInfo.Id = (int)dr["id"];
                beltefen_XcznInfo.Title = (string)dr["title"];
                beltefen_XcznInfo.Content = (string)dr["content"];
                beltefen_XcznInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_XcznInfo.Add(beltefen_XcznInfo);
			}
			
			return liBeltefen_XcznInfo;
		}
			
		///<summary>
		/// 获得分页数据
		///</summary>
		public IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql="GetBeltefen_XcznInfoByPages";

			// The procedure fills this parameter as @count; Direction must be Output for the value
			// to come back.
			SqlParameter Count = new SqlParameter();
			Count.DbType = DbType.Int32;
			Count.ParameterName = "@count";
			Count.Direction = ParameterDirection.Output;


			// count is read through parameters[2], so Count has to remain the third element.
			SqlParameter[] parameters = {
										new SqlParameter("@pageIndex",pageIndex),
										new SqlParameter("@pageSize",pageSize),
										Count};
			
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_XcznInfo> liBeltefen_XcznInfo = new List<Model.Beltefen_XcznInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
				beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_XcznInfo.Id = (int)dr["id"];
                beltefen_XcznInfo.Title = (string)dr["title"];
                beltefen_XcznInfo.Content = (string)dr["content"];
                beltefen_XcznInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_XcznInfo.Add(beltefen_XcznInfo);
			}
			
			count = int.Parse(parameters[2].Value.ToString());
			return liBeltefen_XcznInfo;
		}
		
		///<summary>
		/// 获得按指定字段排序的数据列表
		///</summary>
		public IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySorted(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields)
		{
			string strSql="GetBeltefen_XcznInfoBySorted";

			// The enum goes over as its member name through ToString, so the procedure must know
			// those names.
			SqlParameter[] parameters = {
				new SqlParameter("@orderField",beltefen_XcznInfoFields.ToString())
										};
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_XcznInfo> liBeltefen_XcznInfo = new List<Model.Beltefen_XcznInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
				beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_XcznInfo.Id = (int)dr["id"];
                beltefen_XcznInfo.Title = (string)dr["title"];
                beltefen_XcznInfo.Content = (string)dr["content"];
                beltefen_XcznInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_XcznInfo.Add(beltefen_XcznInfo);
			}
				
			return liBeltefen_XcznInfo;
		}
				
		///<summary>
		///获得按指定字段和顺序排序的数据列表
		///</summary>
		public IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySortedAndOrder(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string strSql="GetBeltefen_XcznInfoBySortedAndOrder";

			SqlParameter[] parameters = {
				new SqlParameter("@orderField",beltefen_XcznInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
										};
			DataTable table = DBHelper.GetTable(strSql, parameters);
			List<Model.Beltefen_XcznInfo> liBeltefen_XcznInfo = new List<Model.Beltefen_XcznInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow dr in table.Rows)
			{
				Model.Beltefen_XcznInfo beltefen_XcznInfo = new Model.Beltefen_XcznInfo();
				beltefen_XcznInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)dr["beltefen"]);
                beltefen_XcznInfo.Id = (int)dr["id"];
                beltefen_XcznInfo.Title = (string)dr["title"];
                beltefen_XcznInfo.Content = (string)dr["content"];
                beltefen_XcznInfo.RegistTime = (DateTime)dr["registTime"];
                liBeltefen_XcznInfo.Add(beltefen_XcznInfo);
			}
				
			return liBeltefen_XcznInfo;
		}
	}
}
