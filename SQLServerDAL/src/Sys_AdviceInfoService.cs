/*
 * Maps Sys_AdviceInfo objects to and from the database by handing a routine name and a
 * SqlParameter array to DBHelper for each operation. Inserts call GetScalar and parse the returned
 * value into the object's Id. Updates and deletes return the integer from ExecuteCommand. Reads
 * call GetTable and copy the id, adviceContent and adviceTime columns of each DataRow into a new
 * Sys_AdviceInfo. The class has no fields, so its calls share no state and need no order. Each
 * pair of overloads sends the same parameter names to the same routine, one built from an entity
 * and one from separate values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// Sys_AdviceInfoService 接口实现
	/// </summary>
	public class Sys_AdviceInfoService:ISys_AdviceInfoService
    {
        #region ISys_AdviceInfoService 成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="sys_AdviceInfo">对象实体</param>
        /// <returns>对象实体</returns>
        public Sys_AdviceInfo AddSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo)
        {
            string spName = "AddSys_AdviceInfo";
            SqlParameter[] parms ={
				new SqlParameter("@adviceContent",sys_AdviceInfo.AdviceContent),
				new SqlParameter("@adviceTime",sys_AdviceInfo.AdviceTime)
			};
            // The new row's key comes back as a single scalar whose text must parse as an int: a
            // null result makes obj.ToString() throw, and non-numeric text makes int.Parse throw a
            // FormatException.
            object obj = DBHelper.GetScalar(spName, parms);
            // The passed-in instance is changed and returned, so the caller's object and the
            // return value are the same reference, now carrying the new Id.
            sys_AdviceInfo.Id = int.Parse(obj.ToString());
            return sys_AdviceInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="adviceContent">adviceContent</param>
        /// <param name="adviceTime">adviceTime</param>
        /// <returns>对象实体</returns>
        public Sys_AdviceInfo AddSys_AdviceInfo(string adviceContent, DateTime adviceTime)
        {
            string spName = "AddSys_AdviceInfo";
            SqlParameter[] parms ={
				new SqlParameter("@adviceContent",adviceContent),
				new SqlParameter("@adviceTime",adviceTime)
			};
            // Unlike the entity overload, this one builds a fresh object from the arguments. Its
            // Id is set only after GetScalar returns, so a failed insert leaves no half-filled
            // object with the caller.
            Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();

            sys_AdviceInfo.AdviceContent = adviceContent;
            sys_AdviceInfo.AdviceTime = adviceTime;
            object obj = DBHelper.GetScalar(spName, parms);
            sys_AdviceInfo.Id = int.Parse(obj.ToString());
            return sys_AdviceInfo;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="sys_AdviceInfo">对象实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo)
        {
            string spName = "UpdateSys_AdviceInfo";
            // All three properties are sent on every call, so a property the caller never set
            // still goes to the routine with whatever value it holds.
            SqlParameter[] parms ={
				new SqlParameter("@id",sys_AdviceInfo.Id),
				new SqlParameter("@adviceContent",sys_AdviceInfo.AdviceContent),
				new SqlParameter("@adviceTime",sys_AdviceInfo.AdviceTime)
			};
            // Returns the integer from ExecuteCommand without checking it. The documented meaning
            // is the affected-row count.
            return DBHelper.ExecuteCommand(spName, parms);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="adviceContent">adviceContent</param>
        /// <param name="adviceTime">adviceTime</param>
        /// <returns>影响行数</returns>
        public int UpdateSys_AdviceInfo(int id, string adviceContent, DateTime adviceTime)
        {
            string spName = "UpdateSys_AdviceInfo";
            SqlParameter[] parms ={
				new SqlParameter("@id",id),
				new SqlParameter("@adviceContent",adviceContent),
				new SqlParameter("@adviceTime",adviceTime)
			};
            return DBHelper.ExecuteCommand(spName, parms);
        }

        /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>影响行数</returns>
        public int DeleteSys_AdviceInfoById(int id)
        {
            string spName = "DeleteSys_AdviceInfoById";
            SqlParameter[] parms ={
				new SqlParameter("@id",id)
			};
            // The integer from ExecuteCommand is passed straight back. An id that matches nothing
            // does not throw here.
            return DBHelper.ExecuteCommand(spName, parms);
        }


        /// <summary>
        /// 查询Sys_AdviceInfo表通过Id主键查询
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Sys_AdviceInfo</returns>
        public Sys_AdviceInfo GetSys_AdviceInfoById(int id)
        {
            string spName = "GetSys_AdviceInfoById";
            SqlParameter[] parms ={
				new SqlParameter("@id",id)
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            // An empty table stands for "no such id". The method returns null instead of throwing,
            // so callers must null-check the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();
                // Only the first row is read, and any further rows returned for the same id are
                // ignored.
                DataRow dr = dt.Rows[0];

                // The explicit casts require the columns to hold int, string and DateTime. A
                // DBNull in any of them, such as a NULL adviceContent, throws
                // InvalidCastException, and a misspelled column name throws ArgumentException.
                sys_AdviceInfo.Id = (int)dr["id"];
                sys_AdviceInfo.AdviceContent = (string)dr["adviceContent"];
                sys_AdviceInfo.AdviceTime = (DateTime)dr["adviceTime"];

                return sys_AdviceInfo;
            }
        }


        /// <summary>
        /// 获取所有Sys_AdviceInfo记录(不推荐使用,当表记录过多时将影响查询速度)
        /// </summary>
        /// <returns>IList《Sys_AdviceInfo》</returns>
        public IList<Sys_AdviceInfo> GetSys_AdviceInfos()
        {
            string spName = "GetSys_AdviceInfos";
            // An empty array is passed because this routine takes no parameters.
            SqlParameter[] parms = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(spName, parms);
            // When the table has no rows the loop is skipped, and an empty list, never null, is
            // returned.
            List<Sys_AdviceInfo> list = new List<Sys_AdviceInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();

                sys_AdviceInfo.Id = (int)dr["id"];
                sys_AdviceInfo.AdviceContent = (string)dr["adviceContent"];
                sys_AdviceInfo.AdviceTime = (DateTime)dr["adviceTime"];

                list.Add(sys_AdviceInfo);
            }
            return list;
        }


        /// <summary>
        /// 获取Sys_AdviceInfo表数据
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">总记录数（out参数）</param>
        /// <returns>IList《Sys_AdviceInfo》</returns>
        public IList<Sys_AdviceInfo> GetSys_AdviceInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string spName = "GetSys_AdviceInfoByPages";

            // @count is built on its own as an Int32 output parameter, so the routine can report
            // the total row count next to the page of rows.
            SqlParameter par = new SqlParameter();
            par.DbType = DbType.Int32;
            par.ParameterName = "@count";
            par.Direction = ParameterDirection.Output;
            // The output parameter must stay at index 2, because the total is read back through
            // parms[2] after the call.
            SqlParameter[] parms ={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				par
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_AdviceInfo> list = new List<Sys_AdviceInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();

                sys_AdviceInfo.Id = (int)dr["id"];
                sys_AdviceInfo.AdviceContent = (string)dr["adviceContent"];
                sys_AdviceInfo.AdviceTime = (DateTime)dr["adviceTime"];

                list.Add(sys_AdviceInfo);
            }
            // The total is read only after GetTable returns. A null Value makes ToString throw,
            // and a DBNull Value gives empty text that int.Parse rejects. count is the documented
            // total, not the page length: with 25 records and pageSize 10, count is 25 while the
            // list holds one page.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 获取Sys_AdviceInfo所有记录根据字段排序
        /// </summary>
        /// <param name="sys_AdviceInfoFields">Sys_AdviceInfoFields</param>
        /// <returns>IList《Sys_AdviceInfo》</returns>
        public IList<Sys_AdviceInfo> GetSys_AdviceInfoBySorted(Sys_AdviceInfoFields sys_AdviceInfoFields)
        {
            string spName = "GetSys_AdviceInfoBySorted";
            // The enum is sent as text. ToString yields the member's name, so renaming a
            // Sys_AdviceInfoFields member changes what the routine receives. A numeric value
            // outside the enum arrives as its digits.
            SqlParameter[] parms ={
				new SqlParameter("@orderField",sys_AdviceInfoFields.ToString())
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_AdviceInfo> list = new List<Sys_AdviceInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();

                sys_AdviceInfo.Id = (int)dr["id"];
                sys_AdviceInfo.AdviceContent = (string)dr["adviceContent"];
                sys_AdviceInfo.AdviceTime = (DateTime)dr["adviceTime"];

                list.Add(sys_AdviceInfo);
            }
            return list;
        }


        /// <summary>
        /// 获取Sys_AdviceInfo所有记录根据字段和排序方式排序
        /// </summary>
        /// <param name="sys_AdviceInfoFields">Sys_AdviceInfoFields</param>
        /// <param name="sortOrderEnum">SortOrderEnum</param>
        /// <returns>IList《Sys_AdviceInfo》</returns>
        public IList<Sys_AdviceInfo> GetSys_AdviceInfoBySortedAndOrder(Sys_AdviceInfoFields sys_AdviceInfoFields, SortOrderEnum sortOrderEnum)
        {
            string spName = "GetSys_AdviceInfoBySortedAndOrder";
            // Both enums are passed by name in the same way, and the sort direction goes in
            // @SortOrderEnum.
            SqlParameter[] parms ={
				new SqlParameter("@orderField",sys_AdviceInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_AdviceInfo> list = new List<Sys_AdviceInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_AdviceInfo sys_AdviceInfo = new Sys_AdviceInfo();

                sys_AdviceInfo.Id = (int)dr["id"];
                sys_AdviceInfo.AdviceContent = (string)dr["adviceContent"];
                sys_AdviceInfo.AdviceTime = (DateTime)dr["adviceTime"];

                list.Add(sys_AdviceInfo);
            }
            return list;
        }


        #endregion

    }
}
