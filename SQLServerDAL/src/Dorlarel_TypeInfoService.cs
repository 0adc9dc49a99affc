/*
 * Maps type records between Model.Dorlarel_TypeInfo objects and the database through DBHelper,
 * following the same pattern as the grade service. Each method builds SqlParameter values, runs
 * one named command, and turns the scalar, count or DataTable it gets back into an id, an int or
 * objects built from the id and TypeName columns. Nothing is stored between calls, so methods are
 * independent of each other.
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
	public class Dorlarel_TypeInfoService:IDorlarel_TypeInfoService
	{
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_TypeInfo AddDorlarel_TypeInfo(Model.Dorlarel_TypeInfo dorlarel_TypeInfo)
		{

			// The parameter is named @TypeName with a capital T, and rows are read from a TypeName
			// column. Renaming either one has to match the command.
			string procName = "AddDorlarel_TypeInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@TypeName", dorlarel_TypeInfo.TypeName)};

			Object obj = DBHelper.GetScalar(procName, parameters);
			// The caller's object gets the new Id and is returned as the same instance. A null
			// scalar or non-integer text makes this line throw before anything is returned.
			dorlarel_TypeInfo.Id = int.Parse(obj.ToString());
            return dorlarel_TypeInfo;
           }

		
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_TypeInfo AddDorlarel_TypeInfo(string typeName)
		{
			string procName = "AddDorlarel_TypeInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@TypeName", typeName)};

			// A new object is created and TypeName set from the argument before the command runs,
			// so the result reflects the input, not stored data.
			Model.Dorlarel_TypeInfo dorlarel_TypeInfo=	new Model.Dorlarel_TypeInfo();
			dorlarel_TypeInfo.TypeName = typeName;
			Object obj = DBHelper.GetScalar(procName, parameters);
			dorlarel_TypeInfo.Id =  int.Parse(obj.ToString());
            return dorlarel_TypeInfo;
           }

		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_TypeInfo(Model.Dorlarel_TypeInfo dorlarel_TypeInfo)
		{
			string procName = "UpdateDorlarel_TypeInfo";
			SqlParameter[] parameters ={		
									   new SqlParameter("@id", dorlarel_TypeInfo.Id),
									   new SqlParameter("@TypeName", dorlarel_TypeInfo.TypeName)};

			// The command's result count is passed through as-is and is not checked here.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }	
		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_TypeInfo(int id,string typeName)
		{
			string procName = "UpdateDorlarel_TypeInfo";
			SqlParameter[] parameters ={		
										new SqlParameter("@id",id),
										new SqlParameter("@TypeName",typeName)};

			// Same command and parameter names as the object overload, so both overloads must stay
			// in step if the command changes.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }
		///<summary>
		///删除一条记录
		///</summary>
		public int DeleteDorlarel_TypeInfoById(int id)
		{
		   string procName = "DeleteDorlarel_TypeInfoById";
		   SqlParameter[] parameters ={
		   new SqlParameter("@id",id)};
		   // The deletion is chosen by id alone, and the int from ExecuteCommand is returned
		   // unchanged.
		   int result = DBHelper.ExecuteCommand(procName, parameters);
		   return result; 
		}


		///<summary>
		///根据id得到一条记录
		///</summary>
		public Model.Dorlarel_TypeInfo GetDorlarel_TypeInfoById(int id)
		{
			Model.Dorlarel_TypeInfo dorlarel_TypeInfo = null;
			string procName = "GetDorlarel_TypeInfoById";
			SqlParameter[] parameters ={
										   new SqlParameter("@id",id)};
			
			DataTable dt = DBHelper.GetTable(procName, parameters);
			// Zero rows returns null, and callers must handle it. Extra rows beyond the first are
			// ignored.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				dorlarel_TypeInfo = new Model.Dorlarel_TypeInfo();
				DataRow dr = dt.Rows[0];
                dorlarel_TypeInfo.Id = (int)dr["id"];
                // The casts throw InvalidCastException if TypeName or id is DBNull, so both
                // columns must hold values.
                dorlarel_TypeInfo.TypeName = (string)dr["TypeName"];
			}
			return dorlarel_TypeInfo;
		}

		///<summary>
		///得到所有记录
		///</summary>
		public IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfos()
		{
			string procName = "GetDorlarel_TypeInfos";
			// The command takes no parameters, so an empty array is passed.
			SqlParameter[] parameters ={};
			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_TypeInfo> list = new List<Model.Dorlarel_TypeInfo>();
			// One object is made per row in table order. No rows gives an empty list.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_TypeInfo dorlarel_TypeInfo = new Model.Dorlarel_TypeInfo();
                dorlarel_TypeInfo.Id = (int)dr["id"];
                dorlarel_TypeInfo.TypeName = (string)dr["TypeName"];
				list.Add(dorlarel_TypeInfo);
			}
            return list;
           
		}
		///<summary>
		///得到分页实体
		///</summary>
		public IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string procName = "GetDorlarel_TypeInfoByPages";

			// Int32 output parameter for the count; the command has to assign it, or the parse
			// below fails.
			SqlParameter outPara = new SqlParameter();
			outPara.DbType = DbType.Int32;
			outPara.ParameterName = "@count";
			outPara.Direction = ParameterDirection.Output;

			SqlParameter[] parameters ={		   
											  new SqlParameter("@pageIndex", pageIndex),
											  new SqlParameter("@pageSize", pageSize),										   
											  outPara};


			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_TypeInfo> list = new List<Model.Dorlarel_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_TypeInfo dorlarel_TypeInfo = new Model.Dorlarel_TypeInfo();
                dorlarel_TypeInfo.Id = (int)dr["id"];
                dorlarel_TypeInfo.TypeName = (string)dr["TypeName"];
				list.Add(dorlarel_TypeInfo);
			}
            
			// Index 2 is the output parameter only because it is third in the array. Its value is
			// read after GetTable returns, since it is set by running the command.
			count = int.Parse(parameters[2].Value.ToString());
            return list;
		}
		
		
		///<summary>
		///根据字段排序得到记录集
		///</summary>
		public IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySorted(Model.Dorlarel_TypeInfoFields dorlarel_TypeInfoFields)
		{
			// The field enum is sent as its name, so for example a member called TypeName would
			// arrive as the text "TypeName".
			string procName = "GetDorlarel_TypeInfoBySorted";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_TypeInfoFields.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_TypeInfo> list = new List<Model.Dorlarel_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_TypeInfo dorlarel_TypeInfo = new Model.Dorlarel_TypeInfo();
                dorlarel_TypeInfo.Id = (int)dr["id"];
                dorlarel_TypeInfo.TypeName = (string)dr["TypeName"];
				list.Add(dorlarel_TypeInfo);
			}
            return list;
		}
		
		///<summary>
		///根据条件排序得到记录集
		///</summary>
		public IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySortedAndOrder(Model.Dorlarel_TypeInfoFields dorlarel_TypeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Field and direction both go as enum member names, in that order, under @orderField
			// and @SortOrderEnum.
			string procName = "GetDorlarel_TypeInfoBySortedAndOrder";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_TypeInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_TypeInfo> list = new List<Model.Dorlarel_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_TypeInfo dorlarel_TypeInfo = new Model.Dorlarel_TypeInfo();
                dorlarel_TypeInfo.Id = (int)dr["id"];
                dorlarel_TypeInfo.TypeName = (string)dr["TypeName"];
				list.Add(dorlarel_TypeInfo);
			}
            return list;
		}

	}
}
