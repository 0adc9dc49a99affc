/*
 * Maps user records between Model.Dorlarel_UserInfo objects and the database through DBHelper,
 * with one named command per operation. Adds and updates send loginName, loginPass, email and
 * userNum as given. Adds set the Id from the scalar result, updates and deletes return
 * DBHelper.ExecuteCommand's int, and reads copy five columns into new objects. The class keeps no
 * state, so each call stands alone.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Model;
using System.Collections;
using System.Collections.Generic;
using IDAL;

namespace SQLServerDAL
{
	public class Dorlarel_UserInfoService:IDorlarel_UserInfoService
	{
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_UserInfo AddDorlarel_UserInfo(Model.Dorlarel_UserInfo dorlarel_UserInfo)
		{

			// The four values are sent exactly as stored on the object, with no checks or changes.
			// The id comes back from the command as a scalar.
			string procName = "AddDorlarel_UserInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@loginName", dorlarel_UserInfo.LoginName),
											 new SqlParameter("@loginPass", dorlarel_UserInfo.LoginPass),
											 new SqlParameter("@email", dorlarel_UserInfo.Email),
											 new SqlParameter("@userNum", dorlarel_UserInfo.UserNum)};

			Object obj = DBHelper.GetScalar(procName, parameters);
			// The passed object is given the new Id and returned as the same reference. A null
			// scalar throws NullReferenceException and non-integer text throws FormatException.
			dorlarel_UserInfo.Id = int.Parse(obj.ToString());
            return dorlarel_UserInfo;
           }

		
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_UserInfo AddDorlarel_UserInfo(string loginName,string loginPass,string email,string userNum)
		{
			string procName = "AddDorlarel_UserInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@loginName", loginName),
											 new SqlParameter("@loginPass", loginPass),
											 new SqlParameter("@email", email),
											 new SqlParameter("@userNum", userNum)};

			// All four fields are copied onto a new object before the command runs, so the result
			// mirrors the arguments plus the returned Id.
			Model.Dorlarel_UserInfo dorlarel_UserInfo=	new Model.Dorlarel_UserInfo();
			dorlarel_UserInfo.LoginName = loginName;
			dorlarel_UserInfo.LoginPass = loginPass;
			dorlarel_UserInfo.Email = email;
			dorlarel_UserInfo.UserNum = userNum;
			Object obj = DBHelper.GetScalar(procName, parameters);
			// The id is parsed from the scalar's text; for example a returned 42 becomes Id 42.
			dorlarel_UserInfo.Id =  int.Parse(obj.ToString());
            return dorlarel_UserInfo;
           }

		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_UserInfo(Model.Dorlarel_UserInfo dorlarel_UserInfo)
		{
			string procName = "UpdateDorlarel_UserInfo";
			// The id picks the row and the other four values are sent in full, so every field is
			// written with whatever the object holds.
			SqlParameter[] parameters ={		
									   new SqlParameter("@id", dorlarel_UserInfo.Id),
									   new SqlParameter("@loginName", dorlarel_UserInfo.LoginName),
									   new SqlParameter("@loginPass", dorlarel_UserInfo.LoginPass),
									   new SqlParameter("@email", dorlarel_UserInfo.Email),
									   new SqlParameter("@userNum", dorlarel_UserInfo.UserNum)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }	
		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_UserInfo(int id,string loginName,string loginPass,string email,string userNum)
		{
			string procName = "UpdateDorlarel_UserInfo";
			SqlParameter[] parameters ={		
										new SqlParameter("@id",id),
										new SqlParameter("@loginName",loginName),
										new SqlParameter("@loginPass",loginPass),
										new SqlParameter("@email",email),
										new SqlParameter("@userNum",userNum)};

			// The int from ExecuteCommand is returned without checks; callers interpret zero.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }
		///<summary>
		///删除一条记录
		///</summary>
		public int DeleteDorlarel_UserInfoById(int id)
		{
		   string procName = "DeleteDorlarel_UserInfoById";
		   SqlParameter[] parameters ={
		   new SqlParameter("@id",id)};
		   // Only @id is sent, so the command alone decides which rows are deleted.
		   int result = DBHelper.ExecuteCommand(procName, parameters);
		   return result; 
		}


		///<summary>
		///根据id得到一条记录
		///</summary>
		public Model.Dorlarel_UserInfo GetDorlarel_UserInfoById(int id)
		{
			Model.Dorlarel_UserInfo dorlarel_UserInfo = null;
			string procName = "GetDorlarel_UserInfoById";
			SqlParameter[] parameters ={
										   new SqlParameter("@id",id)};
			
			DataTable dt = DBHelper.GetTable(procName, parameters);
			// No matching row returns null rather than an empty object. When several rows match,
			// only the first is used.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				dorlarel_UserInfo = new Model.Dorlarel_UserInfo();
				DataRow dr = dt.Rows[0];
                dorlarel_UserInfo.Id = (int)dr["id"];
                dorlarel_UserInfo.LoginName = (string)dr["loginName"];
                dorlarel_UserInfo.LoginPass = (string)dr["loginPass"];
                dorlarel_UserInfo.Email = (string)dr["email"];
                // Each column is cast directly to string or int, so a DBNull in any of the five
                // columns throws InvalidCastException rather than leaving the property null.
                dorlarel_UserInfo.UserNum = (string)dr["userNum"];
			}
			return dorlarel_UserInfo;
		}

		///<summary>
		///得到所有记录
		///</summary>
		public IList<Dorlarel_UserInfo> GetDorlarel_UserInfos()
		{
			string procName = "GetDorlarel_UserInfos";
			// No parameters are needed, so the array is empty.
			SqlParameter[] parameters ={};
			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_UserInfo> list = new List<Model.Dorlarel_UserInfo>();
			// Rows are turned into objects in the order the table gives them. An empty table
			// yields an empty list, never null.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_UserInfo dorlarel_UserInfo = new Model.Dorlarel_UserInfo();
                dorlarel_UserInfo.Id = (int)dr["id"];
                dorlarel_UserInfo.LoginName = (string)dr["loginName"];
                dorlarel_UserInfo.LoginPass = (string)dr["loginPass"];
                dorlarel_UserInfo.Email = (string)dr["email"];
                dorlarel_UserInfo.UserNum = (string)dr["userNum"];
				list.Add(dorlarel_UserInfo);
			}
            return list;
           
		}
		///<summary>
		///得到分页实体
		///</summary>
		public IList<Dorlarel_UserInfo> GetDorlarel_UserInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string procName = "GetDorlarel_UserInfoByPages";

			// The count parameter is marked Output and Int32 so the command can write the total
			// into it during execution.
			SqlParameter outPara = new SqlParameter();
			outPara.DbType = DbType.Int32;
			outPara.ParameterName = "@count";
			outPara.Direction = ParameterDirection.Output;

			SqlParameter[] parameters ={		   
											  new SqlParameter("@pageIndex", pageIndex),
											  new SqlParameter("@pageSize", pageSize),										   
											  outPara};


			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_UserInfo> list = new List<Model.Dorlarel_UserInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_UserInfo dorlarel_UserInfo = new Model.Dorlarel_UserInfo();
                dorlarel_UserInfo.Id = (int)dr["id"];
                dorlarel_UserInfo.LoginName = (string)dr["loginName"];
                dorlarel_UserInfo.LoginPass = (string)dr["loginPass"];
                dorlarel_UserInfo.Email = (string)dr["email"];
                dorlarel_UserInfo.UserNum = (string)dr["userNum"];
				list.Add(dorlarel_UserInfo);
			}
            
			// This reads parameters[2], the output parameter, after GetTable has run; moving it
			// within the array or reading it earlier breaks the count. A missing value makes
			// int.Parse throw.
			count = int.Parse(parameters[2].Value.ToString());
            return list;
		}
		
		
		///<summary>
		///根据字段排序得到记录集
		///</summary>
		public IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySorted(Model.Dorlarel_UserInfoFields dorlarel_UserInfoFields)
		{
			// The enum's member name, not its number, goes to @orderField.
			string procName = "GetDorlarel_UserInfoBySorted";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_UserInfoFields.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_UserInfo> list = new List<Model.Dorlarel_UserInfo>();
			// The mapping is the same five-column cast as in the other readers; a column renamed
			// in one method has to be renamed in all of them.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_UserInfo dorlarel_UserInfo = new Model.Dorlarel_UserInfo();
                dorlarel_UserInfo.Id = (int)dr["id"];
                dorlarel_UserInfo.LoginName = (string)dr["loginName"];
                dorlarel_UserInfo.LoginPass = (string)dr["loginPass"];
                dorlarel_UserInfo.Email = (string)dr["email"];
                dorlarel_UserInfo.UserNum = (string)dr["userNum"];
				list.Add(dorlarel_UserInfo);
			}
            return list;
		}
		
		///<summary>
		///根据条件排序得到记录集
		///</summary>
		public IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySortedAndOrder(Model.Dorlarel_UserInfoFields dorlarel_UserInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Field name and sort direction are both sent as enum member names, in that order.
			string procName = "GetDorlarel_UserInfoBySortedAndOrder";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_UserInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_UserInfo> list = new List<Model.Dorlarel_UserInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				// Each row becomes a fresh object, so entries in the list share no references.
				Model.Dorlarel_UserInfo dorlarel_UserInfo = new Model.Dorlarel_UserInfo();
                dorlarel_UserInfo.Id = (int)dr["id"];
                dorlarel_UserInfo.LoginName = (string)dr["loginName"];
                dorlarel_UserInfo.LoginPass = (string)dr["loginPass"];
                dorlarel_UserInfo.Email = (string)dr["email"];
                dorlarel_UserInfo.UserNum = (string)dr["userNum"];
				list.Add(dorlarel_UserInfo);
			}
            return list;
		}

	}
}
