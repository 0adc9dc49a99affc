/*
 * Moves replies to messages between the database and Model.Fs_MessageReplayInfo objects through
 * DBHelper, passing a command name and a SqlParameter array for each operation. Writes send the
 * reply's fields and the numeric id of its parent message. Reads turn DataTable rows into model
 * objects column by column. Every read calls Fs_MessageInfoService.GetFs_MessageInfoById once per
 * returned row, so reading n replies costs n further message lookups. The class holds no fields,
 * so each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Fs_MessageReplayInfoService
	/// </summary>
	public class Fs_MessageReplayInfoService:IDAL.IFs_MessageReplayInfoService
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Fs_MessageReplayInfo AddFs_MessageReplayInfo(Model.Fs_MessageReplayInfo fs_MessageReplayInfo)
		{
			// The command name goes to DBHelper as is, and the parameter names below must match
			// what that command declares, including the mixed-case @Fs_Message.
			string sql = "AddFs_MessageReplayInfo";
			// Only the parent message's Id is sent, so Fs_Message must be set beforehand or
			// building this array throws NullReferenceException.
			SqlParameter[] parameters = {
					new SqlParameter("@replayContent", fs_MessageReplayInfo.ReplayContent),
					new SqlParameter("@replayTime", fs_MessageReplayInfo.ReplayTime),
					new SqlParameter("@Fs_Message", fs_MessageReplayInfo.Fs_Message.Id),
					new SqlParameter("@replayName", fs_MessageReplayInfo.ReplayName)};
			// The scalar is taken as the new row's id and parsed from its text, so a null result
			// throws NullReferenceException and a non-integer one throws FormatException, both
			// after the insert has run.
			object result = DBHelper.GetScalar(sql, parameters);
			//设置返回编号
			fs_MessageReplayInfo.Id = int.Parse(result.ToString());
			// The caller's own instance is returned, now carrying the new id.
			return fs_MessageReplayInfo;
		}
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Fs_MessageReplayInfo AddFs_MessageReplayInfo(string replayContent,System.DateTime replayTime,int fs_Message,string replayName)
		{
			string sql = "AddFs_MessageReplayInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@replayContent", replayContent),
					new SqlParameter("@replayTime", replayTime),
					new SqlParameter("@Fs_Message", fs_Message),
					new SqlParameter("@replayName", replayName)};
			// The model is filled from the arguments rather than read back, so it holds exactly
			// the values sent, not any the database may have changed.
			Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
		    // The parent message is loaded first, which costs one more database round trip, and
		    // whatever GetFs_MessageInfoById returns for that id is stored as is.
		    fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById(fs_Message);
			fs_MessageReplayInfo.ReplayContent = replayContent;
			fs_MessageReplayInfo.ReplayTime = replayTime;
			fs_MessageReplayInfo.ReplayName = replayName;
			// The insert runs only after the lookup, so an exception in the lookup leaves nothing
			// written.
			object result = DBHelper.GetScalar(sql, parameters);
			//设置返回编号
			fs_MessageReplayInfo.Id = int.Parse(result.ToString());
			return fs_MessageReplayInfo;
		}
		/// <summary>
		/// 更新数据
		/// </summary>
		public int UpdateFs_MessageReplayInfo(Model.Fs_MessageReplayInfo fs_MessageReplayInfo)
		{
			string sql = "UpdateFs_MessageReplayInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", fs_MessageReplayInfo.Id),
					new SqlParameter("@replayContent", fs_MessageReplayInfo.ReplayContent),
					new SqlParameter("@replayTime", fs_MessageReplayInfo.ReplayTime),
					new SqlParameter("@Fs_Message", fs_MessageReplayInfo.Fs_Message.Id),
					new SqlParameter("@replayName", fs_MessageReplayInfo.ReplayName)};
			// The integer from ExecuteCommand is passed back unchanged, and Fs_Message must be
			// non-null here as in the add.
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 更新数据
		/// </summary>
		public int UpdateFs_MessageReplayInfo(int id,string replayContent,System.DateTime replayTime,int fs_Message,string replayName)
		{
			// Uses the same command and parameters as the model overload, for callers that hold
			// only the parent message's id.
			string sql = "UpdateFs_MessageReplayInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@replayContent", replayContent),
					new SqlParameter("@replayTime", replayTime),
					new SqlParameter("@Fs_Message", fs_Message),
					new SqlParameter("@replayName", replayName)};
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 根据编号删除相应数据
		/// </summary>
		public int DeleteFs_MessageReplayInfoById(int id)
		{
			// Removes one reply by its id, while the method below removes every reply tied to a
			// message id.
			string sql = "DeleteFs_MessageReplayInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 根据信件 删除相应数据
		/// </summary>
		public int DeleteFs_MessageReplayInfoByFs_MessageInfo(int fs_Message)
		{
			// This can affect any number of rows, including none, for the given message id.
			string sql = "DeleteFs_MessageReplayInfoByFs_MessageInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Fs_Message", fs_Message)};
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 获取指定编号数据
		/// </summary>
		public Model.Fs_MessageReplayInfo GetFs_MessageReplayInfoById(int id)
		{
			string sql = "GetFs_MessageReplayInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			// An unknown id yields null rather than an exception, so callers must check the
			// result.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
				// Only the first row is read, and any further rows are ignored.
				DataRow dr = dt.Rows[0];
				// The casts are direct, so a DBNull in any of these columns throws
				// InvalidCastException instead of leaving a null field.
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				return fs_MessageReplayInfo;
			}
		}
		
		/// <summary>
		/// 根据信件 获取指定数据
		/// </summary>
		public IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoByFs_MessageInfo(int fs_Message)
		{
			string sql = "GetFs_MessageReplayInfoByFs_MessageInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Fs_Message", fs_Message)};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			// An empty result gives an empty list, never null.
			var fs_MessageReplayInfoList = new List<Model.Fs_MessageReplayInfo>();
			// One service instance serves every row of this call.
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				fs_MessageReplayInfoList.Add(fs_MessageReplayInfo);
			}
			return fs_MessageReplayInfoList;
		}
		
		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfos()
		{
			string sql = "GetFs_MessageReplayInfos";
			// An empty array is passed because this command takes no parameters, and every reply
			// comes back with one message lookup each.
			SqlParameter[] parameters = { };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			var fs_MessageReplayInfoList = new List<Model.Fs_MessageReplayInfo>();
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				fs_MessageReplayInfoList.Add(fs_MessageReplayInfo);
			}
			return fs_MessageReplayInfoList;
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetFs_MessageReplayInfoByPages";
			// The total row count comes back through this output parameter, declared as Int32 with
			// no input value. pageIndex and pageSize are passed unchecked, so their base and
			// bounds are whatever the command applies.
			SqlParameter countParam = new SqlParameter() { DbType = DbType.Int32, ParameterName = "@count", Direction = ParameterDirection.Output };
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countParam };
			// Only the rows of the requested page arrive here, and the overall count arrives
			// separately through countParam.
			DataTable dt = DBHelper.GetTable(sql, parameters);
			var fs_MessageReplayInfoList = new List<Model.Fs_MessageReplayInfo>();
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				fs_MessageReplayInfoList.Add(fs_MessageReplayInfo);
			}
			// parameters[2] is countParam itself, so reordering the array breaks this index. Its
			// Value is read only after GetTable has run, and parsing throws if the command left it
			// empty.
			count = int.Parse(parameters[2].Value.ToString());
			return fs_MessageReplayInfoList;
		}
		
		/// <summary>
		/// 按设定字段排序
		/// </summary>
		public IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySorted(Model.Fs_MessageReplayInfoFields fs_MessageReplayInfoFields)
		{
			string sql = "GetFs_MessageReplayInfoBySorted";
			// The enum member's name, not its number, is sent, so renaming a member of
			// Fs_MessageReplayInfoFields changes the text the command receives.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", fs_MessageReplayInfoFields.ToString()) };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			var fs_MessageReplayInfoList = new List<Model.Fs_MessageReplayInfo>();
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				fs_MessageReplayInfoList.Add(fs_MessageReplayInfo);
			}
			return fs_MessageReplayInfoList;
		}
		
		/// <summary>
		/// 按设定字段排序和顺序排序
		/// </summary>
		public IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySortedAndOrder(Model.Fs_MessageReplayInfoFields fs_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
		{
			string sql = "GetFs_MessageReplayInfoBySortedAndOrder";
			// Both enums are sent as their member names, so the command must accept those exact
			// strings for the field and for the sort direction.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", fs_MessageReplayInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			var fs_MessageReplayInfoList = new List<Model.Fs_MessageReplayInfo>();
			Fs_MessageInfoService fs_Message_Service = new Fs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Fs_MessageReplayInfo fs_MessageReplayInfo = new Model.Fs_MessageReplayInfo();
				fs_MessageReplayInfo.Fs_Message = fs_Message_Service.GetFs_MessageInfoById((int)dr["Fs_Message"]);
					fs_MessageReplayInfo.Id = (int)dr["id"];
					fs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
					fs_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
					fs_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				fs_MessageReplayInfoList.Add(fs_MessageReplayInfo);
			}
			// The list keeps the row order the command returned, with no further sorting here.
			return fs_MessageReplayInfoList;
		}
	}
}
