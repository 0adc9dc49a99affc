/*
 * Maps records that have an integer id and one text value between Model.Sq_rizhifenlei objects and
 * named database commands run through DBHelper. Each method fills a SqlParameter array and passes
 * a fixed command name to DBHelper.GetScalar, ExecuteCommand or GetTable. The read methods copy
 * the id and rizhifenlei columns of each returned row into a new model object. No state is kept
 * between calls, so the methods can be called in any order. The parameter names and column names
 * must match what the named commands expect and return.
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
	///	数据库访问类:Sq_rizhifenleiService
	///</summary>
	public class Sq_rizhifenleiService : ISq_rizhifenleiService
	{
		
		
		/// <summary>
		/// 增加一条数据
		///</summary>
		public Model.Sq_rizhifenlei AddSq_rizhifenlei(Model.Sq_rizhifenlei sq_rizhifenlei)
		{
			string sqlText = "AddSq_rizhifenlei";
			SqlParameter[] parameters = {
					new SqlParameter("@rizhifenlei", sq_rizhifenlei.Rizhifenlei)};

			// The scalar from the insert command is taken as the new id. A null result makes
			// ToString throw NullReferenceException, and non-numeric text makes int.Parse throw
			// FormatException; either way Id is left as it was.
			object obj = DBHelper.GetScalar(sqlText, parameters);
			// The caller's own instance is given the id and returned, so the argument and the
			// result are the same object.
			sq_rizhifenlei.Id = int.Parse(obj.ToString());
			return sq_rizhifenlei;
		}
		
		/// <summary>
		/// 增加一条数据
		///</summary>
		public Model.Sq_rizhifenlei AddSq_rizhifenlei(string rizhifenlei)
		{
			string sqlText = "AddSq_rizhifenlei";
			SqlParameter[] parameters = {
					new SqlParameter("@rizhifenlei", rizhifenlei)};

			// The model is filled from the argument before the command runs; if GetScalar or the
			// parse throws, this object is simply dropped.
			Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
			sq_rizhifenlei.Rizhifenlei = rizhifenlei;
			
			
			object obj = DBHelper.GetScalar(sqlText, parameters);
			sq_rizhifenlei.Id = int.Parse(obj.ToString());
			return sq_rizhifenlei;
		}


		/// <summary>
		/// 更新一条数据
		///</summary>
		public int UpdateSq_rizhifenlei(Model.Sq_rizhifenlei sq_rizhifenlei)
		{
			string sqlText = "UpdateSq_rizhifenlei";
			SqlParameter[] parameters = {
					new SqlParameter("@id", sq_rizhifenlei.Id),
					new SqlParameter("@rizhifenlei", sq_rizhifenlei.Rizhifenlei)
					};

			// DBHelper.ExecuteCommand's integer is returned unchanged; nothing here checks it, so
			// callers decide what a zero result means.
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}
		
				
		
		/// <summary>
		/// 更新一条数据
		///</summary>
		public int UpdateSq_rizhifenlei(int id, string rizhifenlei)
		{
			string sqlText = "UpdateSq_rizhifenlei";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@rizhifenlei", rizhifenlei)};
			
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}

		/// <summary>
		/// 根据Id删除一条数据
		/// </summary>
		public int DeleteSq_rizhifenleiById(int id)
		{
			string sqlText = "DeleteSq_rizhifenleiById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
					
			int result = DBHelper.ExecuteCommand(sqlText, parameters);
			return result;
		}

		/// <summary>
		/// 根据Id得到一个对象实体
		/// </summary>
		public Model.Sq_rizhifenlei GetSq_rizhifenleiById(int id)
		{
		    string sqlText = "GetSq_rizhifenleiById";
           
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			// An empty result means no match and yields null; if more than one row comes back,
			// only the first is used.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
				DataRow dr = dt.Rows[0];
				// Direct casts throw InvalidCastException when a column holds DBNull, so id and
				// rizhifenlei must be non-NULL in the returned rows.
				sq_rizhifenlei.Id = (int)dr["id"];
				sq_rizhifenlei.Rizhifenlei = (string)dr["rizhifenlei"];
				return sq_rizhifenlei;
			}
		}
        
        
        /// <summary>
		/// 得到全部数据
		/// </summary>
		public IList<Model.Sq_rizhifenlei> GetSq_rizhifenleis()
		{
		    string sqlText = "GetSq_rizhifenleis";

            SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sq_rizhifenlei> sq_rizhifenleiList =
			    new List<Model.Sq_rizhifenlei>();
			// Rows are converted in the order GetTable returns them; an empty table gives an empty
			// list, never null.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
				sq_rizhifenlei.Id = (int)dr["id"];
				sq_rizhifenlei.Rizhifenlei = (string)dr["rizhifenlei"];
                sq_rizhifenleiList.Add(sq_rizhifenlei);                
			}
			return sq_rizhifenleiList;
		}
        
        /// <summary>
		/// 根据分页和记录数
		/// </summary>
		public IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiByPages(int pageIndex, int pageSize, out int count)
		{
		    string sqlText = "GetSq_rizhifenleiByPages";
           	// @count is built by hand so its Direction can be Output; the command writes into it,
           	// and the value is handed back through count.
           	SqlParameter countPara = new SqlParameter();
			countPara.DbType = DbType.Int32;
			countPara.ParameterName = "@count";
			countPara.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countPara};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sq_rizhifenlei> sq_rizhifenleiList =
			    new List<Model.Sq_rizhifenlei>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
                sq_rizhifenlei.Id = (int)dr["id"];
				sq_rizhifenlei.Rizhifenlei = (string)dr["rizhifenlei"];
				sq_rizhifenleiList.Add(sq_rizhifenlei);                
			}
			// parameters[2] is countPara, so it must stay third in the array, and its Value is
			// read only after GetTable has run the command. A DBNull value becomes an empty string
			// and makes int.Parse throw FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return sq_rizhifenleiList;
		}
        
        /// <summary>
		/// 根据排序字段得到数据
		/// </summary>
		public IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiBySorted(Sq_rizhifenleiFields sq_rizhifenleiFields)
		{
		    string sqlText = "GetSq_rizhifenleiBySorted";
            
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", sq_rizhifenleiFields.ToString())};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sq_rizhifenlei> sq_rizhifenleiList =
			    new List<Model.Sq_rizhifenlei>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
				sq_rizhifenlei.Id = (int)dr["id"];
				sq_rizhifenlei.Rizhifenlei = (string)dr["rizhifenlei"];
				sq_rizhifenleiList.Add(sq_rizhifenlei);                
			}
			return sq_rizhifenleiList;
		}
		
		/// <summary>
		/// 根据排序字段和排序方式得到数据
		/// </summary>
		public IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiBySortedAndOrder(Sq_rizhifenleiFields sq_rizhifenleiFields, SortOrderEnum sortOrderEnum)
		{
		    string sqlText = "GetSq_rizhifenleiBySortedAndOrder";
            
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", sq_rizhifenleiFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
			DataTable dt = DBHelper.GetTable(sqlText, parameters);
			List<Model.Sq_rizhifenlei> sq_rizhifenleiList =
			    new List<Model.Sq_rizhifenlei>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Sq_rizhifenlei sq_rizhifenlei = new Model.Sq_rizhifenlei();
				sq_rizhifenlei.Id = (int)dr["id"];
				sq_rizhifenlei.Rizhifenlei = (string)dr["rizhifenlei"];
				sq_rizhifenleiList.Add(sq_rizhifenlei);                
			}
			return sq_rizhifenleiList;
		}

	} // End of Class
} // End of Namespace
