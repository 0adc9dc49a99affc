/*
 * Maps rows of message replies to Pjyps_MessageReplayInfo objects and back, for adding, updating,
 * deleting, reading by id or parent message, listing all, paging and sorting. Each method packs
 * its arguments into a SqlParameter array and hands it, with a command name, to DBHelper:
 * GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Writes
 * send only the parent message's Id, while reads rebuild the full parent for every row through a
 * separate Pjyps_MessageInfoService.GetPjyps_MessageInfoById call. No state is kept between calls,
 * and each method creates its own helper service.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// Pjyps_MessageReplayInfo数据访问实现类
	/// </summary>
	public class Pjyps_MessageReplayInfoService : IPjyps_MessageReplayInfoService
	{
		#region IPjyps_MessageReplayInfoService 成员
		
		/// <summary>
		/// 创建一个新的Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <param name="pjyps_MessageReplayInfo">Pjyps_MessageReplayInfo对象类,对应表Pjyps_MessageReplay</param>
		/// <returns>返回类Pjyps_MessageReplayInfo的实例,包含主关键字值</returns>
		public Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo)
		{
			// The command name is passed to DBHelper as the command to run. Pjyps_Message must be
			// set, because its Id is read while building the parameters and a null parent would
			// throw NullReferenceException.
			string sql="AddPjyps_MessageReplayInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@replayContent",pjyps_MessageReplayInfo.ReplayContent),
			                           new SqlParameter("@replayTime",pjyps_MessageReplayInfo.ReplayTime),
			                           new SqlParameter("@pjyps_Message",pjyps_MessageReplayInfo.Pjyps_Message.Id),
			                           new SqlParameter("@replayName",pjyps_MessageReplayInfo.ReplayName)
			                          };
			
			// The first value the insert returns is taken as the new key and parsed via its text.
			// A value whose text is 42 becomes Id 42, but a null result, or text with a decimal
			// point, makes ToString or int.Parse throw.
			object obj = DBHelper.GetScalar(sql, parameters);
			pjyps_MessageReplayInfo.Id = int.Parse(obj.ToString());
			
			// The caller's own instance is returned, now carrying the new Id, so the caller and
			// the result are the same object.
			return pjyps_MessageReplayInfo;
		}
		
		/// <summary>
		/// 创建一个新的Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <returns>返回类Pjyps_MessageReplayInfo的新实例,包含主关键字值</returns>
		public Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(string replayContent,DateTime replayTime,int pjyps_Message,string replayName)
		{
			string sql="AddPjyps_MessageReplayInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@replayContent",replayContent),
			                           new SqlParameter("@replayTime",replayTime),
			                           new SqlParameter("@pjyps_Message",pjyps_Message),
			                           new SqlParameter("@replayName",replayName)
			                          };
			
			// This overload builds a fresh object instead of taking one, so the parent message has
			// to be looked up from the raw id.
			Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
			Pjyps_MessageInfoService pjyps_MessageInfoservice = new Pjyps_MessageInfoService();
			// The parent is fetched before the insert runs, which costs one extra read per add;
			// whatever the lookup returns is stored as the parent.
			pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoservice.GetPjyps_MessageInfoById(pjyps_Message);
			pjyps_MessageReplayInfo.ReplayContent = replayContent ; 
			pjyps_MessageReplayInfo.ReplayTime = replayTime ; 
			pjyps_MessageReplayInfo.ReplayName = replayName ; 
			// The insert runs only after the object is filled, and the Id is assigned last from
			// the scalar, using the same parsing as the first overload.
			object obj = DBHelper.GetScalar(sql, parameters);
			pjyps_MessageReplayInfo.Id = int.Parse(obj.ToString());
			return pjyps_MessageReplayInfo;
		}
		
		/// <summary>
		/// 更新一个Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <param name="pjyps_MessageReplayInfo">Pjyps_MessageReplayInfo对象类,对应表Pjyps_MessageReplay</param>
		/// <returns>返回受影响的行数</returns>
		public int UpdatePjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo)
		{
			// @id selects the row to change, and the other fields overwrite it; the parent is
			// again sent only as Pjyps_Message.Id, so it must not be null.
			string sql="UpdatePjyps_MessageReplayInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@id",pjyps_MessageReplayInfo.Id),
			                           new SqlParameter("@replayContent",pjyps_MessageReplayInfo.ReplayContent),
			                           new SqlParameter("@replayTime",pjyps_MessageReplayInfo.ReplayTime),
			                           new SqlParameter("@pjyps_Message",pjyps_MessageReplayInfo.Pjyps_Message.Id),
			                           new SqlParameter("@replayName",pjyps_MessageReplayInfo.ReplayName)
			                          };
			// The count from DBHelper is returned unchanged; a zero is not treated as an error
			// here.
			int result = DBHelper.ExecuteCommand(sql, parameters) ;
			return result;
		}
		
		/// <summary>
		/// 更新一个Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <returns>返回受影响的行数</returns>
		public int UpdatePjyps_MessageReplayInfo(int id,string replayContent,DateTime replayTime,int pjyps_Message,string replayName)
		{
			// Unlike the object overload, this takes the parent id directly, does no parent lookup
			// and builds no object.
			string sql="UpdatePjyps_MessageReplayInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@id",id),
			                           new SqlParameter("@replayContent",replayContent),
			                           new SqlParameter("@replayTime",replayTime),
			                           new SqlParameter("@pjyps_Message",pjyps_Message),
			                           new SqlParameter("@replayName",replayName)
			                          };
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 删除一个Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <param name="id">将要删除对象的主关键字值</param>
		/// <returns>返回受影响的行数</returns>
		public int DeletePjyps_MessageReplayInfoById(int id)
		{
			// Removes at most the row matching the key, as far as the command keys on @id.
			string sql = "DeletePjyps_MessageReplayInfoById";
			SqlParameter[] parameters = {
			                           new SqlParameter("@id", id)
			                          };
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 删除Pjyps_MessageReplayInfo对象
		/// </summary>
		/// <param name="pjyps_Message">所属留言的主关键字值</param>
		/// <returns>返回受影响的行数</returns>
		public int DeletePjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message)
		{
			// Filters on the parent message rather than the reply key, so one call can remove
			// every reply of that message and return a count above one.
			string sql = "DeletePjyps_MessageReplayInfoByPjyps_MessageInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@pjyps_Message", pjyps_Message)
			                          };
			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="id">对象的主关键字值</param>
		/// <returns>返回Pjyps_MessageReplayInfo的新实例,包含实体数据</returns>
		public Pjyps_MessageReplayInfo GetPjyps_MessageReplayInfoById(int id)
		{
			string sql="GetPjyps_MessageReplayInfoById";
			SqlParameter[] parameters = {
			                           new SqlParameter("@id",id)
			                          };
			// An empty table means no reply with this id, and null is returned, so callers must
			// check for null before use.
			DataTable table = DBHelper.GetTable(sql, parameters);
			if(table.Rows.Count == 0)
			{
				return null;
			}else
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
				Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
				// Only the first row is read; any further rows in the table are ignored.
				DataRow row = table.Rows[0];
			
				// The parent message comes from a second query. The (int) cast needs a non-null
				// integer column, and DBNull here would throw InvalidCastException.
				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);

				pjyps_MessageReplayInfo.Id = (int)row["id"];
				// Casting DBNull.Value to string or DateTime throws InvalidCastException, so these
				// columns are expected to be non-null.
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				return pjyps_MessageReplayInfo;
			}
		}
		
		/// <summary>
		/// 得到对象实体
		/// </summary>
		/// <param name="pjyps_Message">所属留言的主关键字值</param>
		/// <returns>返回Pjyps_MessageReplayInfo的新实例,包含实体数据</returns>
		public IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message)
		{
			string sql="GetPjyps_MessageReplayInfoByPjyps_MessageInfo";
			SqlParameter[] parameters = {
			                           new SqlParameter("@pjyps_Message",pjyps_Message)
			                          };
			DataTable table = DBHelper.GetTable(sql, parameters);
			// When no rows match, an empty list is returned, never null.
			IList<Pjyps_MessageReplayInfo> pjyps_MessageReplayInfos = new List<Pjyps_MessageReplayInfo>();

			// One helper service serves the whole loop, but it still runs one parent lookup per
			// row, so 20 replies mean 20 extra queries.
			Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
			foreach(DataRow row in table.Rows)
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
 				// Each reply gets its own parent object from a separate lookup, so replies to the
 				// same message do not share one instance.
 				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);
				pjyps_MessageReplayInfo.Id = (int)row["id"];
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				pjyps_MessageReplayInfos.Add(pjyps_MessageReplayInfo);
			}
			return pjyps_MessageReplayInfos;
		}
		
		/// <summary>
		/// 得到所有对象实体
		/// </summary>
		/// <returns>返回所有的Pjyps_MessageReplayInfo</returns>
		public IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfos()
		{
			string sql="GetPjyps_MessageReplayInfos";
			// An empty parameter array is sent because this read has no filter; every row the
			// command returns is mapped.
			SqlParameter[] parameters = {};
			DataTable table = DBHelper.GetTable(sql, parameters);
			IList<Pjyps_MessageReplayInfo> pjyps_MessageReplayInfos = new List<Pjyps_MessageReplayInfo>();

			Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
			// The row-to-object mapping repeats the same steps as the other list reads, so a
			// column change has to be made in each copy.
			foreach(DataRow row in table.Rows)
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
 				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);
				pjyps_MessageReplayInfo.Id = (int)row["id"];
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				pjyps_MessageReplayInfos.Add(pjyps_MessageReplayInfo);
			}
			return pjyps_MessageReplayInfos;
		}
	
		/// <summary>
		/// 分页查询对象实体
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页行数</param>
		/// <param name="count">返回所有记录条数</param>
		/// <returns>返回当前页的Pjyps_MessageReplayInfo</returns>
		public IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPages(int pageIndex, int pageSize,out int count)
		{
			string sql="GetPjyps_MessageReplayInfoByPages";
			
			// The total row count comes back through an output parameter, so its direction and
			// type are set before the command runs.
			SqlParameter outputValue = new SqlParameter();
			outputValue.DbType = DbType.Int32;
			outputValue.ParameterName = "@count";
			outputValue.Direction = ParameterDirection.Output;
			
			// pageIndex and pageSize are passed through without checks; how pages are numbered and
			// sized is left to the command.
			SqlParameter[] parameters = {
			                            new SqlParameter("@pageIndex",pageIndex),
			                            new SqlParameter("@pageSize",pageSize),
			                            outputValue
			                            };
			// The output value is only filled once the command has run, which is why count is read
			// after GetTable and not before.
			DataTable table = DBHelper.GetTable(sql, parameters);
			IList<Pjyps_MessageReplayInfo> pjyps_MessageReplayInfos = new List<Pjyps_MessageReplayInfo>();

			Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
			foreach(DataRow row in table.Rows)
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
 				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);
				pjyps_MessageReplayInfo.Id = (int)row["id"];
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				pjyps_MessageReplayInfos.Add(pjyps_MessageReplayInfo);
			}
			// Index 2 is outputValue, so reordering the array would read the wrong parameter. A
			// DBNull output gives an empty string, and int.Parse would throw.
			count = int.Parse(parameters[2].Value.ToString());
			return pjyps_MessageReplayInfos;
		}	
		
		/// <summary>
		/// 根据指定字段查询对象实体
		/// </summary>
		/// <param name="pjyps_MessageReplayInfoFields">排序条件</param>
		/// <returns>返回所有的Pjyps_MessageReplayInfo</returns>
		public IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySorted(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields)
		{
			// The enum is sent as text: ToString gives the member's name, or its number as text if
			// the value is not a defined member.
			string sql="GetPjyps_MessageReplayInfoBySorted";
			SqlParameter[] parameters = {
			                            new SqlParameter("@orderField",pjyps_MessageReplayInfoFields.ToString())
			                            };
			// The table arrives already ordered by the command; the loop keeps that order when
			// adding to the list.
			DataTable table = DBHelper.GetTable(sql, parameters);
			IList<Pjyps_MessageReplayInfo> pjyps_MessageReplayInfos = new List<Pjyps_MessageReplayInfo>();

			Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
			foreach(DataRow row in table.Rows)
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
 				// As in the other lists, each row costs one more parent lookup, so the total work
 				// grows with the number of rows returned.
 				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);
				pjyps_MessageReplayInfo.Id = (int)row["id"];
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				pjyps_MessageReplayInfos.Add(pjyps_MessageReplayInfo);
			}
			return pjyps_MessageReplayInfos;
		}
		
		/// <summary>
		/// 根据指定字段和是否升序查询对象实体
		/// </summary>
		/// <param name="pjyps_MessageReplayInfoFields">排序条件</param>
		/// <param name="sortOrderEnum">排序方向</param>
		/// <returns>返回所有的Pjyps_MessageReplayInfo</returns>
		public IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySortedAndOrder(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Both the field and the direction enums are sent as their member names, and the
			// command decides how to apply them.
			string sql="GetPjyps_MessageReplayInfoBySortedAndOrder";
			SqlParameter[] parameters = {
			                            new SqlParameter("@orderField",pjyps_MessageReplayInfoFields.ToString()),
			                            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			                            };
			// No paging happens here; every row of the sorted result is loaded and mapped in one
			// call.
			DataTable table = DBHelper.GetTable(sql, parameters);
			IList<Pjyps_MessageReplayInfo> pjyps_MessageReplayInfos = new List<Pjyps_MessageReplayInfo>();

			Pjyps_MessageInfoService pjyps_MessageInfoService = new Pjyps_MessageInfoService();
			foreach(DataRow row in table.Rows)
			{
				Pjyps_MessageReplayInfo pjyps_MessageReplayInfo = new Pjyps_MessageReplayInfo();
 				// The parent is fetched per row exactly as in the other reads; a DBNull parent id
 				// throws InvalidCastException.
 				pjyps_MessageReplayInfo.Pjyps_Message = pjyps_MessageInfoService.GetPjyps_MessageInfoById((int)row["pjyps_Message"]);
				pjyps_MessageReplayInfo.Id = (int)row["id"];
				pjyps_MessageReplayInfo.ReplayContent = (string)row["replayContent"];
				pjyps_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];
				pjyps_MessageReplayInfo.ReplayName = (string)row["replayName"];
				pjyps_MessageReplayInfos.Add(pjyps_MessageReplayInfo);
			}
			// The list keeps the order the command returned, so callers get the requested sort as
			// long as nothing reorders it.
			return pjyps_MessageReplayInfos;
		}
		#endregion
	}
}
