/*
 * Maps class-setting records between School_ClassSetInfo entities and the database, with each
 * method packing its values into a SqlParameter array and passing it with a command name to
 * DBHelper. Inserts use GetScalar and take the scalar as the new id, updates and deletes use
 * ExecuteCommand and return its integer, and reads use GetTable and turn DataRows into entities.
 * The school column is stored as an int and, on read, becomes a full school branch object through
 * a SchoolBranchInfoService created in each method, with one lookup per row. The class keeps no
 * fields, so calls are independent of each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// DAL hub(SqlServer 实现) School_ClassSetInfo 业务逻辑类。
    /// </summary>
    public class School_ClassSetInfoService : ISchool_ClassSetInfoService
    {
        /// <summary>
        /// SqlServer 系统增加 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="school_ClassSetInfo">SqlServer 系统班级设置 School_ClassSetInfo实体。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体。</returns>
        public School_ClassSetInfo AddSchool_ClassSetInfo(School_ClassSetInfo school_ClassSetInfo)
        {
        // School must be set on the entity, because its Id fills @school; a null School throws
        // NullReferenceException before the database is reached.
        string commandName = "AddSchool_ClassSetInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@className",school_ClassSetInfo.ClassName),
                    new SqlParameter("@lengthOfSchooling",school_ClassSetInfo.LengthOfSchooling),
                    new SqlParameter("@jobWay",school_ClassSetInfo.JobWay),
                    new SqlParameter("@admissionPlain",school_ClassSetInfo.AdmissionPlain),
                    new SqlParameter("@school",school_ClassSetInfo.School.Id),
                    new SqlParameter("@remark",school_ClassSetInfo.Remark)
			};
			// The scalar returned by the insert becomes the entity's Id; all six other values are
			// already on the entity and are not re-read.
			object returnValue = DBHelper.GetScalar(commandName, parameters);
			// Conversion goes through ToString and then int.Parse, so a returned 7 gives Id 7. A
			// null scalar or non-integer text throws, and the entity keeps its previous Id.
			school_ClassSetInfo.Id = int.Parse(returnValue.ToString());
			return school_ClassSetInfo;

        }
        /// <summary>
        /// SqlServer 系统增加 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="className">SqlServer 系统班级名称。</param>
        /// <param name="lengthOfSchooling">SqlServer 系统学制。</param>
        /// <param name="jobWay">SqlServer 系统职业方向。</param>
        /// <param name="admissionPlain">SqlServer 系统入学要求。</param>
        /// <param name="school">SqlServer 系统学校机构。</param>
        /// <param name="remark">SqlServer 系统备注。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体。</returns>
        public School_ClassSetInfo AddSchool_ClassSetInfo(string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark)
        {
        // This overload takes the school as an id and assembles the returned entity from its own
        // arguments.
        string commandName = "AddSchool_ClassSetInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@className",className),
                    new SqlParameter("@lengthOfSchooling",lengthOfSchooling),
                    new SqlParameter("@jobWay",jobWay),
                    new SqlParameter("@admissionPlain",admissionPlain),
                    new SqlParameter("@school",school),
                    new SqlParameter("@remark",remark)
			};
            School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
			// The school branch is fetched before the insert, so the entity's School is whatever
			// GetSchoolBranchInfoById gives for this id at that moment; the insert itself sends
			// only the id.
			SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById(school);
            school_ClassSetInfo.ClassName = className;
            school_ClassSetInfo.LengthOfSchooling = lengthOfSchooling;
            school_ClassSetInfo.JobWay = jobWay;
            school_ClassSetInfo.AdmissionPlain = admissionPlain;
            school_ClassSetInfo.Remark = remark;
			// The row is written only after the entity is filled, so a failing school lookup stops
			// the method before anything is stored.
			object returnValue = DBHelper.GetScalar(commandName, parameters);
			school_ClassSetInfo.Id = int.Parse(returnValue.ToString());
			return school_ClassSetInfo;

        }

        /// <summary>
        /// SqlServer 更新 SqlServer 系统班级设置 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="school_ClassSetInfo">SqlServer 系统班级设置 School_ClassSetInfo实体。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateSchool_ClassSetInfo(School_ClassSetInfo school_ClassSetInfo)
        {
            // Seven values are sent, remark included, so the row matched by @id takes every field
            // from the entity; School must be non-null for its Id to be read.
            string commandName = "UpdateSchool_ClassSetInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",school_ClassSetInfo.Id),
                    new SqlParameter("@className",school_ClassSetInfo.ClassName),
                    new SqlParameter("@lengthOfSchooling",school_ClassSetInfo.LengthOfSchooling),
                    new SqlParameter("@jobWay",school_ClassSetInfo.JobWay),
                    new SqlParameter("@admissionPlain",school_ClassSetInfo.AdmissionPlain),
                    new SqlParameter("@school",school_ClassSetInfo.School.Id),
                    new SqlParameter("@remark",school_ClassSetInfo.Remark)
			};
			// The integer is returned as the affected row count given in the summary, so 0 means
			// no row matched @id.
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;

        }

        /// <summary>
        /// SqlServer 更新 SqlServer 系统班级设置 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="id">系统班级设置id。</param>
        /// <param name="className">SqlServer 系统班级名称。</param>
        /// <param name="lengthOfSchooling">SqlServer 系统学制。</param>
        /// <param name="jobWay">SqlServer 系统职业方向。</param>
        /// <param name="admissionPlain">SqlServer 系统入学要求。</param>
        /// <param name="school">SqlServer 系统学校机构。</param>
        /// <param name="remark">SqlServer 系统备注。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateSchool_ClassSetInfo(int id, string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark)
        {
            // This runs the same command as the entity overload, but the caller supplies the
            // school as an id, so no branch lookup is needed.
            string commandName = "UpdateSchool_ClassSetInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id),
                    new SqlParameter("@className",className),
                    new SqlParameter("@lengthOfSchooling",lengthOfSchooling),
                    new SqlParameter("@jobWay",jobWay),
                    new SqlParameter("@admissionPlain",admissionPlain),
                    new SqlParameter("@school",school),
                    new SqlParameter("@remark",remark)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;


        }
        /// <summary>
        /// SqlServer 根据 id 删除 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="id">系统班级设置id。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteSchool_ClassSetInfoById(int id)
        {
            // Deletes by the record's own id, whereas the next method deletes by school.
            string commandName ="DeleteSchool_ClassSetInfoById";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;
        }
        /// <summary>
        /// SqlServer 根据 school 删除 School_ClassSetInfo 记录。
        /// </summary>
        /// <param name="school">SqlServer 系统学校机构。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteSchool_ClassSetInfoBySchoolBranchInfo(int school)
        {
            // Filtering on the school column can remove several classes of one school branch in a
            // single call, so the returned count may be greater than 1.
            string commandName ="DeleteSchool_ClassSetInfoBySchoolBranchInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@school",school)
			};
			int returnValue = DBHelper.ExecuteCommand(commandName, parameters);
			return returnValue;
        }

        /// <summary>
        /// SqlServer：根据 id 查询 SqlServer 系统班级设置 School_ClassSetInfo。
        /// </summary>
        /// <param name="id">系统班级设置id。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体。</returns>
        public School_ClassSetInfo GetSchool_ClassSetInfoById(int id)
        {
            string commandName = "GetSchool_ClassSetInfoById";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@id",id)
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// Zero rows gives null rather than an exception, so callers have to test the result
			// before using it.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
			    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
 			 	// Only row 0 is mapped; any extra rows in the table are not read.
 			 	DataRow row = dt.Rows[0];
                // The school column must hold an int for this unboxing cast, and the related
                // branch is loaded before the plain fields are copied.
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                // Each string cast, remark included, needs a non-null column value: a DBNull in
                // remark or any other text column throws InvalidCastException.
                school_ClassSetInfo.Remark =(string)row["remark"];
			    return school_ClassSetInfo;
			}

        }
        /// <summary>
        /// SqlServer：根据 school 查询 SqlServer 系统班级设置 School_ClassSetInfo。
        /// </summary>
        /// <param name="school">SqlServer 系统学校机构。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体列表。</returns>
		public IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySchoolBranchInfo(int school)
		{
            string commandName = "GetSchool_ClassSetInfoBySchoolBranchInfo";
			SqlParameter[] parameters =
			{
                    new SqlParameter("@school",school)
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// An empty table leaves the loop unrun, and an empty list is returned rather than
			// null.
			List<School_ClassSetInfo> school_ClassSetInfos = new List<School_ClassSetInfo>();
		    // The service is created once outside the loop and reused, yet each row still calls
		    // GetSchoolBranchInfoById, so a result of n rows costs n further lookups.
		    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			foreach (DataRow row in dt.Rows)
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                school_ClassSetInfo.Remark =(string)row["remark"];
			    school_ClassSetInfos.Add(school_ClassSetInfo);
			}
			return school_ClassSetInfos;
 
		}

        /// <summary>
        /// SqlServer：查询 SqlServer 系统班级设置 School_ClassSetInfo 列表。
        /// </summary>
		/// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体列表。</returns>
		public IList<School_ClassSetInfo> GetSchool_ClassSetInfos()
		{
		    string commandName = "GetSchool_ClassSetInfos";
			// No filter values are needed, so the parameter array is empty.
			SqlParameter[] parameters =
			{
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<School_ClassSetInfo> school_ClassSetInfos = new List<School_ClassSetInfo>();
		    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			foreach (DataRow row in dt.Rows)
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                school_ClassSetInfo.Remark =(string)row["remark"];
			    school_ClassSetInfos.Add(school_ClassSetInfo);
			}
			return school_ClassSetInfos;
 
        }
        /// <summary>
        /// SqlServer：查询 SqlServer 系统班级设置 School_ClassSetInfo 分页列表。
        /// </summary>
        /// <param name="pageIndex">页码。</param>
        /// <param name="pageSize">页容量。</param>
        /// <param name="count">总数量。</param>
		/// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体列表。</returns>
		public IList<School_ClassSetInfo> GetSchool_ClassSetInfoByPages(int pageIndex,int pageSize,out int count)
		{
		    string commandName = "GetSchool_ClassSetInfoByPages";
		    // @count is declared on its own so its Direction can be set to Output and its type
		    // fixed to Int32; it gets no value here because the command fills it.
		    SqlParameter parameter = new SqlParameter();
		    parameter.DbType = DbType.Int32;
		    parameter.ParameterName = "@count";
		    parameter.Direction = ParameterDirection.Output;
			// @count sits at index 2, and the count read after the loop depends on that position;
			// adding a parameter ahead of it would shift the index that read uses.
			SqlParameter[] parameters =
			{
                new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				parameter
			};
			// The output parameter only becomes readable after GetTable has executed the command.
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<School_ClassSetInfo> school_ClassSetInfos = new List<School_ClassSetInfo>();
		    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			foreach (DataRow row in dt.Rows)
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                school_ClassSetInfo.Remark =(string)row["remark"];
			    school_ClassSetInfos.Add(school_ClassSetInfo);
			}
            // parameters[2].Value is converted through its text: null throws
            // NullReferenceException, and DBNull.Value becomes an empty string that int.Parse
            // rejects with FormatException. A Value of 35 sets count to 35 whatever number of rows
            // this page holds, since count is not taken from the list.
            count = int.Parse(parameters[2].Value.ToString());
			return school_ClassSetInfos;
 
        }
        /// <summary>
        /// SqlServer 根据排序字段查询 SqlServer 系统班级设置 School_ClassSetInfo 列表。
        /// </summary>
        /// <param name="school_ClassSetInfoFields">排序字段，当多个字段排序时使用“_”间隔。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体列表。</returns>
        public IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySorted(School_ClassSetInfoFields school_ClassSetInfoFields)
		{

		    string commandName = "GetSchool_ClassSetInfoBySorted";
			// The field enum is turned into its member name by ToString, so the database receives
			// text rather than the numeric value.
			SqlParameter[] parameters =
			{
			    new SqlParameter("@orderField",school_ClassSetInfoFields.ToString())
            };
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<School_ClassSetInfo> school_ClassSetInfos = new List<School_ClassSetInfo>();
		    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			foreach (DataRow row in dt.Rows)
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                school_ClassSetInfo.Remark =(string)row["remark"];
			    school_ClassSetInfos.Add(school_ClassSetInfo);
			}
			return school_ClassSetInfos;
 
        }
        /// <summary>
        /// SqlServer 根据排序字段、排序方式查询 SqlServer 系统班级设置 School_ClassSetInfo 列表。
        /// </summary>
        /// <param name="school_ClassSetInfoFields">排序字段，当多个字段排序时使用“_”间隔。</param>
        /// <param name="sortOrderEnum">升序、降序。</param>
        /// <returns>SqlServer 系统班级设置 School_ClassSetInfo实体列表。</returns>
        public IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySortedAndOrder(School_ClassSetInfoFields school_ClassSetInfoFields, SortOrderEnum sortOrderEnum)
		{

		    string commandName = "GetSchool_ClassSetInfoBySortedAndOrder";
			// Sort direction is passed the same way, as the SortOrderEnum member's name under the
			// parameter @SortOrderEnum.
			SqlParameter[] parameters =
			{
			    new SqlParameter("@orderField",school_ClassSetInfoFields.ToString()),
			    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			// Rows are mapped exactly as in the unsorted reads, so the list keeps the order in
			// which the command returns them.
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<School_ClassSetInfo> school_ClassSetInfos = new List<School_ClassSetInfo>();
		    SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
			foreach (DataRow row in dt.Rows)
			{
				School_ClassSetInfo school_ClassSetInfo = new School_ClassSetInfo();
                school_ClassSetInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)row["school"]);
                school_ClassSetInfo.Id =(int)row["id"];
                school_ClassSetInfo.ClassName =(string)row["className"];
                school_ClassSetInfo.LengthOfSchooling =(string)row["lengthOfSchooling"];
                school_ClassSetInfo.JobWay =(string)row["jobWay"];
                school_ClassSetInfo.AdmissionPlain =(string)row["admissionPlain"];
                school_ClassSetInfo.Remark =(string)row["remark"];
			    school_ClassSetInfos.Add(school_ClassSetInfo);
			}
			return school_ClassSetInfos;
 
        }
    }
}
