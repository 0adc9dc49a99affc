/*
 * Maps online sign-up records to and from the database. Each method passes a command name string
 * and SqlParameter values to DBHelper. Inserts read the new id back through GetScalar, updates and
 * deletes return ExecuteCommand's integer unchanged, and queries turn DataTable rows into
 * School_SignUpOnlineInfo objects. The school column holds only a branch id, so every loaded row
 * makes one more call to SchoolBranchInfoService.GetSchoolBranchInfoById to fill in the School
 * object. Nothing is cached across calls; each method stands alone and needs no call order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;

namespace SQLServerDAL
{
	public class School_SignUpOnlineInfoService : ISchool_SignUpOnlineInfoService
	{
		#region ISchool_SignUpOnlineInfoService 成员

		/// <summary>
		/// Inserts the given object and returns that same instance with its Id set from the scalar
		/// the insert yields. No new object is created.
		/// </summary>
		public Model.School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(Model.School_SignUpOnlineInfo school_SignUpOnlineInfo)
		{
			string sqlString = "AddSchool_SignUpOnlineInfo";
			// School must be non-null, because its Id is read here. A null School throws
			// NullReferenceException before anything reaches the database.
			SqlParameter[] parameters = { 
											new SqlParameter("@linkMen",school_SignUpOnlineInfo.LinkMen),
											new SqlParameter("@linkType",school_SignUpOnlineInfo.LinkType),
											new SqlParameter("@sex",school_SignUpOnlineInfo.Sex),
											new SqlParameter("@wantClass",school_SignUpOnlineInfo.WantClass),
											new SqlParameter("@signTime",school_SignUpOnlineInfo.SignTime),
											new SqlParameter("@isTrans",school_SignUpOnlineInfo.IsTrans),
											new SqlParameter("@school",school_SignUpOnlineInfo.School.Id),
										};
			object result = DBHelper.GetScalar(sqlString, parameters);
			// The scalar goes through ToString and then int.Parse. A null result throws
			// NullReferenceException, DBNull gives an empty string and a FormatException, and a
			// returned 42 becomes Id 42.
			school_SignUpOnlineInfo.Id = int.Parse(result.ToString());
			return school_SignUpOnlineInfo;
		}

		/// <summary>
		/// Same insert as the model overload, built from loose values, but it returns a new object
		/// rather than filling a caller's one.
		/// </summary>
		public Model.School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school)
		{
			string sqlString = "AddSchool_SignUpOnlineInfo";
			SqlParameter[] parameters = { 
											new SqlParameter("@linkMen",linkMen),
											new SqlParameter("@linkType",linkType),
											new SqlParameter("@sex",sex),
											new SqlParameter("@wantClass",wantClass),
											new SqlParameter("@signTime",signTime),
											new SqlParameter("@isTrans",isTrans),
											new SqlParameter("@school",school),
										};
			School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
			SchoolBranchInfoService serviceSchoolBranch = new SchoolBranchInfoService();
			// The branch lookup runs before the insert. The School on the returned object is
			// whatever that lookup gave back for this id, and the lookup happens even if the
			// insert then throws.
			temp.School = serviceSchoolBranch.GetSchoolBranchInfoById(school);
			temp.LinkMen = linkMen;
			temp.LinkType = linkType;
			temp.Sex = sex;
			temp.WantClass = wantClass;
			temp.SignTime = signTime;
			temp.IsTrans = isTrans;
			object result = DBHelper.GetScalar(sqlString, parameters);
			// Id is parsed the same way as in the model overload, so a non-numeric scalar throws
			// FormatException.
			temp.Id = int.Parse(result.ToString());
			return temp;
		}

		/// <summary>
		/// Writes every field of the object, keyed by its Id. As with the insert, a null School
		/// throws before the command runs.
		/// </summary>
		public int UpdateSchool_SignUpOnlineInfo(Model.School_SignUpOnlineInfo school_SignUpOnlineInfo)
		{
			string sqlString = "UpdateSchool_SignUpOnlineInfo";
			SqlParameter[] parameters = { 
										new SqlParameter("@id",school_SignUpOnlineInfo.Id),
										new SqlParameter("@linkMen",school_SignUpOnlineInfo.LinkMen),
										new SqlParameter("@linkType",school_SignUpOnlineInfo.LinkType),
										new SqlParameter("@sex",school_SignUpOnlineInfo.Sex),
										new SqlParameter("@wantClass",school_SignUpOnlineInfo.WantClass),
										new SqlParameter("@signTime",school_SignUpOnlineInfo.SignTime),
										new SqlParameter("@isTrans",school_SignUpOnlineInfo.IsTrans),
										new SqlParameter("@school",school_SignUpOnlineInfo.School.Id)
										};
			// The integer from ExecuteCommand is passed straight back with no check.
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		/// <summary>
		/// Loose-value twin of the update above. School is given as a raw branch id, so no branch
		/// lookup is done.
		/// </summary>
		public int UpdateSchool_SignUpOnlineInfo(int id, string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school)
		{
			string sqlString = "UpdateSchool_SignUpOnlineInfo";
			SqlParameter[] parameters = { 
										new SqlParameter("@id",id),
										new SqlParameter("@linkMen",linkMen),
										new SqlParameter("@linkType",linkType),
										new SqlParameter("@sex",sex),
										new SqlParameter("@wantClass",wantClass),
										new SqlParameter("@signTime",signTime),
										new SqlParameter("@isTrans",isTrans),
										new SqlParameter("@school",school)
										};
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		public int DeleteSchool_SignUpOnlineInfoById(int id)
		{
			string sqlString = "DeleteSchool_SignUpOnlineInfoById";
			SqlParameter[] parameters = { new SqlParameter("@id",id) };
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		/// <summary>
		/// Removes records by branch id, which makes it usable before deleting a branch.
		/// </summary>
		public int DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo(int school)
		{
			string sqlString = "DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo";
			SqlParameter[] parameters = { new SqlParameter("@school",school) };
			int result = DBHelper.ExecuteCommand(sqlString, parameters);
			return result;
		}

		public Model.School_SignUpOnlineInfo GetSchool_SignUpOnlineInfoById(int id)
		{
			string sqlString = "GetSchool_SignUpOnlineInfoById";
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			// An id with no row yields null, not an exception, so callers must test for null.
			if (table.Rows.Count == 0)
				return null;
			else
			{
				School_SignUpOnlineInfo result = new School_SignUpOnlineInfo();
				SchoolBranchInfoService service = new SchoolBranchInfoService();
				DataRow row = table.Rows[0];
				// Each column is read with a hard cast. A DBNull in any of these columns throws
				// InvalidCastException rather than leaving a default value.
				result.School = service.GetSchoolBranchInfoById((int)row["school"]);
				result.Id = (int)row["id"];
				result.LinkMen = (string)row["linkMen"];
				result.LinkType = (string)row["linkType"];
				result.Sex = (bool)row["sex"];
				result.WantClass = (string)row["wantClass"];
				result.SignTime = (DateTime)row["signTime"];
				result.IsTrans = (bool)row["isTrans"];

				return result;
			}
		}

		/// <summary>
		/// Returns an empty list, never null, when the branch has no records.
		/// </summary>
		public IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySchoolBranchInfo(int school)
		{
			string sqlString = "GetSchool_SignUpOnlineInfoBySchoolBranchInfo";
			SqlParameter[] parameters = { new SqlParameter("@school", school) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<School_SignUpOnlineInfo> result = new List<School_SignUpOnlineInfo>();
			// A single service instance serves the whole loop, but it still does one branch lookup
			// per row, so N rows cost N extra queries.
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			foreach (DataRow row in table.Rows)
			{
				School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
				temp.School = service.GetSchoolBranchInfoById((int)row["school"]);
				temp.Id = (int)row["id"];
				temp.LinkMen = (string)row["linkMen"];
				temp.LinkType = (string)row["linkType"];
				temp.Sex = (bool)row["sex"];
				temp.WantClass = (string)row["wantClass"];
				temp.SignTime = (DateTime)row["signTime"];
				temp.IsTrans = (bool)row["isTrans"];
				result.Add(temp);
			}
			return result;
		}

		/// <summary>
		/// Lists all records with an empty parameter array. The row mapping is the same as in the
		/// other list queries.
		/// </summary>
		public IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfos()
		{
			string sqlString = "GetSchool_SignUpOnlineInfos";
			SqlParameter[] parameters = { };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<School_SignUpOnlineInfo> result = new List<School_SignUpOnlineInfo>();
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			foreach (DataRow row in table.Rows)
			{
				School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
				temp.School = service.GetSchoolBranchInfoById((int)row["school"]);
				temp.Id = (int)row["id"];
				temp.LinkMen = (string)row["linkMen"];
				temp.LinkType = (string)row["linkType"];
				temp.Sex = (bool)row["sex"];
				temp.WantClass = (string)row["wantClass"];
				temp.SignTime = (DateTime)row["signTime"];
				temp.IsTrans = (bool)row["isTrans"];
				result.Add(temp);
			}
			return result;
		}

		/// <summary>
		/// pageIndex and pageSize go through unchecked. Which rows make up a page is decided
		/// entirely by the database command.
		/// </summary>
		public IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlString = "GetSchool_SignUpOnlineInfoByPages";
			// The count parameter is declared as an Int32 output parameter with no input value;
			// the database fills it in.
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
			List<School_SignUpOnlineInfo> result = new List<School_SignUpOnlineInfo>();
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			foreach (DataRow row in table.Rows)
			{
				School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
				temp.School = service.GetSchoolBranchInfoById((int)row["school"]);
				temp.Id = (int)row["id"];
				temp.LinkMen = (string)row["linkMen"];
				temp.LinkType = (string)row["linkType"];
				temp.Sex = (bool)row["sex"];
				temp.WantClass = (string)row["wantClass"];
				temp.SignTime = (DateTime)row["signTime"];
				temp.IsTrans = (bool)row["isTrans"];
				result.Add(temp);
			}
			// Index 2 is countParameter, the third entry of parames. It is read only after
			// GetTable has run. A null Value throws NullReferenceException, and for a total of 57
			// the out count becomes 57.
			count = int.Parse(parames[2].Value.ToString());
			return result;
		}

		/// <summary>
		/// The sort column is sent as the enum member's name, the result of the enum's ToString,
		/// not its numeric value.
		/// </summary>
		public IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySorted(Model.School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields)
		{
			string sqlString = "GetSchool_SignUpOnlineInfoBySorted";
			SqlParameter[] parameters = { new SqlParameter("@orderField", school_SignUpOnlineInfoFields.ToString()) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<School_SignUpOnlineInfo> result = new List<School_SignUpOnlineInfo>();
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			foreach (DataRow row in table.Rows)
			{
				School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
				temp.School = service.GetSchoolBranchInfoById((int)row["school"]);
				temp.Id = (int)row["id"];
				temp.LinkMen = (string)row["linkMen"];
				temp.LinkType = (string)row["linkType"];
				temp.Sex = (bool)row["sex"];
				temp.WantClass = (string)row["wantClass"];
				temp.SignTime = (DateTime)row["signTime"];
				temp.IsTrans = (bool)row["isTrans"];
				result.Add(temp);
			}
			return result;
		}

		public IList<Model.School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySortedAndOrder(Model.School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sqlString = "GetSchool_SignUpOnlineInfoBySortedAndOrder";
			// Both the field and the direction are sent as enum names. The parameter names differ
			// in case: @orderField and @SortOrderEnum.
			SqlParameter[] parameters = { new SqlParameter("@orderField", school_SignUpOnlineInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			DataTable table = DBHelper.GetTable(sqlString, parameters);
			List<School_SignUpOnlineInfo> result = new List<School_SignUpOnlineInfo>();
			SchoolBranchInfoService service = new SchoolBranchInfoService();
			foreach (DataRow row in table.Rows)
			{
				School_SignUpOnlineInfo temp = new School_SignUpOnlineInfo();
				temp.School = service.GetSchoolBranchInfoById((int)row["school"]);
				temp.Id = (int)row["id"];
				temp.LinkMen = (string)row["linkMen"];
				temp.LinkType = (string)row["linkType"];
				temp.Sex = (bool)row["sex"];
				temp.WantClass = (string)row["wantClass"];
				temp.SignTime = (DateTime)row["signTime"];
				temp.IsTrans = (bool)row["isTrans"];
				result.Add(temp);
			}
			return result;
		}

		#endregion
	}
}
