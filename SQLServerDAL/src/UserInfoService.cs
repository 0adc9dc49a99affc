/*
 * Maps user records between UserInfo objects and stored procedures named after each operation,
 * passing SqlParameters through DBHelper. A user's type is stored as an id in the UserType column.
 * Writes send that id, and every read turns it back into an object by calling
 * UserTypeInfoService.GetUserTypeInfoById for each row. Inserts parse the procedure's scalar into
 * the new Id, and updates and deletes return the int from DBHelper.ExecuteCommand. List reads
 * return an empty list, not null, when no rows come back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic ;
using Model ;
using IDAL ;
namespace SQLServerDAL
{
	/// <summary>
	// UserInfo
	/// </summary>
	public class UserInfoService:IUserInfoService
	{		
		public UserInfo AddUserInfo(UserInfo userInfo){
			string worksql="AddUserInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@loginName",userInfo.LoginName),
				new SqlParameter("@loginPass",userInfo.LoginPass),
				new SqlParameter("@UserType",userInfo.UserType.Id)
			};
			
			object t=DBHelper.GetScalar(worksql,parmret);
			userInfo.Id=int.Parse(t.ToString());
			return userInfo;
			
		}
		/// <summary>
		/// Looks up the full type object by id before the insert runs, so this overload makes one
		/// more service call than the object overload. Whatever GetUserTypeInfoById returns is
		/// stored as-is in UserType.
		/// </summary>
		public UserInfo AddUserInfo(string loginName,string loginPass,int userType){
			string worksql="AddUserInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@loginName",loginName),
				new SqlParameter("@loginPass",loginPass),
				new SqlParameter("@UserType",userType)
			};
			UserInfo userInfo=new UserInfo();
			userInfo.UserType=new UserTypeInfoService().GetUserTypeInfoById(userType);
			userInfo.LoginName=loginName;
			userInfo.LoginPass=loginPass;
			object t=DBHelper.GetScalar(worksql,parmret);
			userInfo.Id=int.Parse(t.ToString());
			
			return userInfo;
			
		}
		
		
		public int UpdateUserInfo(UserInfo userInfo){
			
			string worksql="UpdateUserInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",userInfo.Id),
				new SqlParameter("@loginName",userInfo.LoginName),
				new SqlParameter("@loginPass",userInfo.LoginPass),
				new SqlParameter("@UserType",userInfo.UserType.Id)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		/// <summary>
		/// Takes the type as a bare id, so no type lookup is made. The parameter names must stay
		/// the same as in the object overload, since both call the same procedure.
		/// </summary>
		public int UpdateUserInfo(int id,string loginName,string loginPass,int userType){
			
			string worksql="UpdateUserInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@loginName",loginName),
				new SqlParameter("@loginPass",loginPass),
				new SqlParameter("@UserType",userType)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		
		
		public int DeleteUserInfoById(int id){
			string worksql="DeleteUserInfoById";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		public int DeleteUserInfoByUserTypeInfo(int userType){
			string worksql="DeleteUserInfoByUserTypeInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@UserType",userType)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		
		
		public UserInfo GetUserInfoById(int id){
			string worksql="GetUserInfoById";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			// No matching row gives null, so callers must check the result before using it.
			if(dt.Rows.Count==0)
				return null;
			
			UserInfo userInfo=new UserInfo();
			// A separate service resolves the type id stored in the row. The UserType column must
			// hold a non-null int, or the cast throws InvalidCastException.
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			DataRow row=dt.Rows[0];
			userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
			userInfo.Id=(int)row["id"];
			userInfo.LoginName=(string)row["loginName"];
			userInfo.LoginPass=(string)row["loginPass"];
			
			return userInfo;
		}
		
		
		public IList<UserInfo> GetUserInfoByUserTypeInfo(int userType){
			string worksql="GetUserInfoByUserTypeInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@UserType",userType)
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<UserInfo> userInfos=new List<UserInfo>();
			// One UserTypeInfoService is created per call and reused for every row, but
			// GetUserTypeInfoById is still called once per row. For example, 50 returned users
			// mean 50 type lookups.
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			
			foreach(DataRow row in dt.Rows){
				UserInfo userInfo=new UserInfo();
				userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
				userInfo.Id=(int)row["id"];
				userInfo.LoginName=(string)row["loginName"];
				userInfo.LoginPass=(string)row["loginPass"];
				userInfos.Add(userInfo);
			}
			return userInfos;
		}
		
		
		public IList<UserInfo> GetUserInfos(){
			string worksql="GetUserInfos";
			
			SqlParameter[] parmret=new SqlParameter[]{
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<UserInfo> userInfos=new List<UserInfo>();
			// Each row's type is resolved separately, as in GetUserInfoByUserTypeInfo.
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			
			foreach(DataRow row in dt.Rows){
				UserInfo userInfo=new UserInfo();
				userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
				userInfo.Id=(int)row["id"];
				userInfo.LoginName=(string)row["loginName"];
				userInfo.LoginPass=(string)row["loginPass"];
				userInfos.Add(userInfo);
			}
			return userInfos;
		}
		
		
		public IList<UserInfo> GetUserInfoByPages(int pageIndex, int pageSize,out int count){
			string worksql="GetUserInfoByPages";
			
			// @count is an Int32 output parameter left without a value, for the procedure to fill
			// in.
			SqlParameter p=new SqlParameter();
			p.DbType=DbType.Int32;
			p.ParameterName="@count";
			p.Direction=ParameterDirection.Output;
			
			// p sits at index 2 because count is read from parmret[2]; moving it would parse a
			// different parameter.
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				p
				
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<UserInfo> userInfos=new List<UserInfo>();
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			
			foreach(DataRow row in dt.Rows){
				UserInfo userInfo=new UserInfo();
				userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
				userInfo.Id=(int)row["id"];
				userInfo.LoginName=(string)row["loginName"];
				userInfo.LoginPass=(string)row["loginPass"];
				userInfos.Add(userInfo);
			}
			// This is read after GetTable so that the output value is present. A null value makes
			// ToString throw, and non-numeric text makes int.Parse throw.
			count =int.Parse(parmret[2].Value.ToString());
			return userInfos;
		}
		
		
		
		public IList<UserInfo> GetUserInfoBySorted(UserInfoFields userInfoFields){
			string worksql="GetUserInfoBySorted";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@orderField",userInfoFields.ToString())
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<UserInfo> userInfos=new List<UserInfo>();
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			
			foreach(DataRow row in dt.Rows){
				UserInfo userInfo=new UserInfo();
				userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
				userInfo.Id=(int)row["id"];
				userInfo.LoginName=(string)row["loginName"];
				userInfo.LoginPass=(string)row["loginPass"];
				userInfos.Add(userInfo);
			}
			return userInfos;
		}
		
		public IList<UserInfo> GetUserInfoBySortedAndOrder(UserInfoFields userInfoFields,SortOrderEnum sortOrderEnum){
			string worksql="GetUserInfoBySortedAndOrder";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@orderField",userInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<UserInfo> userInfos=new List<UserInfo>();
			UserTypeInfoService sUserTypeInfoService=new UserTypeInfoService();
			
			foreach(DataRow row in dt.Rows){
				// Rows are mapped exactly as in GetUserInfos, with one type lookup per row.
				UserInfo userInfo=new UserInfo();
				userInfo.UserType=sUserTypeInfoService.GetUserTypeInfoById((int)row["UserType"]) ;
				userInfo.Id=(int)row["id"];
				userInfo.LoginName=(string)row["loginName"];
				userInfo.LoginPass=(string)row["loginPass"];
				userInfos.Add(userInfo);
			}
			return userInfos;
		}
		
	}
}
