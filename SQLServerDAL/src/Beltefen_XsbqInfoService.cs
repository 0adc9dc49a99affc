/*
 * Maps Beltefen_XsbqInfo entities to and from database rows by passing a command name and a
 * SqlParameter array to DBHelper. Inserts return the entity with its new id, while updates and
 * deletes return an affected-row count. Reads turn each DataTable row into a new entity. The Add
 * and Update overloads that take separate values only build an entity and forward it to the entity
 * overload, so each parameter list exists once. Every read casts the same four columns (id, title,
 * content, registTime), so these names and types must match what each command returns.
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
	/// Data access class for table [beltefen_XsbqInfo]
	/// </summary>
	public class Beltefen_XsbqInfoService:IBeltefen_XsbqInfoService
	{
		#region Auto generated contents, don't modify this

		/// <summary>
		/// 向表jsxx_XsbqInfo中插入一条新数据
		/// </summary>
		/// <param name="beltefen_XsbqInfo">Beltefen_XsbqInfo实体类</param>
		/// <returns>返回当前插入数据实体</returns>
		public Beltefen_XsbqInfo AddBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo)
		{
			// The string names a database command rather than holding SQL text, so the parameter
			// names below must match the ones that command declares.
			string sql = "AddBeltefen_XsbqInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@title", beltefen_XsbqInfo.Title),												
				new SqlParameter("@content", beltefen_XsbqInfo.Content),												
				new SqlParameter("@registTime", beltefen_XsbqInfo.RegistTime),													
			};
			
			
			// The command's single scalar result becomes the new id by way of its text form. A
			// null result makes ToString throw, and a non-integer value makes int.Parse throw a
			// FormatException.
			object scalar = DBHelper.GetScalar(sql, parameters);
			beltefen_XsbqInfo.Id = int.Parse(scalar.ToString());

			// The caller's own instance is returned, now carrying the assigned id, so a caller
			// holding that reference sees the id even without using the return value.
			return beltefen_XsbqInfo;
		}
        
        /// <summary>
		/// 向表jsxx_XsbqInfo中插入一条新数据
        /// </summary>
		public Beltefen_XsbqInfo AddBeltefen_XsbqInfo(string title, string content, DateTime registTime)
        {
            // Id is left at its default here; the entity overload assigns it from the insert
            // result.
            Beltefen_XsbqInfo beltefen_XsbqInfo=new Beltefen_XsbqInfo();
            
            beltefen_XsbqInfo.Title = title;
            
            beltefen_XsbqInfo.Content = content;
            
            beltefen_XsbqInfo.RegistTime = registTime;
            
			return AddBeltefen_XsbqInfo(beltefen_XsbqInfo);
        }

		/// <summary>
		/// 更改表jsxx_XsbqInfo中的一行数据
		/// </summary>
		/// <param name="beltefen_XsbqInfo">Beltefen_XsbqInfo实体类</param>
		/// <returns>返回影响的行数</returns>
		public int UpdateBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo)
		{
			string sql = "UpdateBeltefen_XsbqInfo";
			// Id selects the row to change, and every other column is overwritten with the
			// entity's current values.
			SqlParameter[] parameters = {
				new SqlParameter("@id", beltefen_XsbqInfo.Id),												
				new SqlParameter("@title", beltefen_XsbqInfo.Title),												
				new SqlParameter("@content", beltefen_XsbqInfo.Content),												
				new SqlParameter("@registTime", beltefen_XsbqInfo.RegistTime),													
			};
			
			
			int result = DBHelper.ExecuteCommand(sql, parameters);
			

			return result;
		}

		/// <summary>
		/// 更改表jsxx_XsbqInfo的一行数据
		/// </summary>
		public int UpdateBeltefen_XsbqInfo(int id, string title, string content, DateTime registTime)
        {
            Beltefen_XsbqInfo beltefen_XsbqInfo = new Beltefen_XsbqInfo();
			
			beltefen_XsbqInfo.Id = id;
			
			beltefen_XsbqInfo.Title = title;
			
			beltefen_XsbqInfo.Content = content;
			
			beltefen_XsbqInfo.RegistTime = registTime;
			
			// All four fields are sent, so a caller must pass the current values of any fields it
			// does not mean to change.
			return UpdateBeltefen_XsbqInfo(beltefen_XsbqInfo);
        }
        
		/// <summary>
		/// 根据主键id删除表jsxx_XsbqInfo中特定的一行
		/// </summary>
		/// <param name="id">要删除的数据id</param>
		/// <returns>返回影响的行数</returns>		
		public int DeleteBeltefen_XsbqInfoById(int id)
		{
			string sql = "DeleteBeltefen_XsbqInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};
			
			
			int result = DBHelper.ExecuteCommand(sql, parameters);

			return result;
		}
		
		/// <summary>
		/// 根据主键id获得表jsxx_XsbqInfo中的一行数据，并包装成Jsxx_XsbqInfo类对象
		/// </summary>
		/// <param name="id">要查询的数据id</param>
		/// <returns>Beltefen_XsbqInfo类对象</returns>	
		public Beltefen_XsbqInfo GetBeltefen_XsbqInfoById(int id)
		{
			string sql = "GetBeltefen_XsbqInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),					
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			// No matching row gives null instead of an exception, so callers must check the result
			// before using it.
			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
						
			Beltefen_XsbqInfo beltefen_XsbqInfo=new Beltefen_XsbqInfo();
			
			// Only the first row is mapped; any further rows the command returns are ignored.
			DataRow dataRow = dataTable.Rows[0];
			
			// A direct cast throws InvalidCastException when a column holds DBNull, so title and
			// content must be non-null in the stored data for this mapping to succeed.
			beltefen_XsbqInfo.Id  =(int)dataRow["id"];
			beltefen_XsbqInfo.Title  =(string)dataRow["title"];
			beltefen_XsbqInfo.Content  =(string)dataRow["content"];
			beltefen_XsbqInfo.RegistTime  =(DateTime)dataRow["registTime"];
			
			return beltefen_XsbqInfo;
			
		}

		/// <summary>
		/// 获得表jsxx_XsbqInfo的所有行的数据，并包装成List集合
		/// </summary>
		/// <returns>Beltefen_XsbqInfo类对象的集合</returns>	
		public IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfos()
		{
			string sql = "GetBeltefen_XsbqInfos";
			// An empty array is still built because DBHelper.GetTable takes a parameter array even
			// when the command needs none.
			SqlParameter[] parameters =
			{
			
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			// An empty result gives an empty list, never null.
			List<Beltefen_XsbqInfo> beltefen_XsbqInfoList = new List<Beltefen_XsbqInfo>();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Beltefen_XsbqInfo beltefen_XsbqInfo = new Beltefen_XsbqInfo();
				
				beltefen_XsbqInfo.Id  =(int)dataRow["id"];
				beltefen_XsbqInfo.Title  =(string)dataRow["title"];
				beltefen_XsbqInfo.Content  =(string)dataRow["content"];
				beltefen_XsbqInfo.RegistTime  =(DateTime)dataRow["registTime"];
				
				beltefen_XsbqInfoList.Add(beltefen_XsbqInfo);
			}

			return beltefen_XsbqInfoList; 
		}

		/// <summary>
		/// 获得表jsxx_XsbqInfo的所有行的数据，并包装成List集合，带分页信息
		/// </summary>
		/// <returns>Beltefen_XsbqInfo类对象的集合</returns>	
		public IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetBeltefen_XsbqInfoByPages";

            // 设置输出参数
			SqlParameter output=new SqlParameter();
			// Only type, name and direction are set; the command supplies the value when it runs.
			output.DbType=DbType.Int32;
			output.ParameterName="@count";
			output.Direction=ParameterDirection.Output;
			
			SqlParameter[] parameters =
			{
			new SqlParameter("@pageIndex", pageIndex),
			new SqlParameter("@pageSize", pageSize),
			output
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);

			List<Beltefen_XsbqInfo> beltefen_XsbqInfoList = new List<Beltefen_XsbqInfo>();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Beltefen_XsbqInfo beltefen_XsbqInfo = new Beltefen_XsbqInfo();
				
				beltefen_XsbqInfo.Id  =(int)dataRow["id"];
				beltefen_XsbqInfo.Title  =(string)dataRow["title"];
				beltefen_XsbqInfo.Content  =(string)dataRow["content"];
				beltefen_XsbqInfo.RegistTime  =(DateTime)dataRow["registTime"];
				
				
				beltefen_XsbqInfoList.Add(beltefen_XsbqInfo);
			}

			// The total is read by position, so the output parameter must stay third in the array.
			// It is read only after GetTable returns, because an output value is filled in once
			// the command has finished.
			count=int.Parse(parameters[2].Value.ToString());
			
			return beltefen_XsbqInfoList; 
		}
		
		/// <summary>
		/// 获得表jsxx_XsbqInfo的所有行的数据指定字段排序，并包装成List集合
		/// </summary>
		/// <returns>Beltefen_XsbqInfo类对象的集合</returns>	
		public IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySorted(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields)
		{
			string sql = "GetBeltefen_XsbqInfoBySorted";
			SqlParameter[] parameters =
			{
			
			new SqlParameter("@orderField", beltefen_XsbqInfoFields.ToString())
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Beltefen_XsbqInfo> beltefen_XsbqInfoList = new List<Beltefen_XsbqInfo>();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Beltefen_XsbqInfo beltefen_XsbqInfo = new Beltefen_XsbqInfo();
				
				beltefen_XsbqInfo.Id  =(int)dataRow["id"];
				beltefen_XsbqInfo.Title  =(string)dataRow["title"];
				beltefen_XsbqInfo.Content  =(string)dataRow["content"];
				beltefen_XsbqInfo.RegistTime  =(DateTime)dataRow["registTime"];
				
				
				beltefen_XsbqInfoList.Add(beltefen_XsbqInfo);
			}

			return beltefen_XsbqInfoList; 
		}
		
		/// <summary>
		/// 获得表jsxx_XsbqInfo的所有行的数据指定字段和排序方式，并包装成List集合
		/// </summary>
		/// <returns>Beltefen_XsbqInfo类对象的集合</returns>	
		public IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySortedAndOrder(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields, SortOrderEnum sortOrderEnum)
		{
			string sql = "GetBeltefen_XsbqInfoBySortedAndOrder";
			SqlParameter[] parameters =
			{
			new SqlParameter("@orderField", beltefen_XsbqInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			DataTable dataTable = DBHelper.GetTable(sql, parameters);
			List<Beltefen_XsbqInfo> beltefen_XsbqInfoList = new List<Beltefen_XsbqInfo>();

			foreach (DataRow dataRow in dataTable.Rows)
			{
				Beltefen_XsbqInfo beltefen_XsbqInfo = new Beltefen_XsbqInfo();
				
				beltefen_XsbqInfo.Id  =(int)dataRow["id"];
				beltefen_XsbqInfo.Title  =(string)dataRow["title"];
				beltefen_XsbqInfo.Content  =(string)dataRow["content"];
				beltefen_XsbqInfo.RegistTime  =(DateTime)dataRow["registTime"];
				
				
				beltefen_XsbqInfoList.Add(beltefen_XsbqInfo);
			}

			return beltefen_XsbqInfoList; 
		}
		#endregion
	}
}
