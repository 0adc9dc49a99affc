/*
 * Maps small type records, each belonging to a big type, to and from the database through DBHelper
 * using named commands and SqlParameter arrays. Inserts read the generated id from GetScalar,
 * updates and deletes pass back ExecuteCommand's integer, and queries build SmallTypeInfo objects
 * from DataTable rows. Each loaded row only carries a bigType id, so the full BigType object comes
 * from one call to BigTypeInfoService.GetBigTypeInfoById per row. Methods share no state and can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;

namespace SQLServerDAL
{
	public class SmallTypeInfoService : ISmallTypeInfoService
	{
		#region ISmallTypeInfoService 成员

		/// <summary>
		/// Fills in and returns the caller's own instance. BigType must be non-null, or reading its
		/// Id throws before the command runs.
		/// </summary>
		public Model.SmallTypeInfo AddSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo)
		{
			string sqlString = "AddSmallTypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@bigType",smallTypeInfo.BigType.Id),
											new SqlParameter("@smallTypeName",smallTypeInfo.SmallTypeName)
										};
			object result = DBHelper.GetScalar(sqlString, parameters);
			// Parsed from the scalar's text: null throws NullReferenceException, DBNull fails
			// int.Parse with FormatException, and 7 sets Id to 7.
			smallTypeInfo.Id = int.Parse(result.ToString());
			return smallTypeInfo;
		}

		/// <summary>
		/// Builds a new SmallTypeInfo from loose values instead of filling one given by the caller.
		/// </summary>
		public Model.SmallTypeInfo AddSmallTypeInfo(int bigType, string smallTypeName)
		{
			string sqlString = "AddSmallTypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@bigType",bigType),
											new SqlParameter("@smallTypeName",smallTypeName)
										};
			SmallTypeInfo temp = new SmallTypeInfo();
			BigTypeInfoService serviceBigType = new BigTypeInfoService();
			// The big type lookup runs before the insert, so it happens even when the insert then
			// throws.
			temp.BigType = serviceBigType.GetBigTypeInfoById(bigType);
			temp.SmallTypeName = smallTypeName;
			object result = DBHelper.GetScalar(sqlString, parameters);
			temp.Id = int.Parse(result.ToString());
			return temp;
		}

		/// <summary>
		/// Updates name and parent by Id and returns ExecuteCommand's integer as is. A null BigType
		/// throws NullReferenceException.
		/// </summary>
		public int UpdateSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo)
		{
			string sqlString = "UpdateSmallTypeInfo";
			SqlParameter[] parameters = { 
										new SqlParameter("@id",smallTypeInfo.Id),
										new SqlParameter("@bigType",smallTypeInfo.BigType.Id),
										new SqlParameter("@smallTypeName",smallTypeInfo.SmallTypeName)
										};
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		/// <summary>
		/// Raw-id form of the update, so no big type lookup is made.
		/// </summary>
		public int UpdateSmallTypeInfo(int id, int bigType, string smallTypeName)
		{
			string sqlString = "UpdateSmallTypeInfo";
			SqlParameter[] parameters = { 
										new SqlParameter("@id",id),
										new SqlParameter("@bigType",bigType),
										new SqlParameter("@smallTypeName",smallTypeName)
										};
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		public int DeleteSmallTypeInfoById(int id)
		{
			string sqlString = "DeleteSmallTypeInfoById";
			SqlParameter[] parameters = { new SqlParameter("@id",id) };
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		/// <summary>
		/// Removes every small type under one big type id in a single command.
		/// </summary>
		public int DeleteSmallTypeInfoByBigTypeInfo(int bigType)
		{
			string sqlString = "DeleteSmallTypeInfoByBigTypeInfo";
			SqlParameter[] parameters = { new SqlParameter("@bigType",bigType) };
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		public Model.SmallTypeInfo GetSmallTypeInfoById(int id)
		{
			string sqlString = "GetSmallTypeInfoById";
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			// An unknown id returns null rather than throwing.
			if (table.Rows.Count == 0)
				return null;
			else
			{
				SmallTypeInfo result = new SmallTypeInfo();
				BigTypeInfoService service = new BigTypeInfoService();
				DataRow row = table.Rows[0];
				// Hard casts mean a DBNull bigType or smallTypeName throws InvalidCastException.
				result.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				result.Id = (int)row["id"];
				result.SmallTypeName = (string)row["smallTypeName"];

				return result;
			}
		}

		/// <summary>
		/// An empty result gives an empty list, never null. Each row costs one extra big type
		/// lookup.
		/// </summary>
		public IList<Model.SmallTypeInfo> GetSmallTypeInfoByBigTypeInfo(int bigType)
		{
			string sqlString = "GetSmallTypeInfoByBigTypeInfo";
			SqlParameter[] parameters = { new SqlParameter("@bigType", bigType) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<SmallTypeInfo> result = new List<SmallTypeInfo>();
			BigTypeInfoService service = new BigTypeInfoService();
			foreach (DataRow row in table.Rows)
			{
				SmallTypeInfo temp = new SmallTypeInfo();
				temp.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				temp.Id = (int)row["id"];
				temp.SmallTypeName = (string)row["smallTypeName"];
				result.Add(temp);
			}
			return result;
		}

		public IList<Model.SmallTypeInfo> GetSmallTypeInfos()
		{
			string sqlString = "GetSmallTypeInfos";
			// An empty parameter array is passed because this query takes no filter.
			SqlParameter[] parameters = { };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<SmallTypeInfo> result = new List<SmallTypeInfo>();
			BigTypeInfoService service = new BigTypeInfoService();
			foreach (DataRow row in table.Rows)
			{
				SmallTypeInfo temp = new SmallTypeInfo();
				temp.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				temp.Id = (int)row["id"];
				temp.SmallTypeName = (string)row["smallTypeName"];
				result.Add(temp);
			}
			return result;
		}

		public IList<Model.SmallTypeInfo> GetSmallTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlString = "GetSmallTypeInfoByPages";
			// An Int32 output parameter that the database fills with the total row count.
			SqlParameter countParameter = new SqlParameter();
			countParameter.DbType = DbType.Int32;
			countParameter.ParameterName = "@count";
			countParameter.Direction = ParameterDirection.Output;
			SqlParameter[] parames = 
			{ 
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countParameter
			
			
			};
			DataTable table = DBHelper.GetTable(sqlString, parames);
			List<SmallTypeInfo> result = new List<SmallTypeInfo>();
			BigTypeInfoService service = new BigTypeInfoService();
			foreach (DataRow row in table.Rows)
			{
				SmallTypeInfo temp = new SmallTypeInfo();
				temp.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				temp.Id = (int)row["id"];
				temp.SmallTypeName = (string)row["smallTypeName"];
				result.Add(temp);
			}
			// parames[2] is countParameter, read after GetTable returns. A null Value throws
			// NullReferenceException, and a total of 23 sets count to 23.
			count = int.Parse(parames[2].Value.ToString());
			return result;
		}

		public IList<Model.SmallTypeInfo> GetSmallTypeInfoBySorted(Model.SmallTypeInfoFields smallTypeInfoFields)
		{
			string sqlString = "GetSmallTypeInfoBySorted";
			// The sort field goes to the database as the enum member's name from ToString.
			SqlParameter[] parameters = { new SqlParameter("@orderField", smallTypeInfoFields.ToString()) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<SmallTypeInfo> result = new List<SmallTypeInfo>();
			BigTypeInfoService service = new BigTypeInfoService();
			foreach (DataRow row in table.Rows)
			{
				SmallTypeInfo temp = new SmallTypeInfo();
				temp.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				temp.Id = (int)row["id"];
				temp.SmallTypeName = (string)row["smallTypeName"];
				result.Add(temp);
			}
			return result;
		}

		public IList<Model.SmallTypeInfo> GetSmallTypeInfoBySortedAndOrder(Model.SmallTypeInfoFields smallTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sqlString = "GetSmallTypeInfoBySortedAndOrder";
			// Direction is also sent as an enum name, under the parameter name @SortOrderEnum.
			SqlParameter[] parameters = { new SqlParameter("@orderField", smallTypeInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<SmallTypeInfo> result = new List<SmallTypeInfo>();
			BigTypeInfoService service = new BigTypeInfoService();
			foreach (DataRow row in table.Rows)
			{
				SmallTypeInfo temp = new SmallTypeInfo();
				temp.BigType = service.GetBigTypeInfoById((int)row["bigType"]);
				temp.Id = (int)row["id"];
				temp.SmallTypeName = (string)row["smallTypeName"];
				result.Add(temp);
			}
			return result;
		}

		#endregion
	}
}
