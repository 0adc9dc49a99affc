 //-------------------------------------------------------------- 
 //Decription:Bxgs_MessageReplayInfoService的数据操作实现类，用于实现Bxgs_MessageReplayInfo表的CRUD操作。 
 //Table Name: Bxgs_MessageReplayInfo 
 //--------------------------------------------------------------
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
	///<summary>
	///Bxgs_MessageReplayInfoService的数据操作实现类
	///</summary>
	public class Bxgs_MessageReplayInfoService : IBxgs_MessageReplayInfoService
	{
	#region IBxgs_MessageReplayInfoService 成员
	
		//Add
		public Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo)
		{
			// Only the related message's id is sent in @bxgs_message, so Bxgs_message must be set
			// on the model. A null reference there throws NullReferenceException before any
			// database call.
			string sqlStr = "AddBxgs_MessageReplayInfo";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@replayContent",bxgs_MessageReplayInfo.ReplayContent),
			new SqlParameter("@replayTime",bxgs_MessageReplayInfo.ReplayTime),
			new SqlParameter("@bxgs_message",bxgs_MessageReplayInfo.Bxgs_message.Id)};
			object returnValue = DBHelper.GetScalar(sqlStr,param);
			// The scalar returned by the insert becomes the new Id. A null result makes ToString
			// throw, and non-integer text makes int.Parse throw.
			bxgs_MessageReplayInfo.Id = int.Parse(returnValue.ToString());
			 return bxgs_MessageReplayInfo;
		}
		
		/// <summary>
		/// Unlike the model overload, this one takes the message as a plain id and builds the full
		/// related object itself.
		/// </summary>
		public Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(string replayContent,DateTime replayTime,int bxgs_message)
		{
			string sqlStr = "AddBxgs_MessageReplayInfo";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@replayContent",replayContent),
			new SqlParameter("@replayTime",replayTime),
			new SqlParameter("@bxgs_message",bxgs_message)};
			Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
			// A separate Bxgs_MessageInfoService looks up the message by id before the insert, so
			// this call costs an extra query, and the returned object carries whatever that lookup
			// yields.
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById(bxgs_message);
			bxgs_MessageReplayInfo.ReplayContent=replayContent;
			bxgs_MessageReplayInfo.ReplayTime=replayTime;
			// The insert comes after the lookup, so if the lookup throws, GetScalar is never
			// called and no row is added.
			object returnValue = DBHelper.GetScalar(sqlStr,param);
			bxgs_MessageReplayInfo.Id=int.Parse(returnValue.ToString());
			return bxgs_MessageReplayInfo;
		}
		
		//ModifBy
		public int UpdateBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo)
		{
			string sqlStr = "UpdateBxgs_MessageReplayInfo";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@id",bxgs_MessageReplayInfo.Id),
			new SqlParameter("@replayContent",bxgs_MessageReplayInfo.ReplayContent),
			new SqlParameter("@replayTime",bxgs_MessageReplayInfo.ReplayTime),
			new SqlParameter("@bxgs_message",bxgs_MessageReplayInfo.Bxgs_message.Id)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		
		/// <summary>
		/// This overload sends the message id directly and needs no lookup, so it never queries
		/// Bxgs_MessageInfoService.
		/// </summary>
		public int UpdateBxgs_MessageReplayInfo(int id,string replayContent,DateTime replayTime,int bxgs_message)
		{
			string sqlStr = "UpdateBxgs_MessageReplayInfo";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@id",id),
			new SqlParameter("@replayContent",replayContent),
			new SqlParameter("@replayTime",replayTime),
			new SqlParameter("@bxgs_message",bxgs_message)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		
		//Delete
		public int DeleteBxgs_MessageReplayInfoById(int id)
		{
			string sqlStr = "DeleteBxgs_MessageReplayInfoById";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@id",id)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		
		public int DeleteBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message)
		{
			// Rows are chosen by the message id passed as @bxgs_message rather than by a reply id.
			string sqlStr = "DeleteBxgs_MessageReplayInfoByBxgs_MessageInfo";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@bxgs_message",bxgs_message)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		//GetModel
		public Model.Bxgs_MessageReplayInfo GetBxgs_MessageReplayInfoById(int id)
		{
			string sqlStr = "GetBxgs_MessageReplayInfoById";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@id",id)};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			// No matching row gives null, not an empty model.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else 
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				// Each reply is rebuilt as a full model by fetching its message through
				// Bxgs_MessageInfoService, using the integer in the bxgs_message column.
				IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
				DataRow dr = dt.Rows[0];
				// The bxgs_message column is cast straight to int, so it must be non-null. The
				// linked message is fetched before the reply's own fields are read.
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				// replayTime is cast to DateTime here, so the column must hold a date value; a
				// DBNull value fails the cast.
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				 return bxgs_MessageReplayInfo;
			}
		}
		
		public IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message)
		{
			string sqlStr = "GetBxgs_MessageReplayInfoByBxgs_MessageInfo";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@bxgs_message",bxgs_message)};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_MessageReplayInfo> bxgs_MessageReplayInfos=new List<Model.Bxgs_MessageReplayInfo>();
			// One service instance is created before the loop and reused for every row, but the
			// lookup still runs once per row. For example, a result of 20 replies means 1 query
			// for the list plus 20 message lookups.
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				bxgs_MessageReplayInfos.Add(bxgs_MessageReplayInfo);
			}
			return bxgs_MessageReplayInfos;
		}
		
		//GetModelList
		public IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfos()
		{
			string sqlStr = "GetBxgs_MessageReplayInfos";
			SqlParameter[] param = new SqlParameter[]{};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_MessageReplayInfo> bxgs_MessageReplayInfos=new List<Model.Bxgs_MessageReplayInfo>();
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			// As in the other list methods, every row costs its own message lookup, so the cost
			// grows with the number of replies returned.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				bxgs_MessageReplayInfos.Add(bxgs_MessageReplayInfo);
			}
			return bxgs_MessageReplayInfos;
		}
		
		public IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByPages(int pageIndex,int pageSize,out int count)
		{
			string sqlStr = "GetBxgs_MessageReplayInfoByPages";
			SqlParameter countParam= new SqlParameter();
			countParam.DbType = DbType.Int32;
			countParam.ParameterName = "@count";
			countParam.Direction = ParameterDirection.Output;
			
			// The output parameter must stay third in the array, since the count is read back
			// through param[2] after the command runs.
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@pageIndex",pageIndex),
			new SqlParameter("@pageSize",pageSize),
			countParam
			};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_MessageReplayInfo> bxgs_MessageReplayInfos=new List<Model.Bxgs_MessageReplayInfo>();
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			// Rows of the current page are mapped the same way as in the other list methods, each
			// with its own message lookup.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				bxgs_MessageReplayInfos.Add(bxgs_MessageReplayInfo);
			}
			// @count is read only after GetTable returns. An unset output leaves DBNull, whose
			// empty text makes int.Parse throw a FormatException.
			count=int.Parse(param[2].Value.ToString());
			return bxgs_MessageReplayInfos;
		}
		
		public IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySorted(Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields)
		{
			string sqlStr = "GetBxgs_MessageReplayInfoBySorted";
			// The enum is sent as its member name through @orderField, so renaming an enum member
			// changes the value the command receives.
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@orderField",bxgs_MessageReplayInfoFields.ToString())};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_MessageReplayInfo> bxgs_MessageReplayInfos=new List<Model.Bxgs_MessageReplayInfo>();
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				bxgs_MessageReplayInfos.Add(bxgs_MessageReplayInfo);
			}
			return bxgs_MessageReplayInfos;
		}
		
		public IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySortedAndOrder(Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields,SortOrderEnum sortOrderEnum)
		{
			string sqlStr = "GetBxgs_MessageReplayInfoBySortedAndOrder";
			// The field and the sort direction are both sent as enum names, in @orderField and
			// @SortOrderEnum.
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@orderField",bxgs_MessageReplayInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_MessageReplayInfo> bxgs_MessageReplayInfos=new List<Model.Bxgs_MessageReplayInfo>();
			IBxgs_MessageInfoService bxgs_MessageInfoService=new Bxgs_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo = new Model.Bxgs_MessageReplayInfo();
				// Each reply's message is looked up before the row is added, so an exception from
				// one row's lookup ends the method without returning any list.
				bxgs_MessageReplayInfo.Bxgs_message=bxgs_MessageInfoService.GetBxgs_MessageInfoById((int)dr["bxgs_message"]);
				bxgs_MessageReplayInfo.Id = (int)dr["id"];
				bxgs_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				bxgs_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				bxgs_MessageReplayInfos.Add(bxgs_MessageReplayInfo);
			}
			return bxgs_MessageReplayInfos;
		}
	#endregion

	}

}
