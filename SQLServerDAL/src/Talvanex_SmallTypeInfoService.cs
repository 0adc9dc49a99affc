/*
 * Stores and reads small type records, each tied to a parent type, through DBHelper, using a fixed
 * command name and a SqlParameter array for each operation. Insert methods set the entity's Id by
 * parsing the GetScalar result, and update and delete methods return the affected row count from
 * ExecuteCommand. Read methods turn each DataTable row into a Talvanex_SmallTypeInfo and fill its
 * Type through Talvanex_TypeInfoService, keyed by the row's type column. The class has no fields,
 * so each call is independent of the others.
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
	/// Talvanex_SmallTypeInfo数据库访问实现
	/// </summary>

	
	public class Talvanex_SmallTypeInfoService:ITalvanex_SmallTypeInfoService
	{		
		/// <summary>
		/// 添加Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="talvanex_SmallTypeInfo">实体</param>
		/// <returns>成功添加的记录</returns>

		public Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo){
            //执行的Sql语句或存储过程名
			string sql = "AddTalvanex_SmallTypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@smallTypeName", talvanex_SmallTypeInfo.SmallTypeName),
				new SqlParameter("@type", talvanex_SmallTypeInfo.Type.Id)
			};
            //设置创建出来的实体的id
            talvanex_SmallTypeInfo.Id = int.Parse(DBHelper.GetScalar(sql, parameters).ToString());
            //返回创建的对象实例
			return talvanex_SmallTypeInfo;
		}

		/// <summary>
		/// 添加Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="smallTypeName">所属小分类名称</param>
		/// <param name="type">类型</param>
		/// <returns>成功添加的记录</returns>
		public Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(string smallTypeName, int type){
            //执行的Sql语句或存储过程名
			string sql = "AddTalvanex_SmallTypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@smallTypeName", smallTypeName),
				new SqlParameter("@type", type)
			};

            //采用键值的方式快速创建对象
            Model.Talvanex_SmallTypeInfo tModel = new Talvanex_SmallTypeInfo();
			// The parent type is looked up by id before the insert, so the returned model holds
			// the whole type object; this lookup still runs if the insert then throws.
			tModel.Type = new Talvanex_TypeInfoService().GetTalvanex_TypeInfoById(type);
			// The name is kept exactly as passed in, because only the new id is read back from the
			// database.
			tModel.SmallTypeName = smallTypeName;
            //设置创建出来的实体的id
            tModel.Id = int.Parse(DBHelper.GetScalar(sql, parameters).ToString());
			// int.Parse has already turned the scalar's text into the id, so a result that is not
			// an integer throws FormatException before this return.
			return tModel;
		}

		/// <summary>
		/// 更新Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="talvanex_SmallTypeInfo">实体</param>
		/// <returns>受影响的行数</returns>
		public int UpdateTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo){
            //执行的Sql语句或存储过程名
			string sql = "UpdateTalvanex_SmallTypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", talvanex_SmallTypeInfo.Id),
				new SqlParameter("@smallTypeName", talvanex_SmallTypeInfo.SmallTypeName),
				new SqlParameter("@type", talvanex_SmallTypeInfo.Type.Id)
			};
            //返回受影响的行数
            return DBHelper.ExecuteCommand(sql, parameters);
 		}

		/// <summary>
		/// 更新Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="id">编号</param>
		/// <param name="smallTypeName">所属小分类名称</param>
		/// <param name="type">类型</param>
		/// <returns>受影响的行数</returns>
		public int UpdateTalvanex_SmallTypeInfo(int id, string smallTypeName, int type){
            //执行的Sql语句或存储过程名
			string sql = "UpdateTalvanex_SmallTypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@smallTypeName", smallTypeName),
				new SqlParameter("@type", type)
			};

            //返回受影响的行数
            return DBHelper.ExecuteCommand(sql, parameters); 
 		}


		/// <summary>
		/// 删除Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="id">小分类编号</param>
		/// <returns>受影响的行数</returns>
		public int DeleteTalvanex_SmallTypeInfoById(int id){
            //执行的Sql语句或存储过程名
			string sql = "DeleteTalvanex_SmallTypeInfoById";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id",id)
			};
            //返回删除的行数
			return DBHelper.ExecuteCommand(sql, parameters);    
		}


		/// <summary>
		/// 删除Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <param name="type">类型</param>
		/// <returns>受影响的行数</returns>
		public int DeleteTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type){
            //执行的Sql语句或存储过程名
			string sql = "DeleteTalvanex_SmallTypeInfoByTalvanex_TypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@type",type)
			};
            //返回删除的行数
			return DBHelper.ExecuteCommand(sql, parameters);         
		}


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id">小分类编号</param>
		/// <returns></returns>
		public Talvanex_SmallTypeInfo GetTalvanex_SmallTypeInfoById(int id){			
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfoById";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            if(dt.Rows.Count == 0){
                // No matching row gives null and no exception, so callers must test the result
                // before reading its properties.
                return null;
            }
            else{
                // Only the first row is used; any further rows returned for the same id are
                // ignored.
                var model = new Model.Talvanex_SmallTypeInfo();
				// The direct cast needs the type column to hold an int, and a DBNull throws
				// InvalidCastException; the parent lookup runs before the id and name are read.
				model.Type = new Talvanex_TypeInfoService().GetTalvanex_TypeInfoById((int)dt.Rows[0]["type"]);
				model.Id = (int)dt.Rows[0]["id"];
				// A null smallTypeName in the table also throws at this string cast, so such a row
				// can never be returned as a model with a null name.
				model.SmallTypeName = (string)dt.Rows[0]["smallTypeName"];
                return model;
            }
		}


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="type">类型</param>
		/// <returns></returns>
		public IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type){			
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfoByTalvanex_TypeInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@type", type)
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Talvanex_SmallTypeInfo>();
            // One type service instance is reused, but GetTalvanex_TypeInfoById is still called
            // once per row, so 15 rows mean 15 parent lookups after the main query.
            var talvanexTypeInfoservice = new Talvanex_TypeInfoService();
            // An empty table skips the loop, so the method returns an empty list and never null.
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Talvanex_SmallTypeInfo();
				// A DBNull in the type column throws InvalidCastException here and stops the whole
				// list, not just this row.
				model.Type = talvanexTypeInfoservice.GetTalvanex_TypeInfoById((int)dr["type"]);
				model.Id = (int)dr["id"];
				model.SmallTypeName = (string)dr["smallTypeName"];
                models.Add(model);
            }
            return models;
		}


		/// <summary>
		/// 获取所有Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <returns></returns>
        
		public IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfos(){
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfos";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Talvanex_SmallTypeInfo>();
            // This is the same row mapping as the query by parent type, so a change to the columns
            // or their types has to be repeated in each of these loops.
            var talvanexTypeInfoservice = new Talvanex_TypeInfoService();
            // Rows keep the order the table gives them; no filtering or sorting happens in this
            // method.
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Talvanex_SmallTypeInfo();
				model.Type = talvanexTypeInfoservice.GetTalvanex_TypeInfoById((int)dr["type"]);
				model.Id = (int)dr["id"];
				model.SmallTypeName = (string)dr["smallTypeName"];
                models.Add(model);
            }
            return models;
 		}

		
		/// <summary>
		/// 通过分页，获取Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <returns></returns>

		public IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count){
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfoByPages";
            //为获取总行数创建参数
            var countParam = new SqlParameter(){
                DbType=DbType.Int32,
                ParameterName="@count",
                Direction=ParameterDirection.Output
            };
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),countParam
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Talvanex_SmallTypeInfo>();
            // The @count output parameter is at index 2 of the parameters array and is read only
            // after GetTable has run the command, so moving it in the array would make the read
            // pick up another parameter.
            var talvanexTypeInfoservice = new Talvanex_TypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Talvanex_SmallTypeInfo();
				model.Type = talvanexTypeInfoservice.GetTalvanex_TypeInfoById((int)dr["type"]);
				model.Id = (int)dr["id"];
				model.SmallTypeName = (string)dr["smallTypeName"];
                models.Add(model);
            }
            //返回总行数
            count = int.Parse(parameters[2].Value.ToString());
            // count is set by the command and is independent of models.Count, which holds only the
            // rows of the requested page.
            return models;
		}

		
		
		/// <summary>
		/// 通过排序获取Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <returns></returns>
		public IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySorted(Model.Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields){
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfoBySorted";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", talvanex_SmallTypeInfoFields.ToString()),
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Talvanex_SmallTypeInfo>();
            // The field enum is sent as its ToString text: a named member goes as its name, and an
            // unnamed value cast from an integer, such as 7, goes as "7".
            var talvanexTypeInfoservice = new Talvanex_TypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Talvanex_SmallTypeInfo();
				// Each row's parent type is fetched with the shared service instance before its
				// other fields are read.
				model.Type = talvanexTypeInfoservice.GetTalvanex_TypeInfoById((int)dr["type"]);
				model.Id = (int)dr["id"];
				model.SmallTypeName = (string)dr["smallTypeName"];
                models.Add(model);
            }
            return models;
		}


		/// <summary>
		/// 通过排序获取Cfcm_SmallTypeInfo记录
		/// </summary>
		/// <returns></returns>
		public IList<Model.Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySortedAndOrder(Model.Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields, Model.SortOrderEnum sortOrderEnum){
            //执行的Sql语句或存储过程名
			string sql = "GetTalvanex_SmallTypeInfoBySortedAndOrder";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", talvanex_SmallTypeInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Talvanex_SmallTypeInfo>();
            // Both the field and the direction go to the command as enum text, and this method
            // adds no ordering of its own, so the list keeps the command's row order.
            var talvanexTypeInfoservice = new Talvanex_TypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Talvanex_SmallTypeInfo();
				// A type column holding DBNull or a non-int value throws InvalidCastException at
				// this cast, ending the whole call.
				model.Type = talvanexTypeInfoservice.GetTalvanex_TypeInfoById((int)dr["type"]);
				model.Id = (int)dr["id"];
				model.SmallTypeName = (string)dr["smallTypeName"];
                models.Add(model);
            }
            return models;
		}

	}
}
