/*
 * Maps records with an id, a title, a content text and an applyTime date between
 * Model.Sys_TradeInfomation objects and named database commands run through DBHelper. Each method
 * builds a SqlParameter array and hands a fixed command name to DBHelper.GetScalar, ExecuteCommand
 * or GetTable. The read methods turn each returned row into a fresh model object by copying the
 * id, title, content and applyTime columns. The class keeps no fields, so calls are independent of
 * one another. The parameter and column names here must match those used by the named commands.
 */
using IDAL;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SQLServerDAL;

namespace SQLServerDAL
{
	/// <summary>
	///	数据库访问类:Sys_TradeInfomationService
	///</summary>
	public class Sys_TradeInfomationService : ISys_TradeInfomationService
	{
		
		
		/// <summary>
		/// 增加一条数据
		///</summary>
		public Model.Sys_TradeInfomation AddSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation)
		{
			string sqlText = "AddSys_TradeInfomation";
			SqlParameter[] parameters = {
					new SqlParameter("@title", sys_TradeInfomation.Title),
					new SqlParameter("@content", sys_TradeInfomation.Content),
					new SqlParameter("@applyTime", sys_TradeInfomation.ApplyTime)};

			// The insert command's scalar becomes the new id. A null result throws
			// NullReferenceException at ToString and non-numeric text throws FormatException, both
			// before Id is set.
			object obj = DBHelper.GetScalar(sqlText, parameters);
			sys_TradeInfomation.Id = int.Parse(obj.ToString());
			// The same instance the caller passed in is returned, now carrying the id.
			return sys_TradeInfomation;
		}
		
		/// <summary>
		/// 增加一条数据
		///</summary>
		public Model.Sys_TradeInfomation AddSys_TradeInfomation(string title, string content, DateTime applyTime)
		{
			string sqlText = "AddSys_TradeInfomation";
			// A DateTime passed this way is sent as SqlDbType.DateTime, which cannot hold dates
			// before 1753, so an unset applyTime (DateTime.MinValue) fails when the command runs.
			SqlParameter[] parameters = {
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime)};

