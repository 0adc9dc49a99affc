/*
 * Maps grade records between Model.Dorlarel_GradeInfo objects and the database through DBHelper,
 * using one named command per operation. Each method fills a SqlParameter array, hands it with the
 * command name to DBHelper.GetScalar, ExecuteCommand or GetTable, and converts the result. Adds
 * return a new id, updates and deletes return an int, and reads build objects from the id and
 * gradeName columns. The class has no fields, so calls share no state and can be made in any
 * order.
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
	public class Dorlarel_GradeInfoService:IDorlarel_GradeInfoService
	{
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo)
		{

			// The object passed in is changed in place: its Id is overwritten with the value the
			// command returns, and that same instance is returned, so a caller holding it sees the
			// new id.
			string procName = "AddDorlarel_GradeInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@gradeName", dorlarel_GradeInfo.GradeName)};

			Object obj = DBHelper.GetScalar(procName, parameters);
			// Going through ToString accepts any scalar whose text is an integer, such as a boxed
			// 7 or the string "7". A null scalar throws NullReferenceException and non-integer
			// text throws FormatException; neither is caught here.
			dorlarel_GradeInfo.Id = int.Parse(obj.ToString());
            return dorlarel_GradeInfo;
           }

		
		///<summary>
		///添加一条记录
		///</summary>
		public Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(string gradeName)
		{
			string procName = "AddDorlarel_GradeInfo";
			SqlParameter[] parameters ={		
											 new SqlParameter("@gradeName", gradeName)};

			// Unlike the overload above, this one builds a fresh object and sets GradeName before
			// the command runs. The returned object carries the caller's name rather than anything
			// read back from the database.
			Model.Dorlarel_GradeInfo dorlarel_GradeInfo=	new Model.Dorlarel_GradeInfo();
			dorlarel_GradeInfo.GradeName = gradeName;
			Object obj = DBHelper.GetScalar(procName, parameters);
			dorlarel_GradeInfo.Id =  int.Parse(obj.ToString());
            return dorlarel_GradeInfo;
           }

		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo)
		{
			string procName = "UpdateDorlarel_GradeInfo";
			SqlParameter[] parameters ={		
									   new SqlParameter("@id", dorlarel_GradeInfo.Id),
									   new SqlParameter("@gradeName", dorlarel_GradeInfo.GradeName)};

			// The int from DBHelper.ExecuteCommand is returned unchanged, and callers decide what
			// a zero result means.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }	
		///<summary>
		///更新一条记录
		///</summary>
		public int UpdateDorlarel_GradeInfo(int id,string gradeName)
		{
			string procName = "UpdateDorlarel_GradeInfo";
			SqlParameter[] parameters ={		
										new SqlParameter("@id",id),
										new SqlParameter("@gradeName",gradeName)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result; 
        }
		///<summary>
		///删除一条记录
		///</summary>
		public int DeleteDorlarel_GradeInfoById(int id)
		{
		   string procName = "DeleteDorlarel_GradeInfoById";
		   SqlParameter[] parameters ={
		   new SqlParameter("@id",id)};
		   // Only the id is sent, so the command alone decides which rows go. The returned int
		   // comes straight from DBHelper.ExecuteCommand.
		   int result = DBHelper.ExecuteCommand(procName, parameters);
		   return result; 
		}


		///<summary>
		///根据id得到一条记录
		///</summary>
		public Model.Dorlarel_GradeInfo GetDorlarel_GradeInfoById(int id)
		{
			Model.Dorlarel_GradeInfo dorlarel_GradeInfo = null;
			string procName = "GetDorlarel_GradeInfoById";
			SqlParameter[] parameters ={
										   new SqlParameter("@id",id)};
			
			DataTable dt = DBHelper.GetTable(procName, parameters);
			// No rows gives null rather than an empty object, so callers must check for null. If
			// several rows come back, only the first is read.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				dorlarel_GradeInfo = new Model.Dorlarel_GradeInfo();
				DataRow dr = dt.Rows[0];
                dorlarel_GradeInfo.Id = (int)dr["id"];
                // The direct casts need non-null columns: a DBNull in gradeName or id throws
                // InvalidCastException instead of giving null.
                dorlarel_GradeInfo.GradeName = (string)dr["gradeName"];
			}
			return dorlarel_GradeInfo;
		}

		///<summary>
		///得到所有记录
		///</summary>
		public IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfos()
		{
			string procName = "GetDorlarel_GradeInfos";
			// An empty array is sent because this command takes no parameters.
			SqlParameter[] parameters ={};
			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_GradeInfo> list = new List<Model.Dorlarel_GradeInfo>();
			// Each row becomes a new object. An empty table yields an empty list, never null.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_GradeInfo dorlarel_GradeInfo = new Model.Dorlarel_GradeInfo();
                dorlarel_GradeInfo.Id = (int)dr["id"];
                dorlarel_GradeInfo.GradeName = (string)dr["gradeName"];
				list.Add(dorlarel_GradeInfo);
			}
            return list;
           
		}
		///<summary>
		///得到分页实体
		///</summary>
		public IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string procName = "GetDorlarel_GradeInfoByPages";

			// The output parameter is built by hand so its Direction and DbType can be set before
			// the call; the command writes the count into it.
			SqlParameter outPara = new SqlParameter();
			outPara.DbType = DbType.Int32;
			outPara.ParameterName = "@count";
			outPara.Direction = ParameterDirection.Output;

			SqlParameter[] parameters ={		   
											  new SqlParameter("@pageIndex", pageIndex),
											  new SqlParameter("@pageSize", pageSize),										   
											  outPara};


			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_GradeInfo> list = new List<Model.Dorlarel_GradeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_GradeInfo dorlarel_GradeInfo = new Model.Dorlarel_GradeInfo();
                dorlarel_GradeInfo.Id = (int)dr["id"];
                dorlarel_GradeInfo.GradeName = (string)dr["gradeName"];
				list.Add(dorlarel_GradeInfo);
			}
            
			// parameters[2] is outPara, so this index depends on the array order above. It is read
			// only after GetTable has run, when the output value has been set. A missing value
			// makes int.Parse throw.
			count = int.Parse(parameters[2].Value.ToString());
            return list;
		}
		
		
		///<summary>
		///根据字段排序得到记录集
		///</summary>
		public IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySorted(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields)
		{
			// The enum goes as its member name through ToString, so the command receives the field
			// name as text, not its numeric value.
			string procName = "GetDorlarel_GradeInfoBySorted";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_GradeInfoFields.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_GradeInfo> list = new List<Model.Dorlarel_GradeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_GradeInfo dorlarel_GradeInfo = new Model.Dorlarel_GradeInfo();
                dorlarel_GradeInfo.Id = (int)dr["id"];
                dorlarel_GradeInfo.GradeName = (string)dr["gradeName"];
				list.Add(dorlarel_GradeInfo);
			}
            return list;
		}
		
		///<summary>
		///根据条件排序得到记录集
		///</summary>
		public IList<Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySortedAndOrder(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Both enums go as member names: the field to @orderField and the direction to
			// @SortOrderEnum. Swapping them would send a direction where a field name is expected.
			string procName = "GetDorlarel_GradeInfoBySortedAndOrder";
			SqlParameter[] parameters =
				{ 
					new SqlParameter("@orderField", dorlarel_GradeInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
				};

			DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Dorlarel_GradeInfo> list = new List<Model.Dorlarel_GradeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_GradeInfo dorlarel_GradeInfo = new Model.Dorlarel_GradeInfo();
                dorlarel_GradeInfo.Id = (int)dr["id"];
                dorlarel_GradeInfo.GradeName = (string)dr["gradeName"];
				list.Add(dorlarel_GradeInfo);
			}
            return list;
		}

	}
}
