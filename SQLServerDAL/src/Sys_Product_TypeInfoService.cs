/*
 * Stores and loads Sys_Product_TypeInfo objects by passing a routine name and a SqlParameter array
 * to DBHelper. Adding runs GetScalar and writes the parsed result into Id. Changing and deleting
 * return the integer from ExecuteCommand. Every read runs GetTable and copies the id and typeName
 * columns of each row into a new Sys_Product_TypeInfo. Without fields, the class keeps no state
 * between calls, and its overloads differ only in whether the values come from an entity or from
 * loose arguments.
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
	/// Sys_Product_TypeInfoService 接口实现
	/// </summary>
	public class Sys_Product_TypeInfoService:ISys_Product_TypeInfoService
    {
        #region ISys_Product_TypeInfoService 成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="sys_Product_TypeInfo">对象实体</param>
        /// <returns>对象实体</returns>
        public Sys_Product_TypeInfo AddSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo)
        {
            string spName = "AddSys_Product_TypeInfo";
            SqlParameter[] parms ={
				new SqlParameter("@typeName",sys_Product_TypeInfo.TypeName)
			};
            // The scalar carries the generated key. Its text must be an integer, or int.Parse
            // throws a FormatException, and a null scalar fails earlier at ToString.
            object obj = DBHelper.GetScalar(spName, parms);
            // The argument object itself receives the new Id and is returned, so no copy is made.
            sys_Product_TypeInfo.Id = int.Parse(obj.ToString());
            return sys_Product_TypeInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="typeName">typeName</param>
        /// <returns>对象实体</returns>
        public Sys_Product_TypeInfo AddSys_Product_TypeInfo(string typeName)
        {
            string spName = "AddSys_Product_TypeInfo";
            SqlParameter[] parms ={
				new SqlParameter("@typeName",typeName)
			};
            // A new entity is created here because the caller supplied only the name. TypeName is
            // set before the insert, but Id is filled only after it.
            Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();

            sys_Product_TypeInfo.TypeName = typeName;
            object obj = DBHelper.GetScalar(spName, parms);
            sys_Product_TypeInfo.Id = int.Parse(obj.ToString());
            return sys_Product_TypeInfo;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="sys_Product_TypeInfo">对象实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo)
        {
            string spName = "UpdateSys_Product_TypeInfo";
            // The entity's Id picks the row and its TypeName is the value sent for it. An Id left
            // at 0 is sent as 0.
            SqlParameter[] parms ={
				new SqlParameter("@id",sys_Product_TypeInfo.Id),
				new SqlParameter("@typeName",sys_Product_TypeInfo.TypeName)
			};
            // The result of ExecuteCommand is returned as is, documented as the number of affected
            // rows.
            return DBHelper.ExecuteCommand(spName, parms);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="typeName">typeName</param>
        /// <returns>影响行数</returns>
        public int UpdateSys_Product_TypeInfo(int id, string typeName)
        {
            string spName = "UpdateSys_Product_TypeInfo";
            SqlParameter[] parms ={
				new SqlParameter("@id",id),
				new SqlParameter("@typeName",typeName)
			};
            return DBHelper.ExecuteCommand(spName, parms);
        }

        /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>影响行数</returns>
        public int DeleteSys_Product_TypeInfoById(int id)
        {
            string spName = "DeleteSys_Product_TypeInfoById";
            SqlParameter[] parms ={
				new SqlParameter("@id",id)
			};
            // Deleting an id that does not exist reaches this return without an exception. Callers
            // learn the outcome only from the integer.
            return DBHelper.ExecuteCommand(spName, parms);
        }


        /// <summary>
        /// 查询Sys_Product_TypeInfo表通过Id主键查询
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Sys_Product_TypeInfo</returns>
        public Sys_Product_TypeInfo GetSys_Product_TypeInfoById(int id)
        {
            string spName = "GetSys_Product_TypeInfoById";
            SqlParameter[] parms ={
				new SqlParameter("@id",id)
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            // Zero rows yields null, not an empty object, and callers must handle that.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();
                // Only row 0 is mapped, and extra rows with the same id are dropped.
                DataRow dr = dt.Rows[0];

                // The casts assume an int id and a string typeName. A NULL typeName is DBNull, and
                // casting it to string throws InvalidCastException.
                sys_Product_TypeInfo.Id = (int)dr["id"];
                sys_Product_TypeInfo.TypeName = (string)dr["typeName"];

                return sys_Product_TypeInfo;
            }
        }


        /// <summary>
        /// 获取所有Sys_Product_TypeInfo记录(不推荐使用,当表记录过多时将影响查询速度)
        /// </summary>
        /// <returns>IList《Sys_Product_TypeInfo》</returns>
        public IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfos()
        {
            string spName = "GetSys_Product_TypeInfos";
            // No parameters are needed, so an empty array stands in place of the list.
            SqlParameter[] parms = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(spName, parms);
            // The list starts empty and stays empty when the table has no rows, so callers never
            // receive null.
            List<Sys_Product_TypeInfo> list = new List<Sys_Product_TypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();

                sys_Product_TypeInfo.Id = (int)dr["id"];
                sys_Product_TypeInfo.TypeName = (string)dr["typeName"];

                list.Add(sys_Product_TypeInfo);
            }
            return list;
        }


        /// <summary>
        /// 获取Sys_Product_TypeInfo表数据
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">总记录数（out参数）</param>
        /// <returns>IList《Sys_Product_TypeInfo》</returns>
        public IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string spName = "GetSys_Product_TypeInfoByPages";

            // The output parameter is set up separately, typed Int32, because its value is written
            // by the routine, not by this code.
            SqlParameter par = new SqlParameter();
            par.DbType = DbType.Int32;
            par.ParameterName = "@count";
            par.Direction = ParameterDirection.Output;
            // Array order matters: the output parameter sits third, and the count is later fetched
            // through parms[2].
            SqlParameter[] parms ={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				par
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_Product_TypeInfo> list = new List<Sys_Product_TypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();

                sys_Product_TypeInfo.Id = (int)dr["id"];
                sys_Product_TypeInfo.TypeName = (string)dr["typeName"];

                list.Add(sys_Product_TypeInfo);
            }
            // This read happens after GetTable has returned. If @count comes back null or DBNull,
            // the parse throws. The value is the documented total record count, independent of
            // pageSize.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 获取Sys_Product_TypeInfo所有记录根据字段排序
        /// </summary>
        /// <param name="sys_Product_TypeInfoFields">Sys_Product_TypeInfoFields</param>
        /// <returns>IList《Sys_Product_TypeInfo》</returns>
        public IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySorted(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields)
        {
            string spName = "GetSys_Product_TypeInfoBySorted";
            // ToString sends the enum member's name, not its number, so the routine must recognise
            // the names used in Sys_Product_TypeInfoFields.
            SqlParameter[] parms ={
				new SqlParameter("@orderField",sys_Product_TypeInfoFields.ToString())
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_Product_TypeInfo> list = new List<Sys_Product_TypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();

                sys_Product_TypeInfo.Id = (int)dr["id"];
                sys_Product_TypeInfo.TypeName = (string)dr["typeName"];

                list.Add(sys_Product_TypeInfo);
            }
            return list;
        }


        /// <summary>
        /// 获取Sys_Product_TypeInfo所有记录根据字段和排序方式排序
        /// </summary>
        /// <param name="sys_Product_TypeInfoFields">Sys_Product_TypeInfoFields</param>
        /// <param name="sortOrderEnum">SortOrderEnum</param>
        /// <returns>IList《Sys_Product_TypeInfo》</returns>
        public IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySortedAndOrder(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string spName = "GetSys_Product_TypeInfoBySortedAndOrder";
            // The sort direction is sent by enum name as well, in @SortOrderEnum, alongside the
            // field name in @orderField.
            SqlParameter[] parms ={
				new SqlParameter("@orderField",sys_Product_TypeInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(spName, parms);
            List<Sys_Product_TypeInfo> list = new List<Sys_Product_TypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Sys_Product_TypeInfo sys_Product_TypeInfo = new Sys_Product_TypeInfo();

                sys_Product_TypeInfo.Id = (int)dr["id"];
                sys_Product_TypeInfo.TypeName = (string)dr["typeName"];

                list.Add(sys_Product_TypeInfo);
            }
            return list;
        }


        #endregion

    }
}
