/*
 * Reads and writes records holding an id, a title, a content text and a registration time, all
 * through named stored procedures. Each method builds a SqlParameter array, passes it with the
 * procedure name to DBHelper, and either returns the scalar or row count it gets back or copies
 * each returned DataRow into a Model.Beltefen_JtbzInfo. The class keeps no fields, so its methods
 * share no state and can be called in any order. The paged query also sends an output parameter
 * and reads the total count from it after the table has been fetched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 科室集团部长信息服务类
    /// </summary>
    public class Beltefen_JtbzInfoService : IBeltefen_JtbzInfoService
    {
        /// <summary>
        /// 增加一个科室集团部长对象实体
        /// </summary>
        /// <param name="beltefen_JtbzInfo">增加一个科室集团部长对象实体</param>
        /// <returns>增加一个科室集团部长对象实体</returns>
        public Beltefen_JtbzInfo AddBeltefen_JtbzInfo(Model.Beltefen_JtbzInfo beltefen_JtbzInfo)
        {
            // The insert procedure must yield the new row's id as its scalar result, because that
            // value becomes the entity's Id below.
            const string sqlProc_Name = "AddBeltefen_JtbzInfo";
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@title", beltefen_JtbzInfo.Title),
				new SqlParameter("@content", beltefen_JtbzInfo.Content),
				new SqlParameter("@registTime", beltefen_JtbzInfo.RegistTime)};
            // If the procedure yields no value, obj is null and ToString throws; a value that is
            // not integer text makes int.Parse throw FormatException. Either way the row may
            // already be inserted when the exception surfaces.
            Object obj = DBHelper.GetScalar(sqlProc_Name, parameterArray);
            // The caller's own object is given the new Id and returned, so the argument and the
            // return value are the same instance.
            beltefen_JtbzInfo.Id = int.Parse(obj.ToString());
            return beltefen_JtbzInfo;
        }

        /// <summary>
        /// 增加一个科室集团部长对象实体
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">登记时间</param>
        /// <returns>增加一个科室集团部长对象实体</returns>
        public Beltefen_JtbzInfo AddBeltefen_JtbzInfo(string title,
                string content,DateTime registTime)
        {
            // Same procedure and parameters as the entity overload, so both overloads insert
            // identical rows for identical values.
            const string sqlProc_Name = "AddBeltefen_JtbzInfo";
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@registTime", registTime)};
            // The model is filled from the arguments before the database call, but its Id is set
            // only once the scalar comes back.
            Model.Beltefen_JtbzInfo beltefen_JtbzInfo = new Beltefen_JtbzInfo();
            beltefen_JtbzInfo.Title = title;
            beltefen_JtbzInfo.Content = content;
            beltefen_JtbzInfo.RegistTime = registTime;
            Object obj = DBHelper.GetScalar(sqlProc_Name, parameterArray);
            beltefen_JtbzInfo.Id = int.Parse(obj.ToString());
            return beltefen_JtbzInfo;
        }

        /// <summary>
        /// 更新一个科室集团部长对象实体
        /// </summary>
        /// <param name="beltefen_JtbzInfo">更新一个科室集团部长对象实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateBeltefen_JtbzInfo(Model.Beltefen_JtbzInfo beltefen_JtbzInfo)
        {
            // The id picks the row to change, and title, content and registTime are all sent, so
            // every column is overwritten even if only one field changed.
            const string sqlProc_Name = "UpdateBeltefen_JtbzInfo";
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@id", beltefen_JtbzInfo.Id),
				new SqlParameter("@title", beltefen_JtbzInfo.Title),
				new SqlParameter("@content", beltefen_JtbzInfo.Content),
				new SqlParameter("@registTime", beltefen_JtbzInfo.RegistTime)};
            // Whatever DBHelper.ExecuteCommand returns is passed straight back to the caller
            // without any check.
            int result = DBHelper.ExecuteCommand(sqlProc_Name, parameterArray);
            return result;
        }
        /// <summary>
        /// 更新一个科室集团部长对象实体
        /// </summary>
        /// <param name="id">对象实体的id.</param>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">登记时间</param>
        /// <returns>受影响的行数</returns>
        public int UpdateBeltefen_JtbzInfo(int id,string title,
                string content,DateTime registTime)
        {
            // Same procedure as the entity overload; the caller supplies the id directly instead
            // of through a model object.
            const string sqlProc_Name = "UpdateBeltefen_JtbzInfo";
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@id", id),
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@registTime", registTime)};
            int result = DBHelper.ExecuteCommand(sqlProc_Name, parameterArray);
            return result;
        }

        /// <summary>
        /// 删除一个科室集团部长对象实体
        /// </summary>
        /// <param name="id">对象实体的id.</param>
        /// <returns>受影响的行数</returns>
        public int DeleteBeltefen_JtbzInfoById(int id)
        {
            // Only the id is sent; the procedure decides which rows that removes.
            const string sqlProc_Name = "DeleteBeltefen_JtbzInfoById";
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@id", id)};
            int result = DBHelper.ExecuteCommand(sqlProc_Name, parameterArray);
            return result;
        }


        /// <summary>
        /// 获取一个科室集团部长对象实体
        /// </summary>
        /// <param name="id">对象实体的id.</param>
        /// <returns>返回一个唯一的科室集团部长对象实体</returns>
        public Beltefen_JtbzInfo GetBeltefen_JtbzInfoById(int id)
        {
            const string sqlProc_Name = "GetBeltefen_JtbzInfoById";
            // A single id parameter is the only filter.
            SqlParameter[] parameterArray = new[] {  new SqlParameter("@id", id)};
            DataTable dtBeltefen_JtbzInfo = DBHelper.GetTable(sqlProc_Name, parameterArray);
            // An empty table yields null rather than an exception, so callers must test for null
            // before using the result.
            if (dtBeltefen_JtbzInfo.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Beltefen_JtbzInfo objBeltefen_JtbzInfo = new Model.Beltefen_JtbzInfo();
                // Only the first row is read; any further rows returned by the procedure are
                // ignored.
                DataRow dataRow = dtBeltefen_JtbzInfo.Rows[0];
                // Column names must match exactly, and the direct casts throw InvalidCastException
                // if a column holds DBNull or a different type, for example a null content value.
                objBeltefen_JtbzInfo.Id = (int)dataRow["id"];
                objBeltefen_JtbzInfo.Title = (string)dataRow["title"];
                objBeltefen_JtbzInfo.Content = (string)dataRow["content"];
                objBeltefen_JtbzInfo.RegistTime = (DateTime)dataRow["registTime"];
                return objBeltefen_JtbzInfo;
            }
        }

        /// <summary>
        /// 获取科室集团部长对象实体
        /// </summary>
        /// <returns>科室集团部长对象实体对象集合</returns>
        public IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfos()
        {
            const string sqlProc_Name = "GetBeltefen_JtbzInfos";
            // An empty parameter array is still passed, because DBHelper.GetTable takes one in
            // every call here.
            SqlParameter[] parameterArray = new SqlParameter[] { };
            DataTable dtBeltefen_JtbzInfo = DBHelper.GetTable(sqlProc_Name, parameterArray);
            // With no returned rows the loop never runs and an empty list, not null, is returned.
            List<Model.Beltefen_JtbzInfo> lst = new List<Beltefen_JtbzInfo>();
            foreach (DataRow dataRow in dtBeltefen_JtbzInfo.Rows)
            {
                Model.Beltefen_JtbzInfo objBeltefen_JtbzInfo = new Beltefen_JtbzInfo();
                objBeltefen_JtbzInfo.Id = (int)dataRow["id"];
                objBeltefen_JtbzInfo.Title = (string)dataRow["title"];
                objBeltefen_JtbzInfo.Content = (string)dataRow["content"];
                objBeltefen_JtbzInfo.RegistTime = (DateTime)dataRow["registTime"];
                lst.Add(objBeltefen_JtbzInfo);
            }
            return lst;
        }
        /// <summary>
        /// 获取科室集团部长对象实体
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">总记录</param>
        /// <returns>科室集团部长对象实体</returns>
        public IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoByPages(int pageIndex, int pageSize, out int count)
        {
            const string sqlProc_Name = "GetBeltefen_JtbzInfoByPages";
            // An output parameter has no value until the procedure has run, so it is built
            // separately here and kept in the array for reading afterwards.
            SqlParameter outPut = new SqlParameter();
            outPut.DbType = DbType.Int32;
            outPut.ParameterName = "@count";
            outPut.Direction = ParameterDirection.Output;
            // The output parameter sits at index 2, and the count is read back by that position,
            // so reordering or inserting parameters changes which value is parsed.
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@pageIndex", pageIndex),new SqlParameter("@pageSize", pageSize),
				outPut};
            // The returned table holds only the rows the procedure selects for pageIndex and
            // pageSize, while the total count arrives separately through the output parameter.
            DataTable dtBeltefen_JtbzInfo = DBHelper.GetTable(sqlProc_Name, parameterArray);
            List<Model.Beltefen_JtbzInfo> lst = new List<Beltefen_JtbzInfo>();
            foreach (DataRow dataRow in dtBeltefen_JtbzInfo.Rows)
            {
                Model.Beltefen_JtbzInfo objBeltefen_JtbzInfo = new Beltefen_JtbzInfo();
                objBeltefen_JtbzInfo.Id = (int)dataRow["id"];
                objBeltefen_JtbzInfo.Title = (string)dataRow["title"];
                objBeltefen_JtbzInfo.Content = (string)dataRow["content"];
                objBeltefen_JtbzInfo.RegistTime = (DateTime)dataRow["registTime"];
                lst.Add(objBeltefen_JtbzInfo);
            }
            // This read must come after GetTable, because only then has the procedure filled the
            // output value. A null or non-numeric value here makes ToString or int.Parse throw,
            // after the list has already been built.
            count = int.Parse(parameterArray[2].Value.ToString());
            return lst;
        }

        /// <summary>
        /// 得到排序的集团领导部长信息集合
        /// </summary>
        /// <returns>排序的科室集团部长对象实体对象集合</returns>
        public IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySorted(Beltefen_JtbzInfoFields beltefen_JtbzInfoFields)
        {
            const string sqlProc_Name = "GetBeltefen_JtbzInfoBySorted";
            SqlParameter[] parameterArray = new[] { 
				new SqlParameter("@orderField", beltefen_JtbzInfoFields.ToString())};
            DataTable dtBeltefen_JtbzInfo = DBHelper.GetTable(sqlProc_Name, parameterArray);
            List<Model.Beltefen_JtbzInfo> lst = new List<Beltefen_JtbzInfo>();
            foreach (DataRow dataRow in dtBeltefen_JtbzInfo.Rows)
            {
                Model.Beltefen_JtbzInfo objBeltefen_JtbzInfo = new Beltefen_JtbzInfo();
                objBeltefen_JtbzInfo.Id = (int)dataRow["id"];
                objBeltefen_JtbzInfo.Title = (string)dataRow["title"];
                objBeltefen_JtbzInfo.Content = (string)dataRow["content"];
                objBeltefen_JtbzInfo.RegistTime = (DateTime)dataRow["registTime"];
                lst.Add(objBeltefen_JtbzInfo);
            }
            return lst;
        }

        /// <summary>
        /// 取得排序的集团部长实体
        /// </summary>
        /// <returns>科室集团部长对象实体集合</returns>
        public IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySortedAndOrder(
            Beltefen_JtbzInfoFields beltefen_JtbzInfoFields, SortOrderEnum sortOrderEnum)
        {
            const string sqlProc_Name = "GetBeltefen_JtbzInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum member names, so the procedure
            // must accept exactly those texts.
            SqlParameter[] parameterArray = new[] {  
				new SqlParameter("@orderField", beltefen_JtbzInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            // The mapping below repeats the same column casts as the other list methods, so a
            // column change needs the same edit in each of them.
            DataTable dtBeltefen_JtbzInfo = DBHelper.GetTable(sqlProc_Name, parameterArray);
            List<Model.Beltefen_JtbzInfo> lst = new List<Beltefen_JtbzInfo>();
            foreach (DataRow dataRow in dtBeltefen_JtbzInfo.Rows)
            {
                Model.Beltefen_JtbzInfo objBeltefen_JtbzInfo = new Beltefen_JtbzInfo();
                objBeltefen_JtbzInfo.Id = (int)dataRow["id"];
                objBeltefen_JtbzInfo.Title = (string)dataRow["title"];
                objBeltefen_JtbzInfo.Content = (string)dataRow["content"];
                objBeltefen_JtbzInfo.RegistTime = (DateTime)dataRow["registTime"];
                lst.Add(objBeltefen_JtbzInfo);
            }
            return lst;
        }

    }
}
