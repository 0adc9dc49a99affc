/*
 * Reads and writes Selrolio_CarStatu records, each an integer id and a status string, through
 * named stored procedures called via DBHelper. Inserts get the new id from DBHelper.GetScalar, and
 * updates and deletes return the int from DBHelper.ExecuteCommand. Reads load a DataTable with
 * DBHelper.GetTable and copy the id and status columns into new model objects. The class holds no
 * fields, so its methods share no state and can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic; 
using Model;

namespace SQLServerDAL{
	/// <summary>
	///数据访问类:Selrolio_CarStatuService
	///</summary>
	public class Selrolio_CarStatuService:IDAL.ISelrolio_CarStatuService
	{
		/// <summary>
		/// Sends only Status, writes the scalar returned by AddSelrolio_CarStatu into Id, and
		/// returns the same instance it was passed.
		/// </summary>
		public Selrolio_CarStatu AddSelrolio_CarStatu(Selrolio_CarStatu selrolio_CarStatu){
			const string sp = "AddSelrolio_CarStatu";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@status", selrolio_CarStatu.Status);
			object scalar = DBHelper.GetScalar(sp,parameters);
			// The scalar's integer text becomes the new Id, for example "7" gives 7. A null scalar
			// throws NullReferenceException and non-integer text throws FormatException.
			selrolio_CarStatu.Id =int.Parse(scalar.ToString());
			return selrolio_CarStatu;
		}

        /// <summary>
        /// 增加一条Zlgs_CarStatu数据
        /// </summary>
		public Selrolio_CarStatu AddSelrolio_CarStatu(string status){
			const string sp = "AddSelrolio_CarStatu";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@status", status);
            // Builds the model from the status argument before the insert, and fills Id from the
            // procedure's result in the same way as the other overload.
            Selrolio_CarStatu selrolio_CarStatu = new Selrolio_CarStatu();
					selrolio_CarStatu.Status =status;
			object scalar = DBHelper.GetScalar(sp,parameters);
			selrolio_CarStatu.Id =int.Parse(scalar.ToString());
			return selrolio_CarStatu;
		}
		
		/// <summary>
		/// 更新指定id的Zlgs_CarStatu数据
		/// </summary>
		public int UpdateSelrolio_CarStatu(Selrolio_CarStatu selrolio_CarStatu)
		{
			const string sp = "UpdateSelrolio_CarStatu";
			SqlParameter[] parameters = new SqlParameter[2];
					// Id selects the row and Status is overwritten with the model's current value.
					// The result is the int from DBHelper.ExecuteCommand, passed on unchanged.
					parameters[0] = new SqlParameter("@id" , selrolio_CarStatu.Id );
					parameters[1] = new SqlParameter("@status", selrolio_CarStatu.Status);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		
		/// <summary>
		/// 更新指定id的Zlgs_CarStatu数据
		/// </summary>
		public int UpdateSelrolio_CarStatu(int id , string status)
		{
			const string sp = "UpdateSelrolio_CarStatu";
			SqlParameter[] parameters = new SqlParameter[2];
					// The same call as the model overload, with both values passed directly.
					parameters[0] = new SqlParameter("@id" , id );
					parameters[1] = new SqlParameter("@status", status);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		/// <summary>
		/// 删除指定id的Zlgs_CarStatu
		/// </summary>
		public int DeleteSelrolio_CarStatuById(int id)
		{
			const string sp = "DeleteSelrolio_CarStatuById";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@id", id);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		
		/// <summary>
		/// 根据id获取Zlgs_CarStatu数据
		/// </summary>
		public Selrolio_CarStatu GetSelrolio_CarStatuById(int id){
			const string sp = "GetSelrolio_CarStatuById";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@id", id);
            DataTable table = DBHelper.GetTable(sp,parameters);
            // No matching row gives null, and callers must check for it; only the first row is
            // read if more come back.
            if(table.Rows.Count == 0)
                return null;
			Selrolio_CarStatu selrolio_CarStatu =new Selrolio_CarStatu();
			DataRow  row = table.Rows[0];
						// Direct casts throw InvalidCastException if id or status is DBNull, so
						// both columns must be non-null.
						selrolio_CarStatu.Id = (int)row["id"];
						selrolio_CarStatu.Status =(string)row["status"];
            return selrolio_CarStatu;
		}

		/// <summary>
		/// 获取所有Zlgs_CarStatu数据
		/// </summary>
		public IList<Selrolio_CarStatu> GetSelrolio_CarStatus(){
			const string sp = "GetSelrolio_CarStatus";
			SqlParameter[] parameters = new SqlParameter[0];
			// The list exists before the query runs, so an empty table gives an empty list, never
			// null.
			IList<Selrolio_CarStatu> selrolio_CarStatuList =new  List<Selrolio_CarStatu>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Selrolio_CarStatu selrolio_CarStatu =new Selrolio_CarStatu();

						selrolio_CarStatu.Id = (int)row["id"];
						selrolio_CarStatu.Status =(string)row["status"];
				selrolio_CarStatuList.Add(selrolio_CarStatu);
			}
			return selrolio_CarStatuList;
		}
		
	/// <summary>
		/// 分页获取Zlgs_CarStatu数据
		/// </summary>
		public IList<Selrolio_CarStatu> GetSelrolio_CarStatuByPages(int pageIndex, int pageSize, out int count)
        {
			const string sp = "GetSelrolio_CarStatuByPages";
            // @count is declared as an Int32 Output parameter with no input value, and sits third
            // in the array so the procedure can fill in the total alongside the page rows.
            SqlParameter countParam= new SqlParameter();
            countParam.DbType= System.Data.DbType.Int32;
			countParam.ParameterName = "@count";
			countParam.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@pageIndex", pageIndex);
            parameters[1] = new SqlParameter("@pageSize",  pageSize);
            parameters[2] = countParam;
			IList<Selrolio_CarStatu> selrolio_CarStatuList =new  List<Selrolio_CarStatu>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Selrolio_CarStatu selrolio_CarStatu =new Selrolio_CarStatu();

						selrolio_CarStatu.Id = (int)row["id"];
						selrolio_CarStatu.Status =(string)row["status"];
				selrolio_CarStatuList.Add(selrolio_CarStatu);
			}
            // Reads the output after GetTable returns, through parameters[2], which is the same
            // object as countParam. A DBNull value becomes an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
			return selrolio_CarStatuList;
		}
		
		/// <summary>
		/// 获取指定字段排序的所有Zlgs_CarStatu数据
		/// </summary>
		public IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySorted(Selrolio_CarStatuFields selrolio_CarStatuFields){
			const string sp = "GetSelrolio_CarStatuBySorted";
			SqlParameter[] parameters = new SqlParameter[1];
					// Sends the enum member's name, not its number, as @orderField, and the
					// procedure does the ordering.
					parameters[0] = new SqlParameter("@orderField", selrolio_CarStatuFields.ToString());
			IList<Selrolio_CarStatu> selrolio_CarStatuList =new  List<Selrolio_CarStatu>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Selrolio_CarStatu selrolio_CarStatu =new Selrolio_CarStatu();

						selrolio_CarStatu.Id = (int)row["id"];
						selrolio_CarStatu.Status =(string)row["status"];
				selrolio_CarStatuList.Add(selrolio_CarStatu);
			}
			return selrolio_CarStatuList;
		}
		
		/// <summary>
		/// 按照指定字段和排序方式获取所有Zlgs_CarStatu数据
		/// </summary>
		public IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySortedAndOrder(Selrolio_CarStatuFields selrolio_CarStatuFields,SortOrderEnum sortOrderEnum){
			const string sp = "GetSelrolio_CarStatuBySortedAndOrder";
			SqlParameter[] parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@orderField", selrolio_CarStatuFields.ToString());
					// The direction is sent as the SortOrderEnum member's name under
					// @SortOrderEnum, and the procedure must declare that exact parameter name.
					parameters[1] = new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString());
			IList<Selrolio_CarStatu> selrolio_CarStatuList =new  List<Selrolio_CarStatu>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Selrolio_CarStatu selrolio_CarStatu =new Selrolio_CarStatu();

						selrolio_CarStatu.Id = (int)row["id"];
						selrolio_CarStatu.Status =(string)row["status"];
				selrolio_CarStatuList.Add(selrolio_CarStatu);
			}
			return selrolio_CarStatuList;
		}
	}
}
