/*
 * Moves reply records between Midalio_MessageReplayInfo objects and SQL Server. Inserts read back
 * a scalar that becomes the new Id, and updates and deletes return the int from
 * DBHelper.ExecuteCommand. Reads turn each DataTable row into an object and fetch its parent
 * message with one Midalio_MessageInfoService.GetMidalio_MessageInfoById call per row. No state is
 * kept between calls: each method builds its own parameter array, and each read method builds its
 * own message service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Every method calls a stored procedure by name through DBHelper, so the procedure names and
	/// parameter names here must match the database. Each row maps the columns id, replayContent,
	/// replayTime, midalio_Message and replayName, and the direct casts throw on DBNull.
	/// </summary>
	public class Midalio_MessageReplayInfoService: IMidalio_MessageReplayInfoService
	{
		/// <summary>
		/// Midalio_Message must not be null, because its Id is read to build the foreign-key
		/// parameter.
		/// </summary>
		public Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(Midalio_MessageReplayInfo midalio_MessageReplayInfo)
		{
			// The insert procedure's scalar result is taken as the new row's key and is parsed
			// below.
			string sqlCmd="AddMidalio_MessageReplayInfo";
			SqlParameter[] parameters={
									  	new SqlParameter("@replayContent", midalio_MessageReplayInfo.ReplayContent),
										new SqlParameter("@replayTime", midalio_MessageReplayInfo.ReplayTime),
										new SqlParameter("@midalio_Message", midalio_MessageReplayInfo.Midalio_Message.Id),
										new SqlParameter("@replayName", midalio_MessageReplayInfo.ReplayName)
									  };
			object obj=DBHelper.GetScalar(sqlCmd,parameters);
			// Going through ToString accepts any numeric type whose text is plain digits, so a
			// returned 42 gives "42" and Id 42. A text such as "42.0" makes int.Parse throw
			// FormatException, and a null scalar throws before parsing.
			midalio_MessageReplayInfo.Id=int.Parse(obj.ToString());
			// The object passed in is changed in place and returned, so the caller's own reference
			// already holds the new Id.
			return midalio_MessageReplayInfo;
		}
		
		
		/// <summary>
		/// Unlike the object overload, this one builds a new object and loads the full parent
		/// message from the given id, rather than carrying only a caller-supplied message.
		/// </summary>
		public Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(string replayContent, DateTime replayTime, int midalio_Message, string replayName)
		{
			string sqlCmd="AddMidalio_MessageReplayInfo";
			SqlParameter[] parameters={
										new SqlParameter("@replayContent", replayContent),
										new SqlParameter("@replayTime", replayTime),
										new SqlParameter("@midalio_Message", midalio_Message),
										new SqlParameter("@replayName", replayName)
									  };
			Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
			// A fresh message service is created for the one lookup; it holds nothing this class
			// reuses.
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById(midalio_Message);
			midalio_MessageReplayInfo.ReplayContent=replayContent;
			midalio_MessageReplayInfo.ReplayTime=replayTime;
			midalio_MessageReplayInfo.ReplayName=replayName;
			// The parent message is fetched by a separate call before the insert runs. If the
			// insert fails, that lookup has already happened. If the id matches no message,
			// Midalio_Message is set to whatever the lookup returns.
			object obj=DBHelper.GetScalar(sqlCmd,parameters);
			// The scalar is parsed the same way as in the object overload, with the same
			// exceptions for null or non-integer text.
			midalio_MessageReplayInfo.Id=int.Parse(obj.ToString());
			return midalio_MessageReplayInfo;
		}


		/// <summary>
		/// Id picks the row to change, and all four other columns are overwritten from the object.
		/// Midalio_Message must be non-null here too, since its Id is read.
		/// </summary>
		public int UpdateMidalio_MessageReplayInfo(Midalio_MessageReplayInfo midalio_MessageReplayInfo)
		{
			string sqlCmd="UpdateMidalio_MessageReplayInfo";
			SqlParameter[] parameters={
			                            	new SqlParameter("@id", midalio_MessageReplayInfo.Id),
											new SqlParameter("@replayContent", midalio_MessageReplayInfo.ReplayContent),
											new SqlParameter("@replayTime", midalio_MessageReplayInfo.ReplayTime),
											new SqlParameter("@midalio_Message", midalio_MessageReplayInfo.Midalio_Message.Id),
											new SqlParameter("@replayName", midalio_MessageReplayInfo.ReplayName)
			                          };
			// ExecuteCommand's result is returned as is; this method does not check it.
			int ret=DBHelper.ExecuteCommand(sqlCmd,parameters);
			return ret;
		}
		
		/// <summary>
		/// Raw-value overload: no object is built and no parent lookup is made, so only
		/// ExecuteCommand's int comes back.
		/// </summary>
		public int UpdateMidalio_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int midalio_Message, string replayName)
		{
			string sqlCmd="UpdateMidalio_MessageReplayInfo";
			SqlParameter[] parameters={
										new SqlParameter("@id", id),
										new SqlParameter("@replayContent", replayContent),
										new SqlParameter("@replayTime", replayTime),
										new SqlParameter("@midalio_Message", midalio_Message),
										new SqlParameter("@replayName", replayName)
									  };
			int ret=DBHelper.ExecuteCommand(sqlCmd,parameters);
			return ret;
		}


		/// <summary>
		/// Removes one reply by primary key and passes ExecuteCommand's result straight back.
		/// </summary>
		public int DeleteMidalio_MessageReplayInfoById(int id)
		{
			string sqlCmd="DeleteMidalio_MessageReplayInfoById";
			SqlParameter[] parameters={
											new SqlParameter("@id", id)
			                          };
			int ret=DBHelper.ExecuteCommand(sqlCmd,parameters);
			return ret;
		}
		/// <summary>
		/// Only the parent message id is passed; which reply rows are removed is decided by the
		/// procedure.
		/// </summary>
		public int DeleteMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message)
		{
			string sqlCmd="DeleteMidalio_MessageReplayInfoByMidalio_MessageInfo";
			SqlParameter[] parameters={
											new SqlParameter("@midalio_Message", midalio_Message)
			                          };
			int ret=DBHelper.ExecuteCommand(sqlCmd,parameters);
			return ret;
		}
		
		
		/// <summary>
		/// Returns null when no row matches. If several rows come back, only the first is mapped.
		/// </summary>
		public Midalio_MessageReplayInfo GetMidalio_MessageReplayInfoById(int id)
		{
			string sqlCmd="GetMidalio_MessageReplayInfoById";
			SqlParameter[] parameters={
										new SqlParameter("@id", id)
									  };
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);
			if (dt.Rows.Count==0){return null;}			
			Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			DataRow dr=dt.Rows[0];
			// The parent lookup runs before the other fields are read, so an exception there stops
			// the mapping before Id or the text fields are set.
			midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
			midalio_MessageReplayInfo.Id=(int)dr["id"];
			midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
			midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
			midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
			return midalio_MessageReplayInfo;
		}
		
		/// <summary>
		/// The parent is looked up once per returned row, so N rows cost N+1 database calls, even
		/// though every row was requested for the same message id.
		/// </summary>
		public IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message)
		{
			string sqlCmd="GetMidalio_MessageReplayInfoByMidalio_MessageInfo";
			SqlParameter[] parameters={
											new SqlParameter("@midalio_Message", midalio_Message)
			                          };
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);
			// No matching rows give an empty list, never null.
			List<Midalio_MessageReplayInfo> midalio_MessageReplayInfos=new List<Midalio_MessageReplayInfo>();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
				midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
				midalio_MessageReplayInfo.Id=(int)dr["id"];
				midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
				midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
				midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
				midalio_MessageReplayInfos.Add(midalio_MessageReplayInfo);
			}
			return midalio_MessageReplayInfos;
		}
		
		
		public IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfos()
		{
			string sqlCmd="GetMidalio_MessageReplayInfos";
			// The empty array still goes through GetTable, so the procedure runs with no
			// parameters.
			SqlParameter[] parameters={};
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);
			List<Midalio_MessageReplayInfo> midalio_MessageReplayInfos=new List<Midalio_MessageReplayInfo>();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
				midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
				midalio_MessageReplayInfo.Id=(int)dr["id"];
				midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
				midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
				midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
				midalio_MessageReplayInfos.Add(midalio_MessageReplayInfo);
			}
			return midalio_MessageReplayInfos;
		}
		
		/// <summary>
		/// Returns one page of replies and, through the count out parameter, a total that the
		/// procedure reports.
		/// </summary>
		public IList<Midalio_MessageReplayInfo>GetMidalio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count) 
		{
			string sqlCmd="GetMidalio_MessageReplayInfoByPages";
			// The output parameter is declared Int32 with no input value; the procedure is
			// expected to set it.
			SqlParameter visitCount=new SqlParameter();
			visitCount.DbType=DbType.Int32;
			visitCount.ParameterName="@count";
			visitCount.Direction=ParameterDirection.Output;
			SqlParameter[] parameters={
                                    new SqlParameter("@pageIndex", pageIndex),
                                    new SqlParameter("@pageSize", pageSize),
			                          visitCount
			                          };
			// The output value can only be read after this call has run the procedure, which is
			// why count is assigned after the loop.
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);			
			List<Midalio_MessageReplayInfo> midalio_MessageReplayInfos=new List<Midalio_MessageReplayInfo>();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
				midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
				midalio_MessageReplayInfo.Id=(int)dr["id"];
				midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
				midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
				midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
				midalio_MessageReplayInfos.Add(midalio_MessageReplayInfo);
			}			
			// Index 2 is visitCount because of its place in the array; reordering the array breaks
			// this line. If the value comes back DBNull, its ToString is an empty string and
			// int.Parse throws.
			count=int.Parse(parameters[2].Value.ToString());
			return midalio_MessageReplayInfos;
		}
		
		/// <summary>
		/// The enum value is sent as its member name, so a member named Foo sends "Foo". The
		/// procedure must recognise each name.
		/// </summary>
		public IList<Midalio_MessageReplayInfo>GetMidalio_MessageReplayInfoBySorted(Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields) 
		{
			string sqlCmd="GetMidalio_MessageReplayInfoBySorted";
			SqlParameter[] parameters={
                                    new SqlParameter("@orderField", midalio_MessageReplayInfoFields.ToString())
			                          };
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);
			List<Midalio_MessageReplayInfo> midalio_MessageReplayInfos=new List<Midalio_MessageReplayInfo>();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
				midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
				midalio_MessageReplayInfo.Id=(int)dr["id"];
				midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
				midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
				midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
				midalio_MessageReplayInfos.Add(midalio_MessageReplayInfo);
			}
			return midalio_MessageReplayInfos;
		}
		
		/// <summary>
		/// Both the field and the direction travel as enum member names. The procedure receives
		/// text, not numbers, and must handle every name that SortOrderEnum can produce.
		/// </summary>
		public IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoBySortedAndOrder(Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
		{
			string sqlCmd="GetMidalio_MessageReplayInfoBySortedAndOrder";
			SqlParameter[] parameters={
                                    new SqlParameter("@orderField", midalio_MessageReplayInfoFields.ToString()),
									new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			                          };
			DataTable dt=DBHelper.GetTable(sqlCmd, parameters);
			List<Midalio_MessageReplayInfo> midalio_MessageReplayInfos=new List<Midalio_MessageReplayInfo>();
			Midalio_MessageInfoService midalio_MessageInfoService=new Midalio_MessageInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Midalio_MessageReplayInfo midalio_MessageReplayInfo=new Midalio_MessageReplayInfo();
				// The mapping is the same as in the other list readers: one parent lookup per row,
				// then direct casts of each column.
				midalio_MessageReplayInfo.Midalio_Message=midalio_MessageInfoService.GetMidalio_MessageInfoById((int)dr["midalio_Message"]);
				midalio_MessageReplayInfo.Id=(int)dr["id"];
				midalio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
				midalio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
				midalio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
				midalio_MessageReplayInfos.Add(midalio_MessageReplayInfo);
			}
			return midalio_MessageReplayInfos;
		}
		
		
	}
}
