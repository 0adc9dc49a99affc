/*
 * Maps Jyz_New objects to and from named database commands through DBHelper. Each method packs its
 * inputs into a SqlParameter array, runs the named command, and then either returns DBHelper's
 * scalar or command result or copies the rows of the returned DataTable into Jyz_New objects.
 * Reads cast the columns id, title, content and appearTime directly, so those columns must hold
 * non-null int, string and DateTime values. The class has no fields, so calls share no state and
 * need no particular order.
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
	/// Jyz_New数据访问实现
	/// </summary>
	public class Jyz_NewService : IJyz_NewService
	{
		#region IJyz_NewService 成员

		/// <summary>
		/// Inserts the fields of the given object and writes the new key back into that same
		/// instance, which is also what is returned. Any Id already on the object is not sent and
		/// gets overwritten.
		/// </summary>
		public Model.Jyz_New AddJyz_New(Model.Jyz_New jyz_New)
		{
			string sql = "AddJyz_New" ;
			SqlParameter[] paras = {
									   new SqlParameter("@title", jyz_New.Title),
									   new SqlParameter("@content", jyz_New.Content),
									   new SqlParameter("@appearTime", jyz_New.AppearTime)
			};
			// The scalar is turned into text and then parsed, so any scalar type whose text is an
			// integer works. A null result throws on ToString, and DBNull or other non-numeric
			// text makes int.Parse throw FormatException.
			object Id = DBHelper.GetScalar(sql, paras);
			jyz_New.Id = int.Parse(Id.ToString());
			return jyz_New;
		}
		
		/// <summary>
		/// Runs the same insert as the object overload, but builds a fresh Jyz_New from the
		/// arguments and fills in its Id from the command's scalar result.
		/// </summary>
		public Model.Jyz_New AddJyz_New(string title , string content , DateTime appearTime )
		{
			string sql = "AddJyz_New" ;
			SqlParameter[] paras = 
				{
                                       new SqlParameter("@title" , title ),
                                       new SqlParameter("@content" , content ),
                                       new SqlParameter("@appearTime" , appearTime )
				};
            Model.Jyz_New jyz_New = new Jyz_New();
			jyz_New.Title = title;
			jyz_New.Content = content;
			jyz_New.AppearTime = appearTime;
			object Id = DBHelper.GetScalar(sql, paras);
			jyz_New.Id = int.Parse(Id.ToString()) ;
			return jyz_New;
		}
		
		/// <summary>
		/// Targets the row by the object's Id and returns DBHelper.ExecuteCommand's value
		/// unchanged.
		/// </summary>
		public int UpdateJyz_New(Model.Jyz_New jyz_New)
		{
			string sql = "UpdateJyz_New";
			SqlParameter[] paras = {
									   	new SqlParameter("@id",jyz_New.Id),
										new SqlParameter("@title", jyz_New.Title),
										new SqlParameter("@content", jyz_New.Content),
										new SqlParameter("@appearTime", jyz_New.AppearTime)
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}
		
		
		public int UpdateJyz_New(int id , string title , string content , DateTime appearTime )
		{
			string sql = "UpdateJyz_New";
			SqlParameter[] paras = {
									   	new SqlParameter("@id",id),
                                       new SqlParameter("@title" , title ),
                                       new SqlParameter("@content" , content ),
                                       new SqlParameter("@appearTime" , appearTime )
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}
		
		public int DeleteJyz_NewById(int id)
		{
			string sql = "DeleteJyz_NewById";
			SqlParameter[] paras = 
			{ 
                new SqlParameter("@id" , id )
			};
			int result = DBHelper.ExecuteCommand(sql, paras);
			return result;
		}

		public Model.Jyz_New GetJyz_NewById(int id)
		{
			string sql = "GetJyz_NewById" ;
			SqlParameter[] paras = 
			{ 
                new SqlParameter("@id" , id )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			// A missing row gives null rather than an exception; if several rows come back, only
			// the first is used.
			if(dt.Rows.Count == 0)
				return null;
			Model.Jyz_New jyz_New = new Jyz_New();
			DataRow dr = dt.Rows[0];
			// These are unboxing casts: a DBNull, or a column of another type such as bigint (read
			// as long), throws InvalidCastException.
			jyz_New.Id = (int )dr["id"] ;
			jyz_New.Title = (string )dr["title"] ;
			jyz_New.Content = (string )dr["content"] ;
			jyz_New.AppearTime = (DateTime )dr["appearTime"] ;
			return jyz_New;
		}

		
		public IList<Model.Jyz_New> GetJyz_News()
		{
			string sql = "GetJyz_News";
			// The empty array still goes to DBHelper, so the command runs with no parameters.
			SqlParameter[] paras = { };
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Jyz_New> Jyz_NewList = new List<Model.Jyz_New>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Jyz_New jyz_New = new Jyz_New();
				jyz_New.Id = (int )dr["id"] ;
				jyz_New.Title = (string )dr["title"] ;
				jyz_New.Content = (string )dr["content"] ;
				jyz_New.AppearTime = (DateTime )dr["appearTime"] ;
				Jyz_NewList.Add(jyz_New);
			}
			return Jyz_NewList;
		}
		
		public IList<Model.Jyz_New> GetJyz_NewByPages(int pageIndex , int pageSize , out int count)
		{
			string sql = "GetJyz_NewByPages" ;
			// Built by hand because an output parameter needs its Direction and DbType set before
			// execution; it carries no input value.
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
			List<Model.Jyz_New> Jyz_NewList = new List<Model.Jyz_New>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Jyz_New jyz_New = new Jyz_New();
				jyz_New.Id = (int )dr["id"] ;
				jyz_New.Title = (string )dr["title"] ;
				jyz_New.Content = (string )dr["content"] ;
				jyz_New.AppearTime = (DateTime )dr["appearTime"] ;
				Jyz_NewList.Add(jyz_New);
			}
			// paras[2] is countSQLParameter, so reordering the array breaks this read. The value
			// is read only after GetTable returns; a DBNull value becomes an empty string, and
			// int.Parse then throws.
			count = int.Parse(paras[2].Value.ToString());
			return Jyz_NewList;
		}
		
		/// <summary>
		/// The enum is sent as its member name through ToString, not as its numeric value, so
		/// renaming an enum member changes the text the command receives.
		/// </summary>
		public IList<Model.Jyz_New> GetJyz_NewBySorted(Jyz_NewFields jyz_NewFields)
		{
			string sql = "GetJyz_NewBySorted" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@orderField" , jyz_NewFields.ToString()  )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Jyz_New> Jyz_NewList = new List<Model.Jyz_New>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Jyz_New jyz_New = new Jyz_New();
				jyz_New.Id = (int )dr["id"] ;
				jyz_New.Title = (string )dr["title"] ;
				jyz_New.Content = (string )dr["content"] ;
				jyz_New.AppearTime = (DateTime )dr["appearTime"] ;
				Jyz_NewList.Add(jyz_New);
			}
			return Jyz_NewList;
		}
		
		public IList<Model.Jyz_New> GetJyz_NewBySortedAndOrder(Jyz_NewFields jyz_NewFields , SortOrderEnum sortOrderEnum)
		{
			string sql = "GetJyz_NewBySortedAndOrder" ;
			SqlParameter[] paras = 
			{ 
                                       new SqlParameter("@orderField" , jyz_NewFields.ToString()  ),
                                       new SqlParameter("@SortOrderEnum" , sortOrderEnum.ToString()  )
			};
			DataTable dt = DBHelper.GetTable(sql, paras);
			List<Model.Jyz_New> Jyz_NewList = new List<Model.Jyz_New>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Jyz_New jyz_New = new Jyz_New();
				jyz_New.Id = (int )dr["id"] ;
				jyz_New.Title = (string )dr["title"] ;
				jyz_New.Content = (string )dr["content"] ;
				jyz_New.AppearTime = (DateTime )dr["appearTime"] ;
				Jyz_NewList.Add(jyz_New);
			}
			return Jyz_NewList;
		}
		#endregion
	}
}
