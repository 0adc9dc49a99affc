/*
 * Provides SQL Server data access for reply records, each tied to a message by its id. Every
 * method sends a fixed command name and a SqlParameter array to DBHelper. Inserts use GetScalar
 * and take the scalar as the new id, updates and deletes return ExecuteCommand's result, and reads
 * map each row of GetTable's DataTable into a Model.Beltefen_MessageReplayInfo. Every read method
 * creates a fresh Beltefen_MessageInfoService and loads the linked message for each row. The class
 * keeps no state between calls, so methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据层访问:Beltefen_MessageReplayInfo
	/// </summary>
	public class Beltefen_MessageReplayInfoService : IDAL.IBeltefen_MessageReplayInfoService
	{

		/// <summary>
		/// 新增一条数据
		/// </summary>
		/// <param name="beltefen_MessageReplayInfo">要增加的数据</param>
		/// <returns> 增加的数据</returns>
		public Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo)
		{
		    // The caller's Beltefen_Message must be non-null, because its Id is sent as @beltefen_Message;
		    // the object passed in gets its Id set and is returned.
		    string commandText = "AddBeltefen_MessageReplayInfo";
			// Each parameter name must match a parameter of the AddBeltefen_MessageReplayInfo
			// command; nothing in this method reads the array back by position.
			SqlParameter[] parameters =	{
											new SqlParameter("@replayContent", beltefen_MessageReplayInfo.ReplayContent),
											new SqlParameter("@replayTime", beltefen_MessageReplayInfo.ReplayTime),
											new SqlParameter("@beltefen_Message", beltefen_MessageReplayInfo.Beltefen_Message.Id),
											new SqlParameter("@replayName", beltefen_MessageReplayInfo.ReplayName)
										};
			// The scalar becomes the new id through ToString then int.Parse, so a boxed int 42 or
			// a decimal 42 both give 42; a null scalar throws NullReferenceException and
			// non-numeric text throws FormatException.
			object num = DBHelper.GetScalar(commandText, parameters);
			beltefen_MessageReplayInfo.Id = int.Parse(num.ToString());
			return beltefen_MessageReplayInfo;
		}
		
		/// <summary>
		/// 新增一条数据
		/// </summary>
		/// <param name="replayContent">replayContent</param>
		/// <param name="replayTime">replayTime</param>
		/// <param name="beltefen_Message">beltefen_Message</param>
		/// <param name="replayName">replayName</param>
		/// <returns> 增加的数据</returns>
		public Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(string replayContent, DateTime replayTime, int beltefen_Message, string replayName)
		{
			string commandText = "AddBeltefen_MessageReplayInfo";
			// The raw message id goes to the database, and the same values are copied onto the
			// returned model below.
			SqlParameter[] parameters =	{
											new SqlParameter("@replayContent", replayContent),
											new SqlParameter("@replayTime", replayTime),
											new SqlParameter("@beltefen_Message", beltefen_Message),
											new SqlParameter("@replayName", replayName)};
			// The linked message is looked up before the insert, so an unknown message id still
			// inserts the reply with whatever GetBeltefen_MessageInfoById returns for it.
			Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo=new Model.Beltefen_MessageReplayInfo();
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById(beltefen_Message);
			beltefen_MessageReplayInfo.ReplayContent = replayContent;
			beltefen_MessageReplayInfo.ReplayTime = replayTime;
			beltefen_MessageReplayInfo.ReplayName = replayName;
			// The insert runs only after the message lookup above, so an exception thrown by that
			// lookup leaves no row written.
			object num = DBHelper.GetScalar(commandText, parameters);
			// The id is parsed the same way as in the object overload, with the same exceptions on
			// a null or non-numeric scalar.
			beltefen_MessageReplayInfo.Id = int.Parse(num.ToString());
			return beltefen_MessageReplayInfo;
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="beltefen_MessageReplayInfo">要更新的数据</param>
		/// <returns>受影响的行数</returns>
		public int UpdateBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo)
		{
		    // Beltefen_Message must be non-null, because its Id is read. All fields are overwritten,
		    // and 0 is returned when no row matches the id.
		    string commandText = "UpdateBeltefen_MessageReplayInfo";
			SqlParameter[] parameters =	{
											new SqlParameter("@id", beltefen_MessageReplayInfo.Id),
											new SqlParameter("@replayContent", beltefen_MessageReplayInfo.ReplayContent),
											new SqlParameter("@replayTime", beltefen_MessageReplayInfo.ReplayTime),
											new SqlParameter("@beltefen_Message", beltefen_MessageReplayInfo.Beltefen_Message.Id),
											new SqlParameter("@replayName", beltefen_MessageReplayInfo.ReplayName)
										};
			// Only Beltefen_Message.Id is sent, so any other field of the attached message object
			// has no effect on this update.
			return DBHelper.ExecuteCommand(commandText, parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="replayContent">replayContent</param>
		/// <param name="replayTime">replayTime</param>
		/// <param name="beltefen_Message">beltefen_Message</param>
		/// <param name="replayName">replayName</param>
		/// <returns>受影响的行数</returns>
		public int UpdateBeltefen_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int beltefen_Message, string replayName)
		{
			string commandText = "UpdateBeltefen_MessageReplayInfo";
			// This overload takes the message id directly, so it needs no loaded message object
			// and does no lookup; the id is sent unchecked.
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id),
											new SqlParameter("@replayContent", replayContent),
											new SqlParameter("@replayTime", replayTime),
											new SqlParameter("@beltefen_Message", beltefen_Message),
											new SqlParameter("@replayName", replayName)						};
			// No model is built or returned; the caller gets only ExecuteCommand's result.
			return DBHelper.ExecuteCommand(commandText, parameters);
		}	
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteBeltefen_MessageReplayInfoById(int id)
		{
		    string commandText = "DeleteBeltefen_MessageReplayInfoById";
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id)
										};
			// Only the id is sent, so the reply row is targeted alone; the linked message is not
			// part of this call.
			return DBHelper.ExecuteCommand(commandText, parameters);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message)
		{
			// The filter is the message id rather than the reply id, so one call can remove
			// several replies of the same message.
			string commandText = "DeleteBeltefen_MessageReplayInfoByBeltefen_MessageInfo";
			SqlParameter[] parameters =	{
											new SqlParameter("@beltefen_Message", beltefen_Message)
										};
			return DBHelper.ExecuteCommand(commandText, parameters);
		}		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Beltefen_MessageReplayInfo GetBeltefen_MessageReplayInfoById(int id)
		{
		    string commandText = "GetBeltefen_MessageReplayInfoById";
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id)
										};
			// The DataTable comes back whole before any mapping starts.
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// No matching row yields null, so callers must null-check; if several rows came back,
			// only the first one is mapped.
			if (dt.Rows.Count == 0) return null;
			Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
			// A new service is created on each call, so the linked message is read fresh every
			// time and nothing is cached.
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			DataRow row = dt.Rows[0];
				// The message is resolved from the row's id before the other fields are copied.
				// Each cast is an unboxing or reference cast, so a database NULL (DBNull) throws
				// InvalidCastException instead of giving a default.
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
			return beltefen_MessageReplayInfo;
		}		
	
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message)
		{
		    string commandText = "GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo";
			SqlParameter[] parameters =	{
											new SqlParameter("@beltefen_Message", beltefen_Message)
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// An empty table gives an empty list, never null.
			List<Model.Beltefen_MessageReplayInfo> beltefen_MessageReplayInfoList = new List<Model.Beltefen_MessageReplayInfo>();
			// One service instance serves the whole loop, but each row still costs its own
			// GetBeltefen_MessageInfoById call, so 20 replies mean 20 extra reads.
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
				beltefen_MessageReplayInfoList.Add(beltefen_MessageReplayInfo);
			}
			return beltefen_MessageReplayInfoList;
		 }
		
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfos()
		{
		    string commandText = "GetBeltefen_MessageReplayInfos";
			// The array is empty because this command is called with no parameters.
			SqlParameter[] parameters =	{
												
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Beltefen_MessageReplayInfo> beltefen_MessageReplayInfoList = new List<Model.Beltefen_MessageReplayInfo>();
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			// Rows are mapped in the order GetTable returns them, and this method adds no sorting
			// of its own.
			foreach (DataRow row in dt.Rows)
			{
				Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
				beltefen_MessageReplayInfoList.Add(beltefen_MessageReplayInfo);
			}
			return beltefen_MessageReplayInfoList;
		 }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string commandText = "GetBeltefen_MessageReplayInfoByPages";
			// @count is an Int32 output parameter with no input value; it is filled during
			// execution and read only after GetTable returns.
			SqlParameter countParam = new SqlParameter()
				{
				DbType = System.Data.DbType.Int32,
				ParameterName = "@count",
				Direction = ParameterDirection.Output
			};
			// countParam must stay third because the total is read back as parameters[2] below.
			SqlParameter[] parameters ={
										   new SqlParameter("@pageIndex",pageIndex),
										   new SqlParameter("@pageSize",pageSize),
										   countParam
									   };
			// pageIndex and pageSize are passed through unchanged; the command decides how pages
			// are numbered and sized.
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Beltefen_MessageReplayInfo> beltefen_MessageReplayInfoList = new List<Model.Beltefen_MessageReplayInfo>();
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
				beltefen_MessageReplayInfoList.Add(beltefen_MessageReplayInfo);
			}
			// This line runs after the query, when the output value is set. ToString then
			// int.Parse turns the boxed Int32 into count; moving countParam elsewhere in the array
			// would read the wrong parameter.
			count = int.Parse(parameters[2].Value.ToString());
			return beltefen_MessageReplayInfoList;
		}
		
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySorted(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields)
		{
		    string commandText = "GetBeltefen_MessageReplayInfoBySorted";
			// The field enum is sent by name, because Enum.ToString gives the member name, or
			// digits for a value with no matching member; the command must accept that text. The
			// trailing comma in the initializer is legal and adds no element.
			SqlParameter[] parameters = {
											new SqlParameter("@orderField",beltefen_MessageReplayInfoFields.ToString()),
			
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Beltefen_MessageReplayInfo> beltefen_MessageReplayInfoList = new List<Model.Beltefen_MessageReplayInfo>();
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
				beltefen_MessageReplayInfoList.Add(beltefen_MessageReplayInfo);
			}
			return beltefen_MessageReplayInfoList;
		 }

		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySortedAndOrder(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields,Model.SortOrderEnum sortOrderEnum)
		{
		    string commandText = "GetBeltefen_MessageReplayInfoBySortedAndOrder";
			// Both enums go to the command as names, so renaming a member of either enum changes
			// the text the command receives.
			SqlParameter[] parameters = {
											new SqlParameter("@orderField",beltefen_MessageReplayInfoFields.ToString()),
											new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Beltefen_MessageReplayInfo> beltefen_MessageReplayInfoList = new List<Model.Beltefen_MessageReplayInfo>();
			Beltefen_MessageInfoService beltefen_MessageInfoService=new Beltefen_MessageInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo = new Model.Beltefen_MessageReplayInfo();
				beltefen_MessageReplayInfo.Beltefen_Message=beltefen_MessageInfoService.GetBeltefen_MessageInfoById((int) row["beltefen_Message"]);
				beltefen_MessageReplayInfo.Id=(int) row["id"];
				beltefen_MessageReplayInfo.ReplayContent=(string) row["replayContent"];
				beltefen_MessageReplayInfo.ReplayTime=(DateTime) row["replayTime"];
				beltefen_MessageReplayInfo.ReplayName=(string) row["replayName"];
				beltefen_MessageReplayInfoList.Add(beltefen_MessageReplayInfo);
			}
			return beltefen_MessageReplayInfoList;
		 }		
		
		
	}
}
