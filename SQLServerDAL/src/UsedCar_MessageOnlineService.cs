/*
 * Reads and writes message records for used-car branches by calling stored procedures through
 * DBHelper, each method naming one procedure and passing its values as SqlParameters. Inserts use
 * GetScalar to get the new id back. Updates and deletes use ExecuteCommand and return the count it
 * reports. Reads use GetTable and turn each DataRow into a model object, and each row also
 * triggers a UsedCarBranchInfoService.GetUsedCarBranchInfoById call for its usedCarBranch value,
 * so a result of n rows costs n extra branch lookups. Parameter names and the columns id, content,
 * applyTime and usedCarBranch must match what the procedures declare and return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using System.Collections.Generic;


namespace SQLServerDAL
{
    /// <summary>
    /// Holds no fields, so every call builds its own parameter array and, where needed, its own
    /// UsedCarBranchInfoService; instances share no state between calls.
    /// </summary>
    public class UsedCar_MessageOnlineService :IUsedCar_MessageOnlineService
    {
		#region IUsedCar_MessageOnlineService 成员

		/// <summary>
		/// Sends the object's content, apply time and branch Id. UsedCarBranch must be set, since
		/// reading its Id happens before any database call. The returned object is the same
		/// instance passed in, now carrying the new id.
		/// </summary>
		public Model.UsedCar_MessageOnline AddUsedCar_MessageOnline(Model.UsedCar_MessageOnline usedCar_MessageOnline)
		{
			const string sql = "AddUsedCar_MessageOnline";
			SqlParameter[] parms = new SqlParameter[]{	
														 new SqlParameter("@content", usedCar_MessageOnline.Content),
														 new SqlParameter("@applyTime", usedCar_MessageOnline.ApplyTime),
														 new SqlParameter("@usedCarBranch", usedCar_MessageOnline.UsedCarBranch.Id)};
			object returnValue = DBHelper.GetScalar(sql,parms);
			// The scalar goes through ToString and int.Parse, so a returned 42 becomes "42" and
			// then 42; a null scalar throws on ToString and non-numeric text throws
			// FormatException, leaving Id unset.
			usedCar_MessageOnline.Id=int.Parse(returnValue.ToString());
			return usedCar_MessageOnline; 
		}

		/// <summary>
		/// Overload for raw values that returns a fully built model, including the branch object
		/// loaded by id, not just the id.
		/// </summary>
		public Model.UsedCar_MessageOnline AddUsedCar_MessageOnline(String content, DateTime applyTime, int usedCarBranch)
		{
			const string sql = "AddUsedCar_MessageOnline";
			SqlParameter[] parms = new SqlParameter[]{	
														 new SqlParameter("@content", content),
														 new SqlParameter("@applyTime", applyTime),
														 new SqlParameter("@usedCarBranch", usedCarBranch)};					
			Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
	 		// The branch lookup runs before GetScalar, so if it throws, nothing is inserted.
	 		usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById(usedCarBranch);
			usedCar_MessageOnline.Content=content;
			usedCar_MessageOnline.ApplyTime=applyTime;
 
			object returnValue = DBHelper.GetScalar(sql,parms);
			usedCar_MessageOnline.Id=int.Parse(returnValue.ToString());
			return usedCar_MessageOnline; 
		}

		/// <summary>
		/// Sends the object's Id as the key with its other fields, and reads UsedCarBranch.Id, so
		/// the branch must be set; the count from ExecuteCommand is passed back unchanged.
		/// </summary>
		public int UpdateUsedCar_MessageOnline(Model.UsedCar_MessageOnline usedCar_MessageOnline)
		{
			const string sql = "UpdateUsedCar_MessageOnline";
			SqlParameter[] parms = new SqlParameter[]{
														 new SqlParameter("@id", usedCar_MessageOnline.Id),
														 new SqlParameter("@content", usedCar_MessageOnline.Content),
														 new SqlParameter("@applyTime", usedCar_MessageOnline.ApplyTime),
														 new SqlParameter("@usedCarBranch", usedCar_MessageOnline.UsedCarBranch.Id)};
			int count = DBHelper.ExecuteCommand( sql,parms);
			return count;
  		}

		/// <summary>
		/// Uses the same procedure and parameter names as the model overload but takes the branch
		/// as a plain id, so no branch lookup is made.
		/// </summary>
		public int UpdateUsedCar_MessageOnline(int id, String content, DateTime applyTime, int usedCarBranch)
		{
			const string sql = "UpdateUsedCar_MessageOnline";
			SqlParameter[] parms = new SqlParameter[]{
														 new SqlParameter("@id", id),
														 new SqlParameter("@content", content),
														 new SqlParameter("@applyTime", applyTime),
														 new SqlParameter("@usedCarBranch", usedCarBranch)};
			int count = DBHelper.ExecuteCommand( sql,parms);
			return count;
  		}

		/// <summary>
		/// Returns the count from ExecuteCommand unchanged; the caller decides what a count of zero
		/// means.
		/// </summary>
		public int DeleteUsedCar_MessageOnlineById(int id)
		{
            const string sql = "DeleteUsedCar_MessageOnlineById";
			SqlParameter[] parms = new SqlParameter[]{
														 new SqlParameter("@id", id)};
			int count = DBHelper.ExecuteCommand(sql, parms);
			return count;
  		}

		/// <summary>
		/// Deletes by branch rather than by message id, so one call can remove every message tied
		/// to that branch.
		/// </summary>
		public int DeleteUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch)
		{
			const string sql = "DeleteUsedCar_MessageOnlineByUsedCarBranchInfo";
			SqlParameter[] parms = new SqlParameter[]{
														 new SqlParameter("@usedCarBranch", usedCarBranch)};
			int count = DBHelper.ExecuteCommand(sql, parms);
			return count;
  		}

		/// <summary>
		/// Returns null when the procedure yields no rows; otherwise only the first row is mapped
		/// and any others are ignored.
		/// </summary>
		public Model.UsedCar_MessageOnline GetUsedCar_MessageOnlineById(int id)
		{
			const string sql = "GetUsedCar_MessageOnlineById";
			SqlParameter[] parms = new SqlParameter[]{
                                                       	new SqlParameter("@id", id)};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
	   		    Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
			    UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			    DataRow dataRow = dataTable.Rows[0];
	 		    // Each column is cast directly, so a DBNull or a different column type throws
	 		    // InvalidCastException rather than leaving a default value.
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
			return usedCar_MessageOnline;
			}
		}

		/// <summary>
		/// Builds one model per row in the order the procedure returns them; no rows gives an empty
		/// list, never null.
		/// </summary>
		public IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch)
		{
			const string sql = "GetUsedCar_MessageOnlineByUsedCarBranchInfo";
			SqlParameter[] parms = new SqlParameter[]{
                                                       	new SqlParameter("@usedCarBranch", usedCarBranch)};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
			List<Model.UsedCar_MessageOnline> usedCar_MessageOnlines=new List<Model.UsedCar_MessageOnline>();
			// One branch service is created before the loop and reused for every row, though each
			// row still makes its own lookup call.
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
				
				usedCar_MessageOnlines.Add(usedCar_MessageOnline);
			}
			return usedCar_MessageOnlines;
		}

		public IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlines()
		{
			const string sql = "GetUsedCar_MessageOnlines";
			// The procedure takes no parameters, but an empty array is still passed to GetTable.
			SqlParameter[] parms = new SqlParameter[]{};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
			List<Model.UsedCar_MessageOnline> usedCar_MessageOnlines=new List<Model.UsedCar_MessageOnline>();
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
				
				usedCar_MessageOnlines.Add(usedCar_MessageOnline);
			}
			return usedCar_MessageOnlines;
		}

		/// <summary>
		/// Pages through the messages and also reports a total through the out parameter; how
		/// pageIndex is based and what the total counts is left to the procedure.
		/// </summary>
		public IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineByPages(int pageIndex,int pageSize,out int count)
		{
			const string sql = "GetUsedCar_MessageOnlineByPages";
			// @count is declared as an Int32 output parameter so the procedure can fill it while
			// returning the page rows in the same call.
			SqlParameter outParameter=new SqlParameter();
			outParameter.DbType=DbType.Int32;
			outParameter.ParameterName="@count";
			outParameter.Direction=ParameterDirection.Output;
			SqlParameter[] parms = new SqlParameter[]{	
														 new SqlParameter("@pageIndex",pageIndex),
														 new SqlParameter("@pageSize",pageSize),
														 outParameter};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
			List<Model.UsedCar_MessageOnline> usedCar_MessageOnlines=new List<Model.UsedCar_MessageOnline>();
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
				
				usedCar_MessageOnlines.Add(usedCar_MessageOnline);
			}
			// The output value is read by position, so the parameter must stay at index 2 of
			// parms; it is read only after GetTable has run, and a DBNull value turns into an
			// empty string that int.Parse rejects with FormatException.
			count=int.Parse(parms[2].Value.ToString());
			return usedCar_MessageOnlines;
		}

		/// <summary>
		/// The field enum is sent as its member name through ToString, not its numeric value, so
		/// renaming an enum member changes the text the procedure receives.
		/// </summary>
		public IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySorted(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields)
		{
			const string sql = "GetUsedCar_MessageOnlineBySorted";
			SqlParameter[] parms = new SqlParameter[]{
													 new SqlParameter("@orderField",usedCar_MessageOnlineFields.ToString())};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
			List<Model.UsedCar_MessageOnline> usedCar_MessageOnlines=new List<Model.UsedCar_MessageOnline>();
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
				
				usedCar_MessageOnlines.Add(usedCar_MessageOnline);
			}
			return usedCar_MessageOnlines;
		}

		public IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySortedAndOrder(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields,Model.SortOrderEnum sortOrderEnum)
		{
			const string sql = "GetUsedCar_MessageOnlineBySortedAndOrder";
			SqlParameter[] parms = new SqlParameter[]{
															 new SqlParameter("@orderField",usedCar_MessageOnlineFields.ToString()),
															 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
			DataTable dataTable = DBHelper.GetTable(sql, parms);
			List<Model.UsedCar_MessageOnline> usedCar_MessageOnlines=new List<Model.UsedCar_MessageOnline>();
			UsedCarBranchInfoService usedCarBranchInfoService=new UsedCarBranchInfoService();
			// Same row mapping as the other list readers: one branch lookup per row and direct
			// casts that throw on DBNull.
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Model.UsedCar_MessageOnline usedCar_MessageOnline=new Model.UsedCar_MessageOnline();
	 		    usedCar_MessageOnline.UsedCarBranch=usedCarBranchInfoService.GetUsedCarBranchInfoById((Int32)dataRow["usedCarBranch"]);
								usedCar_MessageOnline.Id=(Int32)dataRow["id"];
					usedCar_MessageOnline.Content=(String)dataRow["content"];
					usedCar_MessageOnline.ApplyTime=(DateTime)dataRow["applyTime"];
				
				usedCar_MessageOnlines.Add(usedCar_MessageOnline);
			}
			return usedCar_MessageOnlines;
		}

		#endregion
    }
}
