/*
 * Maps news records that belong to a Cfjg user to and from the database through DBHelper, passing
 * a fixed command name and a SqlParameter array for each operation. Insert methods return the
 * entity with its Id set from the parsed GetScalar result, while update and delete methods return
 * the affected row count from ExecuteCommand. Read methods take a DataTable from GetTable and
 * build a Cfjg_NewsInfo from each row, filling its Cfjg property with a separate
 * CfjgUserInfoService lookup keyed by the row's cfjg column. The class has no fields, so each call
 * stands alone and the methods need no particular calling order.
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
	/// Cfjg_NewsInfo数据库访问实现
	/// </summary>

	
	public class Cfjg_NewsInfoService:ICfjg_NewsInfoService
	{		
		/// <summary>
		/// 添加Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="cfjg_NewsInfo">实体</param>
		/// <returns>成功添加的记录</returns>

		public Cfjg_NewsInfo AddCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo){
            //执行的Sql语句或存储过程名
			string sql = "AddCfjg_NewsInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@title", cfjg_NewsInfo.Title),
				new SqlParameter("@content", cfjg_NewsInfo.Content),
				new SqlParameter("@applyTime", cfjg_NewsInfo.ApplyTime),
				new SqlParameter("@cfjg", cfjg_NewsInfo.Cfjg.Id)
			};
            //设置创建出来的实体的id
            cfjg_NewsInfo.Id = int.Parse(DBHelper.GetScalar(sql, parameters).ToString());
            //返回创建的对象实例
			return cfjg_NewsInfo;
		}

		/// <summary>
		/// 添加Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="title">标题</param>
		/// <param name="content">内容</param>
		/// <param name="applyTime">发布时间</param>
		/// <param name="cfjg">创发局</param>
		/// <returns>成功添加的记录</returns>
		public Cfjg_NewsInfo AddCfjg_NewsInfo(string title, string content, DateTime applyTime, int cfjg){
            //执行的Sql语句或存储过程名
			string sql = "AddCfjg_NewsInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@applyTime", applyTime),
				new SqlParameter("@cfjg", cfjg)
			};

            //采用键值的方式快速创建对象
            Model.Cfjg_NewsInfo tModel = new Cfjg_NewsInfo();
			// The cfjg id is resolved into its full user info object before the insert runs, so
			// the returned model carries the related entity and not just its id; this lookup still
			// happens if the insert that follows throws.
			tModel.Cfjg = new CfjgUserInfoService().GetCfjgUserInfoById(cfjg);
			// The caller's values are copied as given, and only the id is read back from the
			// database, so the model shows the inputs even if the insert stored something
			// different.
			tModel.Title = title;
			tModel.Content = content;
			tModel.ApplyTime = applyTime;
            //设置创建出来的实体的id
            tModel.Id = int.Parse(DBHelper.GetScalar(sql, parameters).ToString());
			// The id came from the scalar's text through int.Parse, so a result that is not an
			// integer throws FormatException and this return is never reached with a partial
			// model.
			return tModel;
		}

		/// <summary>
		/// 更新Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="cfjg_NewsInfo">实体</param>
		/// <returns>受影响的行数</returns>
		public int UpdateCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo){
            //执行的Sql语句或存储过程名
			string sql = "UpdateCfjg_NewsInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", cfjg_NewsInfo.Id),
				new SqlParameter("@title", cfjg_NewsInfo.Title),
				new SqlParameter("@content", cfjg_NewsInfo.Content),
				new SqlParameter("@applyTime", cfjg_NewsInfo.ApplyTime),
				new SqlParameter("@cfjg", cfjg_NewsInfo.Cfjg.Id)
			};
            //返回受影响的行数
            return DBHelper.ExecuteCommand(sql, parameters);
 		}

		/// <summary>
		/// 更新Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="id">编号</param>
		/// <param name="title">标题</param>
		/// <param name="content">内容</param>
		/// <param name="applyTime">发布时间</param>
		/// <param name="cfjg">创发局</param>
		/// <returns>受影响的行数</returns>
		public int UpdateCfjg_NewsInfo(int id, string title, string content, DateTime applyTime, int cfjg){
            //执行的Sql语句或存储过程名
			string sql = "UpdateCfjg_NewsInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@applyTime", applyTime),
				new SqlParameter("@cfjg", cfjg)
			};

            //返回受影响的行数
            return DBHelper.ExecuteCommand(sql, parameters); 
 		}


		/// <summary>
		/// 删除Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="id">新闻编号</param>
		/// <returns>受影响的行数</returns>
		public int DeleteCfjg_NewsInfoById(int id){
            //执行的Sql语句或存储过程名
			string sql = "DeleteCfjg_NewsInfoById";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id",id)
			};
            //返回删除的行数
			return DBHelper.ExecuteCommand(sql, parameters);    
		}


		/// <summary>
		/// 删除Cfjg_NewsInfo记录
		/// </summary>
		/// <param name="cfjg">创发局</param>
		/// <returns>受影响的行数</returns>
		public int DeleteCfjg_NewsInfoByCfjgUserInfo(int cfjg){
            //执行的Sql语句或存储过程名
			string sql = "DeleteCfjg_NewsInfoByCfjgUserInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@cfjg",cfjg)
			};
            //返回删除的行数
			return DBHelper.ExecuteCommand(sql, parameters);         
		}


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id">新闻编号</param>
		/// <returns></returns>
		public Cfjg_NewsInfo GetCfjg_NewsInfoById(int id){			
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfoById";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            if(dt.Rows.Count == 0){
                // No matching row gives null instead of an exception, so every caller has to check
                // for null before using the result.
                return null;
            }
            else{
                // Only the first row is read; any further rows the command returns for the same id
                // are ignored.
                var model = new Model.Cfjg_NewsInfo();
				// Each column is unboxed with a direct cast, so a DBNull or a value of another
				// type throws InvalidCastException; for example a null title in the table fails at
				// the string cast below.
				model.Cfjg = new CfjgUserInfoService().GetCfjgUserInfoById((int)dt.Rows[0]["cfjg"]);
				model.Id = (int)dt.Rows[0]["id"];
				model.Title = (string)dt.Rows[0]["title"];
				model.Content = (string)dt.Rows[0]["content"];
				model.ApplyTime = (DateTime)dt.Rows[0]["applyTime"];
                return model;
            }
		}


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="cfjg">创发局</param>
		/// <returns></returns>
		public IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoByCfjgUserInfo(int cfjg){			
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfoByCfjgUserInfo";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@cfjg", cfjg)
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Cfjg_NewsInfo>();
            // One service instance serves the whole loop, but GetCfjgUserInfoById is still called
            // once per row, so 20 news rows mean 20 extra lookups after the main query.
            var cfjgUserInfoservice = new CfjgUserInfoService();
            // An empty table skips the loop, so the method returns an empty list and never null.
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Cfjg_NewsInfo();
				// The related user is fetched before the scalar columns are read, so a bad cfjg
				// value fails the row before any other field is set.
				model.Cfjg = cfjgUserInfoservice.GetCfjgUserInfoById((int)dr["cfjg"]);
				model.Id = (int)dr["id"];
				model.Title = (string)dr["title"];
				model.Content = (string)dr["content"];
				model.ApplyTime = (DateTime)dr["applyTime"];
                models.Add(model);
            }
            return models;
		}


		/// <summary>
		/// 获取所有Cfjg_NewsInfo记录
		/// </summary>
		/// <returns></returns>
        
		public IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfos(){
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfos";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Cfjg_NewsInfo>();
            // This uses the same row mapping as the query by cfjg, so a change to the columns or
            // their types has to be made in each of these loops.
            var cfjgUserInfoservice = new CfjgUserInfoService();
            // Rows are added in the order the table gives them; nothing is sorted or filtered
            // here.
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Cfjg_NewsInfo();
				model.Cfjg = cfjgUserInfoservice.GetCfjgUserInfoById((int)dr["cfjg"]);
				model.Id = (int)dr["id"];
				model.Title = (string)dr["title"];
				model.Content = (string)dr["content"];
				model.ApplyTime = (DateTime)dr["applyTime"];
                models.Add(model);
            }
            return models;
 		}

		
		/// <summary>
		/// 通过分页，获取Cfjg_NewsInfo记录
		/// </summary>
		/// <returns></returns>

		public IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoByPages(int pageIndex, int pageSize, out int count){
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfoByPages";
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
            var models = new List<Model.Cfjg_NewsInfo>();
            // The @count output parameter sits at index 2 of the parameters array, and its value
            // is read only after GetTable has executed the command, because output values exist
            // only once the command has run.
            var cfjgUserInfoservice = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Cfjg_NewsInfo();
				model.Cfjg = cfjgUserInfoservice.GetCfjgUserInfoById((int)dr["cfjg"]);
				model.Id = (int)dr["id"];
				model.Title = (string)dr["title"];
				model.Content = (string)dr["content"];
				model.ApplyTime = (DateTime)dr["applyTime"];
                models.Add(model);
            }
            //返回总行数
            count = int.Parse(parameters[2].Value.ToString());
            // count is set by the command itself and does not depend on models.Count, which holds
            // only the rows of the requested page.
            return models;
		}

		
		
		/// <summary>
		/// 通过排序获取Cfjg_NewsInfo记录
		/// </summary>
		/// <returns></returns>
		public IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoBySorted(Model.Cfjg_NewsInfoFields cfjg_NewsInfoFields){
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfoBySorted";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", cfjg_NewsInfoFields.ToString()),
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Cfjg_NewsInfo>();
            // The enum goes to the command as its ToString text: a named member is sent as its
            // name, and an unnamed value cast from an integer, such as 99, is sent as "99".
            var cfjgUserInfoservice = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Cfjg_NewsInfo();
				// The loop body maps columns exactly like the other list methods, and the order of
				// the resulting list is the order in which the command returned the rows.
				model.Cfjg = cfjgUserInfoservice.GetCfjgUserInfoById((int)dr["cfjg"]);
				model.Id = (int)dr["id"];
				model.Title = (string)dr["title"];
				model.Content = (string)dr["content"];
				model.ApplyTime = (DateTime)dr["applyTime"];
                models.Add(model);
            }
            return models;
		}


		/// <summary>
		/// 通过排序获取Cfjg_NewsInfo记录
		/// </summary>
		/// <returns></returns>
		public IList<Model.Cfjg_NewsInfo> GetCfjg_NewsInfoBySortedAndOrder(Model.Cfjg_NewsInfoFields cfjg_NewsInfoFields, Model.SortOrderEnum sortOrderEnum){
            //执行的Sql语句或存储过程名
			string sql = "GetCfjg_NewsInfoBySortedAndOrder";
            //为sql语句或存储过程赋值的参数
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", cfjg_NewsInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
            //执行，返回数据表
            DataTable dt = DBHelper.GetTable(sql, parameters);  
            //读取，并返回实体
            var models = new List<Model.Cfjg_NewsInfo>();
            // The field and the direction both go as enum text, and this method applies no
            // ordering of its own, so the sort comes only from the command.
            var cfjgUserInfoservice = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var model=new Model.Cfjg_NewsInfo();
				// A cfjg column holding DBNull makes the int cast throw InvalidCastException here,
				// before the row is added to the list.
				model.Cfjg = cfjgUserInfoservice.GetCfjgUserInfoById((int)dr["cfjg"]);
				model.Id = (int)dr["id"];
				model.Title = (string)dr["title"];
				model.Content = (string)dr["content"];
				model.ApplyTime = (DateTime)dr["applyTime"];
                models.Add(model);
            }
            return models;
		}

	}
}
