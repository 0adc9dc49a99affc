/*
 * Maps Cfb_AccountStatusInfo rows to entities whose Status and Cfb_User are full objects rather
 * than ids, passing command names and SqlParameter arrays to DBHelper. Writes send only the ids of
 * those two related objects. Reads take the status and cfb_User ids from each row and resolve them
 * through Cfb_StatusInfoService and Cfb_UserInfoService before filling in the remaining fields.
 * Each read therefore runs one query for the rows plus two lookups per row. The Add overload that
 * takes ids also loads the related objects for the entity it returns, while the Update overload
 * that takes ids only sends parameters. No state is kept between calls; each method creates the
 * helper services it needs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access class for table [cfb_AccountStatusInfo]
	/// </summary>
	public class Cfb_AccountStatusInfoService:ICfb_AccountStatusInfoService
	{
		#region Auto generated contents, don't modify this

		/// <summary>
		/// 向表cfb_AccountStatusInfo中插入一条新数据
		/// </summary>
		/// <param name="cfb_AccountStatusInfo">Cfb_AccountStatusInfo实体类</param>
		/// <returns>返回当前插入数据实体</returns>
		public Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(Cfb_AccountStatusInfo cfb_AccountStatusInfo)
		{
			// The string names a database command, so the parameter names below must match the
			// ones that command declares.
			string sql = "AddCfb_AccountStatusInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@status", cfb_AccountStatusInfo.Status.Id),	
													
				new SqlParameter("@balance", cfb_AccountStatusInfo.Balance),												
				new SqlParameter("@replyTime", cfb_AccountStatusInfo.ReplyTime),												
				new SqlParameter("@cfb_User", cfb_AccountStatusInfo.Cfb_User.Id),	
													
				new SqlParameter("@accountType", cfb_AccountStatusInfo.AccountType),													
			};
			
			
			// The scalar result is parsed as the new id. A null result makes ToString throw, and
			// non-integer text makes int.Parse throw. The caller's instance is updated and
			// returned.
			object scalar = DBHelper.GetScalar(sql, parameters);
			cfb_AccountStatusInfo.Id = int.Parse(scalar.ToString());

			return cfb_AccountStatusInfo;
		}
        /// <summary>
		/// 向表cfb_AccountStatusInfo中插入一条新数据
        /// </summary>
		
		public Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType)
        {
		    // Unlike the entity overload, this one builds its parameters from the raw ids, so the
		    // values written never depend on the lookups below.
		    string sql = "AddCfb_AccountStatusInfo";
			SqlParameter[] parameters = {
			    new SqlParameter("@status", status),	
			    new SqlParameter("@balance", balance),
			    new SqlParameter("@replyTime", replyTime),							
				new SqlParameter("@cfb_User", cfb_User),	
				new SqlParameter("@accountType", accountType),													
			};
			
			
			Cfb_AccountStatusInfo cfb_AccountStatusInfo=new Cfb_AccountStatusInfo();
			
			{
			    // The two lookups run before the insert, each as its own call, and their results
			    // are attached only to the returned entity.
			    Cfb_StatusInfoService service = new Cfb_StatusInfoService();
                cfb_AccountStatusInfo.Status = service.GetCfb_StatusInfoById(status);
            }
            {
                Cfb_UserInfoService service = new Cfb_UserInfoService();
                cfb_AccountStatusInfo.Cfb_User = service.GetCfb_UserInfoById(cfb_User);
            }
            
			cfb_AccountStatusInfo.Balance = balance;
			cfb_AccountStatusInfo.ReplyTime = replyTime;
			
			cfb_AccountStatusInfo.AccountType = accountType;
			
			// The insert uses the ids exactly as passed, whatever the lookups returned, and the
			// result is parsed as in the entity overload.
			object scalar = DBHelper.GetScalar(sql, parameters);
			cfb_AccountStatusInfo.Id = int.Parse(scalar.ToString());

			return cfb_AccountStatusInfo;
        }

		/// <summary>
		/// 更改表cfb_AccountStatusInfo中的一行数据
		/// </summary>
		/// <param name="cfb_AccountStatusInfo">Cfb_AccountStatusInfo实体类</param>
		/// <returns>返回影响的行数</returns>
		public int UpdateCfb_AccountStatusInfo(Cfb_AccountStatusInfo cfb_AccountStatusInfo)
		{
			string sql = "UpdateCfb_AccountStatusInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", cfb_AccountStatusInfo.Id),											
				new SqlParameter("@status", cfb_AccountStatusInfo.Status.Id),	
													
				new SqlParameter("@balance", cfb_AccountStatusInfo.Balance),												
				new SqlParameter("@replyTime", cfb_AccountStatusInfo.ReplyTime),												
				new SqlParameter("@cfb_User", cfb_AccountStatusInfo.Cfb_User.Id),	
													
				new SqlParameter("@accountType", cfb_AccountStatusInfo.AccountType),													
			};
			
			
			int result = DBHelper.ExecuteCommand(sql, parameters);
			

			return result;
		}

		/// <summary>
		/// 更改表cfb_AccountStatusInfo的一行数据
		/// </summary>
		
		public int UpdateCfb_AccountStatusInfo(int id, int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType)
        {
			// The ids go straight into the parameters, with no lookups and no entity built, so
			// only the affected-row count comes back.
			string sql = "UpdateCfb_AccountStatusInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),											
				new SqlParameter("@status", status),												
				new SqlParameter("@balance", balance),												
				new SqlParameter("@replyTime", replyTime),												
				new SqlParameter("@cfb_User", cfb_User),	
											
				new SqlParameter("@accountType", accountType),													
			};
			
			int result = DBHelper.ExecuteCommand(sql, parameters);
			
			return result;
        }
        
		/// <summary>
		/// 根据主键id删除表cfb_AccountStatusInfo中特定的一行
		/// </summary>
		/// <param name="id">要删除的数据id</param>
		/// <returns>返回影响的行数</returns>		
		public int DeleteCfb_AccountStatusInfoById(int id)
		{
			string sql = "DeleteCfb_AccountStatusInfoById";
			
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};

			// The returned count comes directly from DBHelper.ExecuteCommand.
			int result = DBHelper.ExecuteCommand(sql, parameters);

			return result;
		}
		
		/// <summary>
		/// 根据外键Cfb_StatusInfoId删除表cfb_AccountStatusInfo中多行
		/// </summary>
		/// <param name="status">外键Cfb_StatusInfoId</param>
		/// <returns>返回影响的行数</returns>		
		
		public int DeleteCfb_AccountStatusInfoByCfb_StatusInfo(int status)
		{
			string sql = "DeleteCfb_AccountStatusInfoByCfb_StatusInfo";
			
			
			SqlParameter[] parameters = {
					new SqlParameter("@status", status)
			};

			// Every row whose status column equals the given id is targeted, so the count can be
			// greater than 1, or 0 when none match.
			int result = DBHelper.ExecuteCommand(sql, parameters);

			return result;
		}
		
		
		
		/// <summary>
		/// 根据外键Cfb_UserInfoId删除表cfb_AccountStatusInfo中多行
		/// </summary>
		/// <param name="cfb_User">外键Cfb_UserInfoId</param>
		/// <returns>返回影响的行数</returns>		
		
		public int DeleteCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User)
		{
			string sql = "DeleteCfb_AccountStatusInfoByCfb_UserInfo";
			
			
			SqlParameter[] parameters = {
					new SqlParameter("@cfb_User", cfb_User)
			};

			// Every row linked to the given user id is targeted, so the count reflects all of
			// them, not a single row.
			int result = DBHelper.ExecuteCommand(sql, parameters);

			return result;
		}
		
		
		
		
		/// <summary>
		/// 根据主键id获得表cfb_AccountStatusInfo中的一行数据，并包装成Cfb_AccountStatusInfo类对象
		/// </summary>
		/// <param name="id">要查询的数据id</param>
		/// <returns>Cfb_AccountStatusInfo类对象</returns>	
		public Cfb_AccountStatusInfo GetCfb_AccountStatusInfoById(int id)
		{
			string sql = "GetCfb_AccountStatusInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),					
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			// No matching row gives null instead of an exception, so callers must check the
			// result; only the first row is mapped below.
			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
						
			Cfb_AccountStatusInfo cfb_AccountStatusInfo=new Cfb_AccountStatusInfo();
			
			DataRow dataRow = dataTable.Rows[0];
			
			{
				// The related status is loaded through a separate service call using the id stored
				// in this row, and the user is loaded the same way just after.
				Cfb_StatusInfoService service = new Cfb_StatusInfoService();
				cfb_AccountStatusInfo.Status = service.GetCfb_StatusInfoById((int)dataRow["status"]);
			}
			{
				Cfb_UserInfoService service = new Cfb_UserInfoService();
				cfb_AccountStatusInfo.Cfb_User = service.GetCfb_UserInfoById((int)dataRow["cfb_User"]);
			}
			
			// A direct cast throws InvalidCastException on DBNull or on a different stored type.
			// Balance must come back as decimal and accountType as a boolean, such as a SQL Server
			// bit column.
			cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
			cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
			cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
			
			cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
			
			return cfb_AccountStatusInfo;
			
		}
		
		/// <summary>
		/// 根据外键Cfb_StatusInfoId获得表cfb_AccountStatusInfo的多行信息，并包装成List集合
		/// </summary>
		/// <param name="status">外键Cfb_StatusInfoId</param>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_StatusInfo(int status)
		{
			string sql = "GetCfb_AccountStatusInfoByCfb_StatusInfo";
			
			
			SqlParameter[] parameters = {
					new SqlParameter("@status", status)
			};
			
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			// An empty result gives an empty list, never null.
			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			
			// The two helper services are created once and reused for every row in the loop below.
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();
			
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				// Each row costs two extra lookups: 20 matching rows mean one list query plus 40
				// lookups.
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);				
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}
			
			return cfb_AccountStatusInfoList;
			
		}
		
		
		
		/// <summary>
		/// 根据外键Cfb_UserInfoId获得表cfb_AccountStatusInfo的多行信息，并包装成List集合
		/// </summary>
		/// <param name="cfb_User">外键Cfb_UserInfoId</param>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User)
		{
			string sql = "GetCfb_AccountStatusInfoByCfb_UserInfo";
			
			
			SqlParameter[] parameters = {
					new SqlParameter("@cfb_User", cfb_User)
			};
			
			// Only rows returned for the given user id are mapped, each the same way as in the
			// status-filtered read.
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();
			
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				// The status and user are resolved row by row through the shared service
				// instances, in the same order as the other reads.
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);				
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}
			
			return cfb_AccountStatusInfoList;
			
		}
		
		
		
		/// <summary>
		/// 获得表cfb_AccountStatusInfo的所有行的数据，并包装成List集合
		/// </summary>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfos()
		{
			string sql = "GetCfb_AccountStatusInfos";
			// An empty array is still passed because DBHelper.GetTable takes a parameter array
			// even when the command needs none.
			SqlParameter[] parameters =
			{
			
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();
			
			
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				// Every row in the table triggers its two lookups, so the cost of this call grows
				// with the full row count.
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}

			return cfb_AccountStatusInfoList; 
		}

		/// <summary>
		/// 获得表cfb_AccountStatusInfo的所有行的数据，并包装成List集合，带分页信息
		/// </summary>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetCfb_AccountStatusInfoByPages";

            // 设置输出参数
			SqlParameter output=new SqlParameter();
			output.DbType=DbType.Int32;
			output.ParameterName="@count";
			// Only type, name and direction are set; the command supplies the total when it runs.
			output.Direction=ParameterDirection.Output;
			
			SqlParameter[] parameters =
			{
			new SqlParameter("@pageIndex", pageIndex),
			new SqlParameter("@pageSize", pageSize),
			output
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);

			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				// The lookups apply only to the rows in the requested page: a full page of 10 adds
				// 20 lookups to the page query.
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}

			// The total is read by position, so the output parameter must stay third in the array.
			// It is read only after GetTable returns, once the command has finished and filled it
			// in.
			count=int.Parse(parameters[2].Value.ToString());
			
			return cfb_AccountStatusInfoList; 
		}
		
		/// <summary>
		/// 获得表cfb_AccountStatusInfo的所有行的数据指定字段排序，并包装成List集合
		/// </summary>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySorted(Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields)
		{
			string sql = "GetCfb_AccountStatusInfoBySorted";
			SqlParameter[] parameters =
			{
			
			new SqlParameter("@orderField", cfb_AccountStatusInfoFields.ToString())
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}

			return cfb_AccountStatusInfoList; 
		}
		
		/// <summary>
		/// 获得表cfb_AccountStatusInfo的所有行的数据指定字段和排序方式，并包装成List集合
		/// </summary>
		/// <returns>Cfb_AccountStatusInfo类对象的集合</returns>	
		public IList<Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySortedAndOrder(Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields, SortOrderEnum sortOrderEnum)
		{
			string sql = "GetCfb_AccountStatusInfoBySortedAndOrder";
			SqlParameter[] parameters =
			{
			new SqlParameter("@orderField", cfb_AccountStatusInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Cfb_AccountStatusInfo> cfb_AccountStatusInfoList = new List<Cfb_AccountStatusInfo>();
			Cfb_StatusInfoService cfb_StatusInfoservice = new Cfb_StatusInfoService();
			Cfb_UserInfoService cfb_UserInfoservice = new Cfb_UserInfoService();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Cfb_AccountStatusInfo cfb_AccountStatusInfo = new Cfb_AccountStatusInfo();
				
				// Sorting is done by the command before mapping, and the lookups here do not
				// change the row order of the returned list.
				cfb_AccountStatusInfo.Status = cfb_StatusInfoservice.GetCfb_StatusInfoById((int)dataRow["status"]);
				cfb_AccountStatusInfo.Cfb_User = cfb_UserInfoservice.GetCfb_UserInfoById((int)dataRow["cfb_User"]);
				cfb_AccountStatusInfo.Id  =(int)dataRow["id"];
				cfb_AccountStatusInfo.Balance  =(decimal)dataRow["balance"];
				cfb_AccountStatusInfo.ReplyTime  =(DateTime)dataRow["replyTime"];
				
				cfb_AccountStatusInfo.AccountType  =(bool)dataRow["accountType"];
				
				
				cfb_AccountStatusInfoList.Add(cfb_AccountStatusInfo);
			}

			return cfb_AccountStatusInfoList; 
		}
		#endregion
	}
}
