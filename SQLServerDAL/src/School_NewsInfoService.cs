/*
 * Stores and loads school news items (title, content, applyTime and an owning school branch) by
 * handing DBHelper a command name and a SqlParameter array, then copying result columns onto new
 * School_NewsInfo objects. Inserts use GetScalar to get the new id, updates and deletes return
 * ExecuteCommand's count, and reads build objects from GetTable rows. Only the branch's Id is
 * written, but every read turns the school column into a full branch object through
 * SchoolBranchInfoService, one call per row. The class holds no state, so its methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;

namespace SQLServerDAL
{
    /// <summary>
    /// School_NewsInfoService操作类。
    /// </summary>
    public class School_NewsInfoService : IDAL.ISchool_NewsInfoService
    {
        
        /// <summary>
        /// 添加School_NewsInfo的方法。
        /// </summary>
        public School_NewsInfo AddSchool_NewsInfo(School_NewsInfo school_NewsInfo)
        {
            // Only School.Id goes to the command, so School must be set or reading .Id throws
            // NullReferenceException. ApplyTime is passed as given, without any conversion here.
            string strSql = "AddSchool_NewsInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@title",school_NewsInfo.Title),
		new SqlParameter("@content",school_NewsInfo.Content),
		new SqlParameter("@applyTime",school_NewsInfo.ApplyTime),
		new SqlParameter("@school",school_NewsInfo.School.Id)};
            object obj = DBHelper.GetScalar(strSql, parameters);
            // The new id comes from parsing the scalar's text, so a scalar of 15 sets Id to 15. It
            // is set on the caller's own object, which is then returned. A non-integer text makes
            // int.Parse throw.
            school_NewsInfo.Id = int.Parse(obj.ToString());
            return school_NewsInfo;
        }
        
        /// <summary>
        /// 添加School_NewsInfo的方法。
        /// </summary>
        public School_NewsInfo AddSchool_NewsInfo(string title,string content,DateTime applyTime,int school)
        {
            string strSql = "AddSchool_NewsInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@title",title),
		new SqlParameter("@content",content),
		new SqlParameter("@applyTime",applyTime),
		new SqlParameter("@school",school)};
            // The returned object is built here, and its branch is fetched before the insert. If
            // that lookup throws, the method stops before anything is written.
            School_NewsInfo school_NewsInfo = new School_NewsInfo();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
            school_NewsInfo.School=schoolBranchInfoService.GetSchoolBranchInfoById(school);
            school_NewsInfo.Title=title;
            school_NewsInfo.Content=content;
            school_NewsInfo.ApplyTime=applyTime;
            object obj = DBHelper.GetScalar(strSql, parameters);
            school_NewsInfo.Id = int.Parse(obj.ToString());
            return school_NewsInfo;
        }
        
        /// <summary>
        /// 要修改的School_NewsInfo对象。
        /// </summary>
        public int UpdateSchool_NewsInfo(School_NewsInfo school_NewsInfo)
        {
            string strSql = "UpdateSchool_NewsInfo";
            // All four columns are sent along with the id, without reading the stored row first. A
            // caller changing only the title must still pass the current content, applyTime and
            // school.
            SqlParameter[] parameters ={
		new SqlParameter("@id",school_NewsInfo.Id)	,
		new SqlParameter("@title",school_NewsInfo.Title),
		new SqlParameter("@content",school_NewsInfo.Content),
		new SqlParameter("@applyTime",school_NewsInfo.ApplyTime),
		new SqlParameter("@school",school_NewsInfo.School.Id)};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要修改的School_NewsInfo对象。
        /// </summary>
        public int UpdateSchool_NewsInfo(int id, string title,string content,DateTime applyTime,int school)
        {
            // This overload returns only the count, so unlike the scalar Add it needs no branch
            // lookup.
            string strSql = "UpdateSchool_NewsInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	,
		new SqlParameter("@title",title),
		new SqlParameter("@content",content),
		new SqlParameter("@applyTime",applyTime),
		new SqlParameter("@school",school)};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要删除的School_NewsInfo对象。
        /// </summary>
        public int DeleteSchool_NewsInfoById(int id)
        {
            string strSql = "DeleteSchool_NewsInfoById";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要删除的School_NewsInfo对象。
        /// </summary>
        public int DeleteSchool_NewsInfoBySchoolBranchInfo(int school)
        {
            // Matches on the branch id instead of a news id, so one call can delete several news
            // items. The command's count is returned unchanged.
            string strSql = "DeleteSchool_NewsInfoBySchoolBranchInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@school",school)	};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        /// <summary>
        /// 获得一个School_NewsInfo对象。
        /// </summary>
        public School_NewsInfo GetSchool_NewsInfoById(int id)
        {
            string strSql = "GetSchool_NewsInfoById";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	        };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // An unmatched id gives null instead of an exception. If more than one row is
            // returned, only the first is mapped.
            if (dt.Rows.Count == 0)
                return null;

            School_NewsInfo school_NewsInfo = new School_NewsInfo();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();
            DataRow dr = dt.Rows[0];
            // These casts unbox directly, so school and id must be Int32, title and content
            // strings, and applyTime a DateTime. A DBNull in any of them throws
            // InvalidCastException.
            school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
            school_NewsInfo.Id = (int)dr["id"];
            school_NewsInfo.Title = (string)dr["title"];
            school_NewsInfo.Content = (string)dr["content"];
            school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
            return school_NewsInfo;
        }
        
        /// <summary>
        /// 根据 SchoolBranchInfo 获得一系列School_NewsInfo对象。
        /// </summary>
        public IList<School_NewsInfo> GetSchool_NewsInfoBySchoolBranchInfo(int school)
        {
            string strSql = "GetSchool_NewsInfoBySchoolBranchInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@school",school)	        };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<School_NewsInfo> list = new List<School_NewsInfo>();
            // A single helper serves every row's branch lookup, so a result of 30 news rows makes
            // 30 branch calls through it.
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();

            // Zero rows give an empty list, not null.
            foreach (DataRow dr in dt.Rows)
            {
                School_NewsInfo school_NewsInfo = new School_NewsInfo();
                school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
                school_NewsInfo.Id = (int)dr["id"];
                school_NewsInfo.Title = (string)dr["title"];
                school_NewsInfo.Content = (string)dr["content"];
                school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                list.Add(school_NewsInfo);
            }
            return list;
        }
        
        /// <summary>
        /// 获得全部School_NewsInfo对象。
        /// </summary>
        public IList<School_NewsInfo> GetSchool_NewsInfos()
        {
            string strSql = "GetSchool_NewsInfos";
            // The command needs no inputs, so an empty array is passed.
            SqlParameter[] parameters ={};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<School_NewsInfo> list = new List<School_NewsInfo>();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                School_NewsInfo school_NewsInfo = new School_NewsInfo();
                school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
                school_NewsInfo.Id = (int)dr["id"];
                school_NewsInfo.Title = (string)dr["title"];
                school_NewsInfo.Content = (string)dr["content"];
                school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                list.Add(school_NewsInfo);
            }
            return list;

        }

        /// <summary>
        /// 分页获得School_NewsInfo对象。
        /// </summary>
        public IList<School_NewsInfo> GetSchool_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string strSql = "GetSchool_NewsInfoByPages";
            // The count parameter has no input value and is marked Output, so the command fills it
            // in when it runs.
            SqlParameter countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            // countParam has to remain third in this array, because its value is later read
            // through parameters[2].
            SqlParameter[] parameters =
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countParam
            };
            // How pageIndex and pageSize pick rows is left entirely to the command. This method
            // only converts the rows it returns.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<School_NewsInfo> list = new List<School_NewsInfo>();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                School_NewsInfo school_NewsInfo = new School_NewsInfo();
                school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
                school_NewsInfo.Id = (int)dr["id"];
                school_NewsInfo.Title = (string)dr["title"];
                school_NewsInfo.Content = (string)dr["content"];
                school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                list.Add(school_NewsInfo);
            }
            // The total is read only after GetTable returns and is parsed from its text. A stored
            // total of 120 therefore becomes count 120 even when this page holds only pageSize
            // rows.
            count = int.Parse(parameters[2].Value.ToString());
            return list;

        }
        /// <summary>
        /// 获得排序的School_NewsInfo对象。
        /// </summary>
        public IList<School_NewsInfo> GetSchool_NewsInfoBySorted(School_NewsInfoFields school_NewsInfoFields)
        {
            string strSql = "GetSchool_NewsInfoBySorted";
            // The field is sent as the enum member's name, so a member named X arrives as "X".
            // Renaming a member changes the value the command sees.
            SqlParameter[] parameters ={
            new SqlParameter("@orderField",school_NewsInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<School_NewsInfo> list = new List<School_NewsInfo>();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                School_NewsInfo school_NewsInfo = new School_NewsInfo();
                school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
                school_NewsInfo.Id = (int)dr["id"];
                school_NewsInfo.Title = (string)dr["title"];
                school_NewsInfo.Content = (string)dr["content"];
                school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                list.Add(school_NewsInfo);
            }
            return list;

        }

        /// <summary>
        /// 获得排序的School_NewsInfo对象。
        /// </summary>
        public IList<School_NewsInfo> GetSchool_NewsInfoBySortedAndOrder(School_NewsInfoFields school_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            string strSql = "GetSchool_NewsInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum names. The direction parameter
            // keeps the name @SortOrderEnum, which must match the command's parameter exactly.
            SqlParameter[] parameters ={
            new SqlParameter("@orderField",school_NewsInfoFields.ToString()),
            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<School_NewsInfo> list = new List<School_NewsInfo>();
            SchoolBranchInfoService schoolBranchInfoService = new SchoolBranchInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                School_NewsInfo school_NewsInfo = new School_NewsInfo();
                school_NewsInfo.School = schoolBranchInfoService.GetSchoolBranchInfoById((int)dr["school"]);
                school_NewsInfo.Id = (int)dr["id"];
                school_NewsInfo.Title = (string)dr["title"];
                school_NewsInfo.Content = (string)dr["content"];
                school_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                list.Add(school_NewsInfo);
            }
            return list;
        }
  }
}
