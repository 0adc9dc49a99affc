/*
 * Stores and loads message reply records through named SQL Server stored procedures. Every method
 * sets a procedure name, packs its inputs into a SqlParameter array and hands both to DBHelper:
 * GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Read
 * methods copy each result row into a Cfjg_MessageReplayInfo by fixed column names. They turn the
 * cfjg_Message column into a full message object through a fresh Cfjg_MessageInfoService. The
 * class has no fields, so calls share no state and may come in any order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	public class Cfjg_MessageReplayInfoService : ICfjg_MessageReplayInfoService

	{

		/// <summary>
		/// Inserts the given reply and returns the same instance with its Id set from the
		/// procedure's scalar result. Cfjg_Message must be non-null, because only its Id is sent.
		/// </summary>
		public Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo)
		{
			string proc = "AddCfjg_MessageReplayInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@replayContent",cfjg_MessageReplayInfo.ReplayContent),
					new SqlParameter("@replayTime",cfjg_MessageReplayInfo.ReplayTime),
					new SqlParameter("@cfjg_Message",cfjg_MessageReplayInfo.Cfjg_Message.Id),
					new SqlParameter("@replayName",cfjg_MessageReplayInfo.ReplayName)
					};
			object scalarValue = DBHelper.GetScalar(proc, parameters);
			// The scalar is turned into text and parsed, so any numeric type from the procedure
			// works as long as its text is a plain integer; for example, a returned 42 gives Id
			// 42. A null scalar would throw here before Id is set.
			cfjg_MessageReplayInfo.Id = int.Parse(scalarValue.ToString());
			return cfjg_MessageReplayInfo;
		}

		/// <summary>
		/// Inserts from raw values and returns a new object. The message id is first resolved into
		/// a full message object with an extra lookup, so that lookup runs even if the insert then
		/// fails.
		/// </summary>
		public Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(string replayContent, DateTime replayTime, int cfjg_Message, string replayName)
		{
			string proc = "AddCfjg_MessageReplayInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@replayContent",replayContent),
					new SqlParameter("@replayTime",replayTime),
					new SqlParameter("@cfjg_Message",cfjg_Message),
					new SqlParameter("@replayName",replayName)
					};

			Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById(cfjg_Message);
			cfjg_MessageReplayInfo.ReplayContent = replayContent;
			cfjg_MessageReplayInfo.ReplayTime = replayTime;
			cfjg_MessageReplayInfo.ReplayName = replayName;
			// The insert runs only after the object is filled, and Id keeps its default value
			// until the scalar comes back.
			object scalarValue = DBHelper.GetScalar(proc, parameters);
			cfjg_MessageReplayInfo.Id = int.Parse(scalarValue.ToString());
			return cfjg_MessageReplayInfo;
		}

		/// <summary>
		/// Overwrites the row matching the object's Id with all four fields and passes on the
		/// DBHelper.ExecuteCommand result unchanged. Cfjg_Message must be non-null, because its Id
		/// is read.
		/// </summary>
		public int UpdateCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo)
        {
			string proc = "UpdateCfjg_MessageReplayInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id",cfjg_MessageReplayInfo.Id),
					new SqlParameter("@replayContent",cfjg_MessageReplayInfo.ReplayContent),
					new SqlParameter("@replayTime",cfjg_MessageReplayInfo.ReplayTime),
					new SqlParameter("@cfjg_Message",cfjg_MessageReplayInfo.Cfjg_Message.Id),
					new SqlParameter("@replayName",cfjg_MessageReplayInfo.ReplayName)
					};

			int result = DBHelper.ExecuteCommand(proc, parameters);
			return result;
		}

		/// <summary>
		/// Performs the same update as the object overload but takes the message id directly, so it
		/// needs no message lookup and no Cfjg_Message object.
		/// </summary>
		public int UpdateCfjg_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int cfjg_Message, string replayName)
        {
			string proc = "UpdateCfjg_MessageReplayInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id",id),
					new SqlParameter("@replayContent",replayContent),
					new SqlParameter("@replayTime",replayTime),
					new SqlParameter("@cfjg_Message",cfjg_Message),
					new SqlParameter("@replayName",replayName)
					};

			int result = DBHelper.ExecuteCommand(proc, parameters);
			return result;
		}

		/// <summary>
		/// Deletes a single reply by its own id and passes on the ExecuteCommand result.
		/// </summary>
		public int DeleteCfjg_MessageReplayInfoById(int id)
		{
			string proc = "DeleteCfjg_MessageReplayInfoById";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id",id)
					};

			int result = DBHelper.ExecuteCommand(proc, parameters);
			return result;
		}

		/// <summary>
		/// Deletes replies by their parent message id rather than their own id, so one call can
		/// affect several rows.
		/// </summary>
		public int DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message)
		{
			string proc = "DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@cfjg_Message",cfjg_Message)
					};

			int result = DBHelper.ExecuteCommand(proc, parameters);
			return result;
		}

		public Cfjg_MessageReplayInfo GetCfjg_MessageReplayInfoById(int id)
        {
			string proc = "GetCfjg_MessageReplayInfoById";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id",id)
					};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			// Returns null when the procedure yields no row. When several rows come back, only the
			// first is mapped.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			DataRow dr = dt.Rows[0];
				// These casts need non-NULL column values of exactly these types; a DBNull or a
				// differently typed column throws InvalidCastException instead of leaving a
				// default.
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
			return cfjg_MessageReplayInfo;
		}

		/// <summary>
		/// Lists every reply the procedure returns for one message id. An empty result gives an
		/// empty list, not null.
		/// </summary>
		public IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message)
        {
			string proc = "GetCfjg_MessageReplayInfoByCfjg_MessageInfo";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@cfjg_Message",cfjg_Message)
					};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			List<Cfjg_MessageReplayInfo> cfjg_MessageReplayInfos = new List<Cfjg_MessageReplayInfo>();
			// One message service is shared by the whole loop, but each row still makes its own
			// GetCfjg_MessageInfoById call, so n rows mean n further lookups.
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				cfjg_MessageReplayInfos.Add(cfjg_MessageReplayInfo);
			}
			return cfjg_MessageReplayInfos;
		}

		/// <summary>
		/// Loads every reply the procedure returns. The procedure takes no inputs, so an empty
		/// array is sent.
		/// </summary>
		public IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfos()
        {
			string proc = "GetCfjg_MessageReplayInfos";
			SqlParameter[] parameters = new SqlParameter[]{
					};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			List<Cfjg_MessageReplayInfo> cfjg_MessageReplayInfos = new List<Cfjg_MessageReplayInfo>();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				cfjg_MessageReplayInfos.Add(cfjg_MessageReplayInfo);
			}
			return cfjg_MessageReplayInfos;
		}

		public IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
			string proc = "GetCfjg_MessageReplayInfoByPages";
			// The output parameter is built by hand, with its type and direction set, because the
			// name-and-value constructor used for the other entries creates input parameters.
			SqlParameter count_p = new SqlParameter();
			count_p.DbType = DbType.Int32;
			count_p.ParameterName = "@count";
			count_p.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					count_p};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			List<Cfjg_MessageReplayInfo> cfjg_MessageReplayInfos = new List<Cfjg_MessageReplayInfo>();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				cfjg_MessageReplayInfos.Add(cfjg_MessageReplayInfo);
			}
			// Reads the value from parameters[2], which is count_p, only after GetTable has run,
			// since an output value is filled in by executing the command. Reordering the array
			// would read the wrong parameter, and a DBNull output gives empty text that int.Parse
			// rejects.
			count = int.Parse(parameters[2].Value.ToString());
			return cfjg_MessageReplayInfos;
		}

		/// <summary>
		/// Sorts by a field chosen through the enum. The parameter carries the member's name from
		/// ToString, not its number, so renaming an enum member changes what the procedure
		/// receives.
		/// </summary>
		public IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySorted(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields)
        {
			string proc = "GetCfjg_MessageReplayInfoBySorted";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@orderField",cfjg_MessageReplayInfoFields.ToString())
					};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			List<Cfjg_MessageReplayInfo> cfjg_MessageReplayInfos = new List<Cfjg_MessageReplayInfo>();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				cfjg_MessageReplayInfos.Add(cfjg_MessageReplayInfo);
			}
			return cfjg_MessageReplayInfos;
		}

		public IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySortedAndOrder(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
			string proc = "GetCfjg_MessageReplayInfoBySortedAndOrder";
			SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@orderField",cfjg_MessageReplayInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};

			DataTable dt = DBHelper.GetTable(proc, parameters);
			List<Cfjg_MessageReplayInfo> cfjg_MessageReplayInfos = new List<Cfjg_MessageReplayInfo>();
			Cfjg_MessageInfoService s_Cfjg_Message = new Cfjg_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Cfjg_MessageReplayInfo cfjg_MessageReplayInfo = new Cfjg_MessageReplayInfo();
				cfjg_MessageReplayInfo.Cfjg_Message = s_Cfjg_Message.GetCfjg_MessageInfoById((int)dr["cfjg_Message"]);
				cfjg_MessageReplayInfo.Id = (int)dr["id"];
				cfjg_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				cfjg_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				cfjg_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				cfjg_MessageReplayInfos.Add(cfjg_MessageReplayInfo);
			}
			return cfjg_MessageReplayInfos;
		}

	}
}