			// The returned model is assembled from the arguments before the command runs; it is
			// dropped if GetScalar or the parse throws.
			Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
			sys_TradeInfomation.Title = title;
			sys_TradeInfomation.Content = content;
			sys_TradeInfomation.ApplyTime = applyTime;
			
			
			object obj = DBHelper.GetScalar(sqlText, parameters);
			sys_TradeInfomation.Id = int.Parse(obj.ToString());
			return sys_TradeInfomation;
		}


		/// <summary>
		/// 更新一条数据
		///</summary>
		public int UpdateSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation)
		{
			string sqlText = "UpdateSys_TradeInfomation";
			SqlParameter[] parameters = {
					new SqlParameter("@id", sys_TradeInfomation.Id),
					new SqlParameter("@title", sys_TradeInfomation.Title),
					new SqlParameter("@content", sys_TradeInfomation.Content),
					new SqlParameter("@applyTime", sys_TradeInfomation.ApplyTime)
					};

			// The integer from DBHelper.ExecuteCommand is passed back unchanged; a zero or other
			// value is not treated as an error here.
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}
		
				
		
		/// <summary>
		/// 更新一条数据
		///</summary>
		public int UpdateSys_TradeInfomation(int id, string title, string content, DateTime applyTime)
		{
			string sqlText = "UpdateSys_TradeInfomation";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime)};
			
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}

		/// <summary>
		/// 根据Id删除一条数据
		/// </summary>
		public int DeleteSys_TradeInfomationById(int id)
		{
			string sqlText = "DeleteSys_TradeInfomationById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
					
			// A missing id is not reported as an error; the caller only sees the integer DBHelper
			// returns.
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}

		/// <summary>
		/// 根据Id得到一个对象实体
		/// </summary>
		public Model.Sys_TradeInfomation GetSys_TradeInfomationById(int id)
		{
		    string sqlText = "GetSys_TradeInfomationById";
           
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			// No rows means no record with that id, so null is returned; with several rows only
			// the first is read.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
				DataRow dr = dt.Rows[0];
				sys_TradeInfomation.Id = (int)dr["id"];
				// Each cast throws InvalidCastException if its column holds DBNull, so title,
				// content and applyTime must be non-NULL, and applyTime must come back as a
				// date/time value.
				sys_TradeInfomation.Title = (string)dr["title"];
				sys_TradeInfomation.Content = (string)dr["content"];
				sys_TradeInfomation.ApplyTime = (DateTime)dr["applyTime"];
				return sys_TradeInfomation;
			}
		}
        
        
        /// <summary>
		/// 得到全部数据
		/// </summary>
		public IList<Model.Sys_TradeInfomation> GetSys_TradeInfomations()
		{
		    string sqlText = "GetSys_TradeInfomations";

            SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sys_TradeInfomation> sys_TradeInfomationList =
			    new List<Model.Sys_TradeInfomation>();
			// Rows keep the order GetTable returns, and an empty table yields an empty list rather
			// than null.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
				sys_TradeInfomation.Id = (int)dr["id"];
				sys_TradeInfomation.Title = (string)dr["title"];
				sys_TradeInfomation.Content = (string)dr["content"];
				sys_TradeInfomation.ApplyTime = (DateTime)dr["applyTime"];
                sys_TradeInfomationList.Add(sys_TradeInfomation);                
			}
			return sys_TradeInfomationList;
		}
        
        /// <summary>
		/// 根据分页和记录数
		/// </summary>
		public IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationByPages(int pageIndex, int pageSize, out int count)
		{
		    string sqlText = "GetSys_TradeInfomationByPages";
           	// @count is created separately so its Direction can be Output; the command fills it,
           	// and the method passes it out through count.
           	SqlParameter countPara = new SqlParameter();
			countPara.DbType = DbType.Int32;
			countPara.ParameterName = "@count";
			countPara.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countPara};
			// pageIndex and pageSize go over unchanged, for example 2 and 10 are sent as the
			// integers 2 and 10; which rows that selects is decided by the command.
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sys_TradeInfomation> sys_TradeInfomationList =
			    new List<Model.Sys_TradeInfomation>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
                sys_TradeInfomation.Id = (int)dr["id"];
				sys_TradeInfomation.Title = (string)dr["title"];
				sys_TradeInfomation.Content = (string)dr["content"];
				sys_TradeInfomation.ApplyTime = (DateTime)dr["applyTime"];
				sys_TradeInfomationList.Add(sys_TradeInfomation);                
			}
			// parameters[2] is countPara, so it must remain third, and its Value is only filled
			// once GetTable has executed the command. A DBNull value turns into an empty string
			// and int.Parse then throws FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return sys_TradeInfomationList;
		}
        
        /// <summary>
		/// 根据排序字段得到数据
		/// </summary>
		public IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySorted(Sys_TradeInfomationFields sys_TradeInfomationFields)
		{
		    string sqlText = "GetSys_TradeInfomationBySorted";
            
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", sys_TradeInfomationFields.ToString())};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sys_TradeInfomation> sys_TradeInfomationList =
			    new List<Model.Sys_TradeInfomation>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
				sys_TradeInfomation.Id = (int)dr["id"];
				sys_TradeInfomation.Title = (string)dr["title"];
				sys_TradeInfomation.Content = (string)dr["content"];
				sys_TradeInfomation.ApplyTime = (DateTime)dr["applyTime"];
				sys_TradeInfomationList.Add(sys_TradeInfomation);                
			}
			return sys_TradeInfomationList;
		}
		
		/// <summary>
		/// 根据排序字段和排序方式得到数据
		/// </summary>
		public IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySortedAndOrder(Sys_TradeInfomationFields sys_TradeInfomationFields, SortOrderEnum sortOrderEnum)
		{
		    string sqlText = "GetSys_TradeInfomationBySortedAndOrder";
            
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", sys_TradeInfomationFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sys_TradeInfomation> sys_TradeInfomationList =
			    new List<Model.Sys_TradeInfomation>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sys_TradeInfomation sys_TradeInfomation = new Model.Sys_TradeInfomation();
				sys_TradeInfomation.Id = (int)dr["id"];
				sys_TradeInfomation.Title = (string)dr["title"];
				sys_TradeInfomation.Content = (string)dr["content"];
				sys_TradeInfomation.ApplyTime = (DateTime)dr["applyTime"];
				sys_TradeInfomationList.Add(sys_TradeInfomation);                
			}
			return sys_TradeInfomationList;
		}

	} // End of Class
} // End of Namespace
