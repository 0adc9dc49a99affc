/*
 * Maps Pjyps_NewsInfo objects to and from named database commands through DBHelper, with each
 * record linked to a PjypsUserInfo through its pjyps column. Writes send only that user's Id.
 * Every read turns the column back into a full object by calling
 * PjypsUserInfoService.GetPjypsUserInfoById once per returned row, so a result of n rows costs n
 * further lookups. Otherwise results pass straight from DBHelper: scalars become new Ids, command
 * results are returned as is, and DataTable rows are copied with direct casts. Each method builds
 * its own parameters and any service instance it needs, so calls share no state.
 */
using IDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL 
{
	/// <summary>
	/// Pjyps_NewsInfo数据访问实现
	/// </summary>
	public class Pjyps_NewsInfoService : IPjyps_NewsInfoService
	{
		#region IPjyps_NewsInfoService 成员

		public Model.Pjyps_NewsInfo AddPjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo)
		{
			string sql = "AddPjyps_NewsInfo" ;
			SqlParameter[] paras = {
									   new SqlParameter("@title", pjyps_NewsInfo.Title),
									   new SqlParameter("@content", pjyps_NewsInfo.Content),
									   new SqlParameter("@applyTime", pjyps_NewsInfo.ApplyTime),
									   new SqlParameter("@pjyps",pjyps_NewsInfo.Pjyps.Id)
			};
			// The scalar is parsed from its text form, so a null result throws on ToString, and
			// DBNull or non-numeric text makes int.Parse throw FormatException.
			object Id = DBHelper.GetScalar(sql, paras);
			pjyps_NewsInfo.Id = int.Parse(Id.ToString());
			return pjyps_NewsInfo;
		}
		
		/// <summary>
		/// Takes the user key as an int and loads the matching PjypsUserInfo before the insert
		/// runs, so the returned object carries the looked-up user rather than just the key. The
		/// lookup is done even if the insert then fails.
		/// </summary>
		public Model.Pjyps_NewsInfo AddPjyps_NewsInfo(string title , string content , DateTime applyTime , int pjyps )
		{
			string sql = "AddPjyps_NewsInfo" ;
			SqlParameter[] paras = 
				{
                                       new SqlParameter("@title" , title ),
                                       new SqlParameter("@content" , content ),
                                       new SqlParameter("@applyTime" , applyTime ),
                                       new SqlParameter("@pjyps" , pjyps )
				};
            Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById(pjyps);
			pjyps_NewsInfo.Title = title;
			pjyps_NewsInfo.Content = content;
			pjyps_NewsInfo.ApplyTime = applyTime;
			object Id = DBHelper.GetScalar(sql, paras);
			pjyps_NewsInfo.Id = int.Parse(Id.ToString()) ;
			return pjyps_NewsInfo;
		}
		
		/// <summary>
		/// Only Pjyps.Id is sent, so Pjyps must be non-null; changes to other fields of that user
		/// object are not written here.
		/// </summary>
		public int UpdatePjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo)
		{
			string sql = "UpdatePjyps_NewsInfo";
			SqlParameter[] paras = {
									   	new SqlParameter("@id",pjyps_NewsInfo.Id),
										new SqlParameter("@title", pjyps_NewsInfo.Title),
										new SqlParameter("@content", pjyps_NewsInfo.Content),
										new SqlParameter("@applyTime", pjyps_NewsInfo.ApplyTime),
										new SqlParameter("@pjyps",pjyps_NewsInfo.Pjyps.Id)
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}
		
		
		/// <summary>
		/// This key-based overload does no user lookup and sends only the int.
		/// </summary>
		public int UpdatePjyps_NewsInfo(int id , string title , string content , DateTime applyTime , int pjyps )
		{
			string sql = "UpdatePjyps_NewsInfo";
			SqlParameter[] paras = {
									   	new SqlParameter("@id",id),
                                       new SqlParameter("@title" , title ),
                                       new SqlParameter("@content" , content ),
                                       new SqlParameter("@applyTime" , applyTime ),
                                       new SqlParameter("@pjyps" , pjyps )
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}
		
		public int DeletePjyps_NewsInfoById(int id)
		{
			string sql = "DeletePjyps_NewsInfoById";
			SqlParameter[] paras = 
			{ 
                new SqlParameter("@id" , id )
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}
		
		/// <summary>
		/// Removes records by owning user key in one command and returns ExecuteCommand's value as
		/// is.
		/// </summary>
		public int DeletePjyps_NewsInfoByPjypsUserInfo(int pjyps)
		{
			string sql = "DeletePjyps_NewsInfoByPjypsUserInfo" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@pjyps" , pjyps )
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}

		public Model.Pjyps_NewsInfo GetPjyps_NewsInfoById(int id)
		{
			string sql = "GetPjyps_NewsInfoById" ;
			SqlParameter[] paras = 
			{ 
                new SqlParameter("@id" , id )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			// With no row, null is returned before any user lookup is made; rows after the first
			// are ignored.
			if(dt.Rows.Count == 0)
				return null;
			Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
			// The linked user is fetched with a separate query after this record's row has been
			// read.
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			DataRow dr = dt.Rows[0];
			// The pjyps column is unboxed as int, so a DBNull there throws InvalidCastException
			// before any other field is set.
			pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
			pjyps_NewsInfo.Id = (int )dr["id"] ;
			pjyps_NewsInfo.Title = (string )dr["title"] ;
			pjyps_NewsInfo.Content = (string )dr["content"] ;
			pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
			return pjyps_NewsInfo;
		}
		
		/// <summary>
		/// The rows are requested for a single user key, yet each row still triggers its own user
		/// lookup with that same key.
		/// </summary>
		public IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPjypsUserInfo(int pjyps)
		{
			string sql = "GetPjyps_NewsInfoByPjypsUserInfo" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@pjyps" , pjyps )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Pjyps_NewsInfo> Pjyps_NewsInfoList = new List<Model.Pjyps_NewsInfo>();
			// One service instance is created before the loop and reused for every row.
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
				pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
				pjyps_NewsInfo.Id = (int )dr["id"] ;
				pjyps_NewsInfo.Title = (string )dr["title"] ;
				pjyps_NewsInfo.Content = (string )dr["content"] ;
				pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
				Pjyps_NewsInfoList.Add(pjyps_NewsInfo);
			}
			return Pjyps_NewsInfoList;
		}

		
		public IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfos()
		{
			string sql = "GetPjyps_NewsInfos";
			// The empty array still goes to DBHelper, so the command runs with no parameters.
			SqlParameter[] paras = { };
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Pjyps_NewsInfo> Pjyps_NewsInfoList = new List<Model.Pjyps_NewsInfo>();
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
				pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
				pjyps_NewsInfo.Id = (int )dr["id"] ;
				pjyps_NewsInfo.Title = (string )dr["title"] ;
				pjyps_NewsInfo.Content = (string )dr["content"] ;
				pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
				Pjyps_NewsInfoList.Add(pjyps_NewsInfo);
			}
			return Pjyps_NewsInfoList;
		}
		
		public IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPages(int pageIndex , int pageSize , out int count)
		{
			string sql = "GetPjyps_NewsInfoByPages" ;
			// An output parameter needs its Direction and DbType set before execution, so it is
			// built by hand and has no input value.
			SqlParameter countSQLParameter = new SqlParameter();
			countSQLParameter.DbType = DbType.Int32;
			countSQLParameter.ParameterName = "@count";
			countSQLParameter.Direction = ParameterDirection.Output;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@pageIndex" , pageIndex ),
                                       new SqlParameter("@pageSize" , pageSize ),
									   countSQLParameter
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Pjyps_NewsInfo> Pjyps_NewsInfoList = new List<Model.Pjyps_NewsInfo>();
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
				pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
				pjyps_NewsInfo.Id = (int )dr["id"] ;
				pjyps_NewsInfo.Title = (string )dr["title"] ;
				pjyps_NewsInfo.Content = (string )dr["content"] ;
				pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
				Pjyps_NewsInfoList.Add(pjyps_NewsInfo);
			}
			// paras[2] is countSQLParameter, so changing the array order breaks this read. The
			// value is read after GetTable returns; DBNull becomes an empty string, and int.Parse
			// then throws FormatException.
			count = int.Parse(paras[2].Value.ToString());
			return Pjyps_NewsInfoList;
		}
		
		/// <summary>
		/// The field enum is sent as its member name, not its number, so the command must recognise
		/// that exact text.
		/// </summary>
		public IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySorted(Pjyps_NewsInfoFields pjyps_NewsInfoFields)
		{
			string sql = "GetPjyps_NewsInfoBySorted" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@orderField" , pjyps_NewsInfoFields.ToString()  )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Pjyps_NewsInfo> Pjyps_NewsInfoList = new List<Model.Pjyps_NewsInfo>();
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
				pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
				pjyps_NewsInfo.Id = (int )dr["id"] ;
				pjyps_NewsInfo.Title = (string )dr["title"] ;
				pjyps_NewsInfo.Content = (string )dr["content"] ;
				pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
				Pjyps_NewsInfoList.Add(pjyps_NewsInfo);
			}
			return Pjyps_NewsInfoList;
		}
		
		public IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySortedAndOrder(Pjyps_NewsInfoFields pjyps_NewsInfoFields , SortOrderEnum sortOrderEnum)
		{
			string sql = "GetPjyps_NewsInfoBySortedAndOrder" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@orderField" , pjyps_NewsInfoFields.ToString()  ),
                                       new SqlParameter("@SortOrderEnum" , sortOrderEnum.ToString()  )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Pjyps_NewsInfo> Pjyps_NewsInfoList = new List<Model.Pjyps_NewsInfo>();
			IDAL.IPjypsUserInfoService service = new PjypsUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Pjyps_NewsInfo pjyps_NewsInfo = new Pjyps_NewsInfo();
				pjyps_NewsInfo.Pjyps = service.GetPjypsUserInfoById((int)dr["pjyps"]);
				pjyps_NewsInfo.Id = (int )dr["id"] ;
				pjyps_NewsInfo.Title = (string )dr["title"] ;
				pjyps_NewsInfo.Content = (string )dr["content"] ;
				pjyps_NewsInfo.ApplyTime = (DateTime )dr["applyTime"] ;
				Pjyps_NewsInfoList.Add(pjyps_NewsInfo);
			}
			return Pjyps_NewsInfoList;
		}
		#endregion
	}
}
