/*
 * Maps rows of the School_AdmissionInfo table to School_AdmissionInfo objects through DBHelper,
 * using the same pattern of named commands with SqlParameter arrays. Inserts read the new id from
 * GetScalar, updates and deletes return the int from ExecuteCommand, and reads copy each row's
 * columns out of GetTable. The school column holds a SchoolBranchInfo id. On write, either the
 * School object's Id or the int argument is sent. On read, each row's value is turned into a full
 * object by calling SchoolBranchInfoService.GetSchoolBranchInfoById, so every list read makes one
 * further lookup per row on top of the main query.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access class of table[School_AdmissionInfo].创建时间：2016-05-01 18:09
	/// </summary>
	public class School_AdmissionInfoService: ISchool_AdmissionInfoService
	{
		#region ISchool_AdmissionInfoService成员
	
		/// <summary>
		/// add table[School_AdmissionInfo] row fuction
		/// </summary>
		public School_AdmissionInfo AddSchool_AdmissionInfo(School_AdmissionInfo school_AdmissionInfo)
		{
			// School must be set on the argument, because School.Id is read while the parameters
			// are built. A null School throws NullReferenceException before any command runs.
			string sql = "AddSchool_AdmissionInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@admissionObject", school_AdmissionInfo.AdmissionObject),
				new SqlParameter("@admissionNeed", school_AdmissionInfo.AdmissionNeed),
				new SqlParameter("@admissionTime", school_AdmissionInfo.AdmissionTime),
				new SqlParameter("@moneyStandard", school_AdmissionInfo.MoneyStandard),
				new SqlParameter("@hotLine", school_AdmissionInfo.HotLine),
				new SqlParameter("@admiisionTenet", school_AdmissionInfo.AdmiisionTenet),
				new SqlParameter("@school", school_AdmissionInfo.School.Id)};
			object returnValue = DBHelper.GetScalar(sql, parameters);
			// The parsed scalar becomes the Id of the same object that was passed in, and that
			// object is returned. A null or non-integer scalar throws and leaves Id unset.
			school_AdmissionInfo.Id = Int32.Parse(returnValue.ToString());
			return school_AdmissionInfo;
		}
		
		/// <summary>
		/// AddSchool_AdmissionInfo fuction 根据Model数据表参数插入表数据
		/// </summary>
		public School_AdmissionInfo AddSchool_AdmissionInfo(string admissionObject,string admissionNeed,string admissionTime,string moneyStandard,string hotLine,string admiisionTenet,int school)
		{
			string sql = "AddSchool_AdmissionInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@admissionObject", admissionObject),
				new SqlParameter("@admissionNeed", admissionNeed),
				new SqlParameter("@admissionTime", admissionTime),
				new SqlParameter("@moneyStandard", moneyStandard),
				new SqlParameter("@hotLine", hotLine),
				new SqlParameter("@admiisionTenet", admiisionTenet),
				new SqlParameter("@school", school)};
			// The School reference is filled by a separate lookup before the insert runs. That
			// lookup happens even if the insert later throws.
			School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById(school);
			school_AdmissionInfo.AdmissionObject = admissionObject;
			school_AdmissionInfo.AdmissionNeed = admissionNeed;
			school_AdmissionInfo.AdmissionTime = admissionTime;
			school_AdmissionInfo.MoneyStandard = moneyStandard;
			school_AdmissionInfo.HotLine = hotLine;
			school_AdmissionInfo.AdmiisionTenet = admiisionTenet;
			// The insert runs last, once every other property has been set, and only Id comes from
			// its result.
			object returnValue = DBHelper.GetScalar(sql, parameters);
			school_AdmissionInfo.Id = Int32.Parse(returnValue.ToString());
			return school_AdmissionInfo;
		}

		/// <summary>
		/// update table[School_AdmissionInfo] row fuction
		/// </summary>
		public int UpdateSchool_AdmissionInfo(School_AdmissionInfo school_AdmissionInfo)
		{
			// As with the insert, School must not be null, since its Id is sent as @school.
			string sql = "UpdateSchool_AdmissionInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", school_AdmissionInfo.Id),
				new SqlParameter("@admissionObject", school_AdmissionInfo.AdmissionObject),
				new SqlParameter("@admissionNeed", school_AdmissionInfo.AdmissionNeed),
				new SqlParameter("@admissionTime", school_AdmissionInfo.AdmissionTime),
				new SqlParameter("@moneyStandard", school_AdmissionInfo.MoneyStandard),
				new SqlParameter("@hotLine", school_AdmissionInfo.HotLine),
				new SqlParameter("@admiisionTenet", school_AdmissionInfo.AdmiisionTenet),
				new SqlParameter("@school", school_AdmissionInfo.School.Id)};
			// Passes back the int from ExecuteCommand without checking it.
			return DBHelper.ExecuteCommand(sql, parameters);
		}
		
		/// <summary>
		/// UpdateSchool_AdmissionInfo fuction 根据参数更新表数据
		/// </summary>
		public int UpdateSchool_AdmissionInfo(int id,string admissionObject,string admissionNeed,string admissionTime,string moneyStandard,string hotLine,string admiisionTenet,int school)
		{
			string sql = "UpdateSchool_AdmissionInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@admissionObject", admissionObject),
				new SqlParameter("@admissionNeed", admissionNeed),
				new SqlParameter("@admissionTime", admissionTime),
				new SqlParameter("@moneyStandard", moneyStandard),
				new SqlParameter("@hotLine", hotLine),
				new SqlParameter("@admiisionTenet", admiisionTenet),
				new SqlParameter("@school", school)};
			return DBHelper.ExecuteCommand(sql, parameters);
		}

		/// <summary>
		/// delete table[School_AdmissionInfo] row fuction
		/// </summary>
		public int DeleteSchool_AdmissionInfoById(int id)
		{
			// Deletes by the record's own id. The next method deletes by school id instead.
			string sql = "DeleteSchool_AdmissionInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
			return DBHelper.ExecuteCommand(sql, parameters);
		}
		
		/// <summary>
		/// DeleteSchool_AdmissionInfo fuction
		/// </summary>
		public int DeleteSchool_AdmissionInfoBySchoolBranchInfo(int school)
		{
			// Matches on the school column rather than on id, so a single call can reach every
			// admission record tied to that branch. The int from ExecuteCommand is passed back as
			// it is.
			string sql = "DeleteSchool_AdmissionInfoBySchoolBranchInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@school", school)};
			return DBHelper.ExecuteCommand(sql, parameters);
		}

		/// <summary>
		/// 获得数据实体school_AdmissionInfo fuction通过Id字段查询
		/// </summary>
		public School_AdmissionInfo GetSchool_AdmissionInfoById(int id)
		{
			string sql = "GetSchool_AdmissionInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)		};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			// No matching row gives null instead of an exception, and only the first row is used.
			if (dt.Rows.Count == 0)//没有信息
			{
				return null;
			}
			School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			DataRow dr = dt.Rows[0];

			// The school column is cast to int and looked up before the other fields are read. A
			// DBNull in that column throws InvalidCastException here, before any lookup is made.
			school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
			school_AdmissionInfo.Id = (int) dr["id"];
			// Each text column is cast directly, so a DBNull in any of them throws
			// InvalidCastException instead of giving null.
			school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
			school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
			school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
			school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
			school_AdmissionInfo.HotLine = (string) dr["hotLine"];
			school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

			return school_AdmissionInfo;
		}

		/// <summary>
		/// 获得数据实体列表school_AdmissionInfo fuction通过School字段查询
		/// </summary>
		public IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySchoolBranchInfo(int school)
		{
			string sql = "GetSchool_AdmissionInfoBySchoolBranchInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@school", school)		};
			// A school id with no rows gives an empty list, not null.
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<School_AdmissionInfo> school_AdmissionInfoList = new List<School_AdmissionInfo>();
			// One service instance serves the whole loop, but each row still makes its own
			// GetSchoolBranchInfoById call, even when several rows share the same school id. For
			// example, 20 rows cost 20 lookups after the main query.
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
				school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
				school_AdmissionInfo.Id = (int) dr["id"];
				school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
				school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
				school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
				school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
				school_AdmissionInfo.HotLine = (string) dr["hotLine"];
				school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

				school_AdmissionInfoList.Add(school_AdmissionInfo);
			}

			return school_AdmissionInfoList;
		}

		/// <summary>
		/// SelectSchool_AdmissionInfos fuction
		/// </summary>
		public IList<School_AdmissionInfo> GetSchool_AdmissionInfos()
		{
			string sql = "GetSchool_AdmissionInfos";
			// An empty array is passed because this query takes no arguments. A table with no rows
			// gives an empty list.
			SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<School_AdmissionInfo> school_AdmissionInfoList = new List<School_AdmissionInfo>();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
				school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
				school_AdmissionInfo.Id = (int) dr["id"];
				school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
				school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
				school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
				school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
				school_AdmissionInfo.HotLine = (string) dr["hotLine"];
				school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

				school_AdmissionInfoList.Add(school_AdmissionInfo);
			}

			return school_AdmissionInfoList;
		}

		/// <summary>
		/// GetSchool_AdmissionInfoByPages fuction 根据分页进行查询，同时带出总记录数
		/// </summary>
		public IList<School_AdmissionInfo> GetSchool_AdmissionInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetSchool_AdmissionInfoByPages";
			// prmCount is an output parameter, so it can only be read after GetTable has run the
			// command.
			SqlParameter prmCount = new SqlParameter();			
			prmCount.DbType = DbType.Int32;
			prmCount.ParameterName = "@count";
			prmCount.Direction = ParameterDirection.Output;			
			SqlParameter[] parameters = 
					{ new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize", pageSize), prmCount };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<School_AdmissionInfo> school_AdmissionInfoList = new List<School_AdmissionInfo>();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
				school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
				school_AdmissionInfo.Id = (int) dr["id"];
				school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
				school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
				school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
				school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
				school_AdmissionInfo.HotLine = (string) dr["hotLine"];
				school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

				school_AdmissionInfoList.Add(school_AdmissionInfo);
			}
			// parameters[2] is prmCount only because of its place in the array. The count is
			// parsed from its text, so a null Value throws NullReferenceException.
			count = int.Parse(parameters[2].Value.ToString());			
			return school_AdmissionInfoList;
		}
		
		/// <summary>
		/// GetSchool_AdmissionInfoBySorted fuction 根据指定字段排序进行查询
		/// </summary>
		public IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySorted(School_AdmissionInfoFields school_AdmissionInfoFields)
		{
			string sql = "GetSchool_AdmissionInfoBySorted";
			SqlParameter[] parameters = 
					{ new SqlParameter("@orderField", school_AdmissionInfoFields.ToString())};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<School_AdmissionInfo> school_AdmissionInfoList = new List<School_AdmissionInfo>();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
				school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
				school_AdmissionInfo.Id = (int) dr["id"];
				school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
				school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
				school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
				school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
				school_AdmissionInfo.HotLine = (string) dr["hotLine"];
				school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

				school_AdmissionInfoList.Add(school_AdmissionInfo);
			}
			return school_AdmissionInfoList;
		}

		/// <summary>
		/// GetSchool_AdmissionInfoBySortedAndOrder fuction 根据指定字段排序进行查询
		/// </summary>
		public IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySortedAndOrder(School_AdmissionInfoFields school_AdmissionInfoFields,SortOrderEnum sortOrderEnum)
		{
			string sql = "GetSchool_AdmissionInfoBySortedAndOrder";
			SqlParameter[] parameters = 
					{ new SqlParameter("@orderField", school_AdmissionInfoFields.ToString()),
						new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<School_AdmissionInfo> school_AdmissionInfoList = new List<School_AdmissionInfo>();
			SchoolBranchInfoService schoolService = new SchoolBranchInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				School_AdmissionInfo school_AdmissionInfo = new School_AdmissionInfo();
				// The same column-to-property mapping is repeated in every read method of this
				// class. A renamed or added column has to be changed in each of them.
				school_AdmissionInfo.School = schoolService.GetSchoolBranchInfoById((int) dr["school"]);
				school_AdmissionInfo.Id = (int) dr["id"];
				school_AdmissionInfo.AdmissionObject = (string) dr["admissionObject"];
				school_AdmissionInfo.AdmissionNeed = (string) dr["admissionNeed"];
				school_AdmissionInfo.AdmissionTime = (string) dr["admissionTime"];
				school_AdmissionInfo.MoneyStandard = (string) dr["moneyStandard"];
				school_AdmissionInfo.HotLine = (string) dr["hotLine"];
				school_AdmissionInfo.AdmiisionTenet = (string) dr["admiisionTenet"];

				school_AdmissionInfoList.Add(school_AdmissionInfo);
			}
			return school_AdmissionInfoList;
		}
		#endregion		
	}
}
