/*
 * Stores and loads vehicle-use records by calling stored procedures through DBHelper: GetScalar
 * for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Every read turns
 * each returned row into a Sydania_UseCarInfo and fills its three linked objects by id through
 * SydaniaUserInfoService, TransactInfoService and Selrolio_HireCarInfoService, so a result of n
 * rows makes 3n lookup calls. The class keeps no fields, and each method builds its own parameters
 * and service instances, so its methods can be called in any order. Dates travel as strings in
 * both directions and are never parsed here.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Data.SqlTypes;
using System.Collections;

namespace SQLServerDAL
{
	/// <summary>
	/// Each public method calls the stored procedure that has its own name. Column names and
	/// parameter names in the code must match the procedures exactly, because they are looked up by
	/// string.
	/// </summary>
	public class Sydania_UseCarInfoService: ISydania_UseCarInfoService
	{
		#region Sydania_UseCarInfoService 成员
		/// <summary>
		/// Sydania, Transact and HireCar must be set, because only their Id values are sent. The same
		/// instance is returned with Id overwritten by the key the procedure returns.
		/// </summary>
		public Sydania_UseCarInfo AddSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo)
		{
			// The parameter list sends no id, because the key comes back from the procedure as a
			// scalar.
			string procName = "AddSydania_UseCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Sydania", sydania_UseCarInfo.Sydania.Id),
                    new SqlParameter("@hireCarDate", sydania_UseCarInfo.HireCarDate),
                    new SqlParameter("@returnCarDate", sydania_UseCarInfo.ReturnCarDate),
                    new SqlParameter("@transact", sydania_UseCarInfo.Transact.Id),
                    new SqlParameter("@hirePurpose", sydania_UseCarInfo.HirePurpose),
                    new SqlParameter("@needBuddy", sydania_UseCarInfo.NeedBuddy),
                    new SqlParameter("@needDispatching", sydania_UseCarInfo.NeedDispatching),
                    new SqlParameter("@hireCar", sydania_UseCarInfo.HireCar.Id),
                    new SqlParameter("@remark", sydania_UseCarInfo.Remark)};
			// The scalar is read only as text and parsed with int.Parse. A value whose text is
			// "42" sets Id to 42, while text such as "42.0" makes int.Parse throw a
			// FormatException. If the scalar comes back null, obj.ToString throws before Id is
			// set.
			object obj = DBHelper.GetScalar(procName, parameters);
			sydania_UseCarInfo.Id =int.Parse(obj.ToString());
			return sydania_UseCarInfo;
		}
		/// <summary>
		/// Unlike the overload that takes a model, this one receives bare ids and builds the
		/// returned model itself. It fetches the three linked objects so the caller gets a fully
		/// populated instance, not one holding ids only.
		/// </summary>
		public Sydania_UseCarInfo AddSydania_UseCarInfo(int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark)
		{
			string procName = "AddSydania_UseCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Sydania", sydania),
                    new SqlParameter("@hireCarDate", hireCarDate),
                    new SqlParameter("@returnCarDate", returnCarDate),
                    new SqlParameter("@transact", transact),
                    new SqlParameter("@hirePurpose", hirePurpose),
                    new SqlParameter("@needBuddy", needBuddy),
                    new SqlParameter("@needDispatching", needDispatching),
                    new SqlParameter("@hireCar", hireCar),
                    new SqlParameter("@remark", remark)};
			// These services are created for each call. Nothing is cached between calls, so the
			// linked objects reflect whatever the lookups return at this moment.
			Sydania_UseCarInfo model = new Sydania_UseCarInfo();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			// The three lookups run before the insert. If one of them throws, the procedure is
			// never called and no row is written.
			model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
			model.Transact = transactInfoService.GetTransactInfoById(transact);
			model.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById(hireCar);
			model.HireCarDate = hireCarDate;
			model.ReturnCarDate = returnCarDate;
			model.HirePurpose = hirePurpose;
			model.NeedBuddy = needBuddy;
			model.NeedDispatching = needDispatching;
			model.Remark = remark;
			// Only the bare ids from the parameters go to the database. The linked objects fetched
			// above are used to fill the returned model and nothing else, so a lookup returning
			// null does not stop the insert.
			object obj = DBHelper.GetScalar(procName, parameters);
			model.Id =int.Parse(obj.ToString());
			return model;
		}

		/// <summary>
		/// Sydania, Transact and HireCar must be non-null, because their Id values are read. The
		/// parameter names must match those of UpdateSydania_UseCarInfo.
		/// </summary>
		public int UpdateSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo)
		{
			string procName = "UpdateSydania_UseCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", sydania_UseCarInfo.Id),
					new SqlParameter("@Sydania", sydania_UseCarInfo.Sydania.Id),
                    new SqlParameter("@hireCarDate", sydania_UseCarInfo.HireCarDate),
                    new SqlParameter("@returnCarDate", sydania_UseCarInfo.ReturnCarDate),
                    new SqlParameter("@transact", sydania_UseCarInfo.Transact.Id),
                    new SqlParameter("@hirePurpose", sydania_UseCarInfo.HirePurpose),
                    new SqlParameter("@needBuddy", sydania_UseCarInfo.NeedBuddy),
                    new SqlParameter("@needDispatching", sydania_UseCarInfo.NeedDispatching),
                    new SqlParameter("@hireCar", sydania_UseCarInfo.HireCar.Id),
                    new SqlParameter("@remark", sydania_UseCarInfo.Remark)};
			// The integer from ExecuteCommand is returned unchanged. This method adds no check of
			// its own on whether the id matched a row.
			int result=DBHelper.ExecuteCommand(procName,parameters);
			return result;
		}
		
		/// <summary>
		/// This overload loads no linked objects and returns only the ExecuteCommand result. The
		/// caller must supply every column, because the procedure receives all ten parameters, not
		/// only the changed ones.
		/// </summary>
		public int UpdateSydania_UseCarInfo(int id, int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark)
		{
			string procName = "UpdateSydania_UseCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@Sydania", sydania),
                    new SqlParameter("@hireCarDate", hireCarDate),
                    new SqlParameter("@returnCarDate", returnCarDate),
                    new SqlParameter("@transact", transact),
                    new SqlParameter("@hirePurpose", hirePurpose),
                    new SqlParameter("@needBuddy", needBuddy),
                    new SqlParameter("@needDispatching", needDispatching),
                    new SqlParameter("@hireCar", hireCar),
                    new SqlParameter("@remark", remark)};
			int result=DBHelper.ExecuteCommand(procName, parameters);
			return result;
		}
		
		/// <summary>
		/// This method removes a record by its own key. The three methods below remove records by a
		/// linked id instead, and the procedure decides which rows that selects.
		/// </summary>
		public int DeleteSydania_UseCarInfoById(int id)
		{
			string procName = "DeleteSydania_UseCarInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			int result=DBHelper.ExecuteCommand(procName, parameters);
			return result;
		}
		public int DeleteSydania_UseCarInfoBySydaniaUserInfo(int sydania)
		{
			string procName = "DeleteSydania_UseCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Sydania", sydania)};
			int result=DBHelper.ExecuteCommand(procName, parameters);
			return result;
		}
		public int DeleteSydania_UseCarInfoByTransactInfo(int transact)
		{
			string procName = "DeleteSydania_UseCarInfoByTransactInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)};
			int result=DBHelper.ExecuteCommand(procName, parameters);
			return result;
		}
		public int DeleteSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar)
		{
			string procName = "DeleteSydania_UseCarInfoBySelrolio_HireCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@hireCar", hireCar)};
			int result=DBHelper.ExecuteCommand(procName, parameters);
			return result;
		}

		/// <summary>
		/// The method returns null when the procedure yields no rows. When it yields several rows,
		/// only the first is used.
		/// </summary>
		public Sydania_UseCarInfo GetSydania_UseCarInfoById(int id)
		{
			string procName = "GetSydania_UseCarInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			// These services are needed only when a row exists, which is why they are created
			// after the empty check.
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			DataRow dr = dt.Rows[0];
			// The casts unbox directly, so a NULL column (DBNull) or a column of another type
			// throws an InvalidCastException. For example, a NULL remark fails at the string cast
			// instead of giving null.
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			return sydania_UseCarInfo;

		}
		/// <summary>
		/// The method returns an empty list when no rows match, never null. The services are
		/// created once, outside the loop, and reused for every row.
		/// </summary>
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySydaniaUserInfo(int sydania)
		{
			string procName = "GetSydania_UseCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@Sydania", sydania)};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			// This row mapping is repeated in every read method. Adding or renaming a column means
			// changing each copy the same way.
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}
		/// <summary>
		/// This method follows the same pattern as the user lookup, with the transact id as the
		/// filter.
		/// </summary>
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByTransactInfo(int transact)
		{
			string procName = "GetSydania_UseCarInfoByTransactInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}
		/// <summary>
		/// This method follows the same pattern, filtered by the hire-car id.
		/// </summary>
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar)
		{
			string procName = "GetSydania_UseCarInfoBySelrolio_HireCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@hireCar", hireCar)};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfos()
		{
			string procName ="GetSydania_UseCarInfos";
			// The procedure takes no input, but an empty array is passed instead of null, so
			// DBHelper always receives a parameter collection.
			SqlParameter[] parameters = new SqlParameter[]{};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByPages(int pageIndex,int pageSize,out int count)
		{
			string procName = "GetSydania_UseCarInfoByPages";
			// The output parameter has no value when created. It is declared separately so it can
			// be placed in the array and read back after the call.
			SqlParameter output=new SqlParameter();
			output.DbType=DbType.Int32;
			output.ParameterName="@count";
			output.Direction=ParameterDirection.Output;
			// Position matters here: the output parameter must stay third, because the count is
			// read back as parameters[2].
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),									
					output
					};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		// The output value is available only after GetTable has run the procedure. If the
		// procedure leaves @count NULL, Value is DBNull, its text is empty, and int.Parse throws.
		count=int.Parse(parameters[2].Value.ToString());
		return sydania_UseCarInfoList;
}

		/// <summary>
		/// The enum member's name is sent, not its number. Renaming a member of
		/// Sydania_UseCarInfoFields changes the text the procedure receives and must be matched
		/// there.
		/// </summary>
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySorted(Sydania_UseCarInfoFields sydania_UseCarInfoFields)
		{
			string procName = "GetSydania_UseCarInfoBySorted";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",sydania_UseCarInfoFields.ToString())};
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}
		/// <summary>
		/// The sort direction is also sent as the name of the SortOrderEnum member. The procedure
		/// therefore has to accept those exact names alongside the field name.
		/// </summary>
		public IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySortedAndOrder(Sydania_UseCarInfoFields sydania_UseCarInfoFields,SortOrderEnum sortOrderEnum)
		{
			string procName = "GetSydania_UseCarInfoBySortedAndOrder";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",sydania_UseCarInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};
			// The rows are mapped in the order the procedure returns them. The list keeps that
			// sorting because nothing here reorders it.
			DataTable dt = DBHelper.GetTable(procName, parameters);
			List<Sydania_UseCarInfo> sydania_UseCarInfoList = new List<Sydania_UseCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Selrolio_HireCarInfoService selrolio_HireCarInfoService = new Selrolio_HireCarInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_UseCarInfo sydania_UseCarInfo = new Sydania_UseCarInfo();
			sydania_UseCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
			sydania_UseCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_UseCarInfo.HireCar = selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById((int)dr["hireCar"]);
			sydania_UseCarInfo.Id = (int)dr["id"];
			sydania_UseCarInfo.HireCarDate = (string)dr["hireCarDate"];
			sydania_UseCarInfo.ReturnCarDate = (string)dr["returnCarDate"];
			sydania_UseCarInfo.HirePurpose = (string)dr["hirePurpose"];
			sydania_UseCarInfo.NeedBuddy = (bool)dr["needBuddy"];
			sydania_UseCarInfo.NeedDispatching = (bool)dr["needDispatching"];
			sydania_UseCarInfo.Remark = (string)dr["remark"];
			sydania_UseCarInfoList.Add(sydania_UseCarInfo); 
		}
		return sydania_UseCarInfoList;
}

		#endregion
	}
}
