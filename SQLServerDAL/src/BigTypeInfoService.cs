/*
 * Maps rows about big types to BigTypeInfo objects by handing DBHelper a command name and a
 * SqlParameter array, then converting what comes back. Inserts read a scalar as the new id,
 * updates and deletes return DBHelper.ExecuteCommand's value unchanged, and reads turn each
 * DataRow's "Type", "id" and "bigTypeName" columns into a BigTypeInfo. Each read resolves the Type
 * column with a separate TypeInfoService.GetTypeInfoById call per row. The class has no fields, so
 * each call builds its own parameters and helper objects.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 完成大类信息增删查改接口的实现
    /// </summary>
    public class BigTypeInfoService : IBigTypeInfoService
    {
        #region 完成接口IBigTypeInfoService中所有方法的实现

        /// <summary>
        /// 增加大类
        /// </summary>
        /// <param name="bigTypeInfo">BigTypeInfo对象</param>
        /// <returns>BigTypeInfo对象</returns>
        public BigTypeInfo AddBigTypeInfo(BigTypeInfo bigTypeInfo)
        {
            string sqlStr = "AddBigTypeInfo";
            // bigTypeInfo.Type.Id is read while this array is built, so a null Type throws
            // NullReferenceException before the database is reached.
            SqlParameter[] paras = 
            { 
                new SqlParameter("@Type",bigTypeInfo.Type.Id),
                new SqlParameter("@bigTypeName",bigTypeInfo.BigTypeName)
            };
            // The scalar is taken as the new row's id; a null result makes ToString throw, and
            // non-integer text makes int.Parse throw FormatException.
            var result = DBHelper.GetScalar(sqlStr, paras);
            bigTypeInfo.Id = int.Parse(result.ToString());
            // The caller's own object is returned, now carrying the new Id, not a fresh copy.
            return bigTypeInfo;
        }

        /// <summary>
        /// 增加大类
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="bigTypeName">类型名称</param>
        /// <returns>BigTypeInfo对象</returns>
        public BigTypeInfo AddBigTypeInfo(int type, string bigTypeName)
        {
            string sqlStr = "AddBigTypeInfo";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@Type",type),
                new SqlParameter("@bigTypeName",bigTypeName)
            };
            BigTypeInfo bigTypeInfo = new BigTypeInfo();
            // The type lookup runs before the insert at GetScalar, so an exception thrown here
            // means nothing is inserted.
            TypeInfoService tp = new TypeInfoService();
            bigTypeInfo.Type = tp.GetTypeInfoById(type);
            bigTypeInfo.BigTypeName = bigTypeName;
            var result = DBHelper.GetScalar(sqlStr, paras);
            // If this parse fails, the row may already be stored while the caller receives an
            // exception instead of the object.
            bigTypeInfo.Id = int.Parse(result.ToString());
            return bigTypeInfo;
        }

        /// <summary>
        /// 更新大类
        /// </summary>
        /// <param name="bigTypeInfo">BigTypeInfo对象</param>
        /// <returns>更新影响的行数</returns>
        public int UpdateBigTypeInfo(BigTypeInfo bigTypeInfo)
        {
            // Type.Id is read while the parameters are built, so a null Type throws before any
            // command runs.
            string sqlStr = "UpdateBigTypeInfo";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@id",bigTypeInfo.Id),
                new SqlParameter("@Type",bigTypeInfo.Type.Id),
                new SqlParameter("@bigTypeName",bigTypeInfo.BigTypeName)
            };
            int result = DBHelper.ExecuteCommand(sqlStr, paras);
            return result;
        }

        /// <summary>
        /// 更新大类
        /// </summary>
        /// <param name="id">大类ID</param>
        /// <param name="type">类型</param>
        /// <param name="bigTypeName">大类名称</param>
        /// <returns>更新影响的行数</returns>
        public int UpdateBigTypeInfo(int id, int type, string bigTypeName)
        {
            // This overload sends the same parameters without needing a loaded TypeInfo object,
            // only its integer id.
            string sqlStr = "UpdateBigTypeInfo";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@id",id),
                new SqlParameter("@Type",type),
                new SqlParameter("@bigTypeName",bigTypeName)
            };
            int result = DBHelper.ExecuteCommand(sqlStr, paras);
            return result;
        }

        /// <summary>
        /// 删除大类
        /// </summary>
        /// <param name="id">大类ID</param>
        /// <returns>删除影响的行数</returns>
        public int DeleteBigTypeInfoById(int id)
        {
            string sqlStr = "DeleteBigTypeInfoById";

            SqlParameter[] paras = 
            { 
                new SqlParameter("@id",id)
            };
            // A zero result can mean no row had this id; nothing here treats that as an error.
            int result = DBHelper.ExecuteCommand(sqlStr, paras);
            return result;
        }

        /// <summary>
        /// 根据类型删除大类
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>删除影响的行数</returns>
        public int DeleteBigTypeInfoByTypeInfo(int type)
        {
            string sqlStr = "DeleteBigTypeInfoByTypeInfo";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@Type",type),
            };
            // Every big type whose Type matches is targeted, so the returned count can be greater
            // than one.
            int result = DBHelper.ExecuteCommand(sqlStr, paras);
            return result;
        }

        /// <summary>
        /// 根据大类ID获得大类
        /// </summary>
        /// <param name="id">大类ID</param>
        /// <returns>BigTypeInfo对象</returns>
        public BigTypeInfo GetBigTypeInfoById(int id)
        {
            string sqlStr = "GetBigTypeInfoById";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@id",id)
            };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            // An empty result gives null rather than an exception, so callers must check for null
            // before using the object.
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                var bigTypeInfo = new BigTypeInfo();
                TypeInfoService typeInfoService = new TypeInfoService();
                // Only the first row is read; any further rows the command returns are ignored.
                var dataRow = dataTable.Rows[0];
                // The (int) cast unboxes, so the column must hold exactly an Int32; DBNull or
                // another numeric type throws InvalidCastException.
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                // A DBNull name throws InvalidCastException on this cast rather than giving a null
                // string.
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                return bigTypeInfo;
            }
        }

        /// <summary>
        /// 根据类型获得大类集合
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>BigTypeInfo对象集合</returns>
        public IList<BigTypeInfo> GetBigTypeInfoByTypeInfo(int type)
        {
            string sqlStr = "GetBigTypeInfoByTypeInfo";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@Type",type)
            };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            var bigTypeInfos = new List<BigTypeInfo>();
            // One service instance serves the whole loop, but lookups still happen per row: 50
            // rows cost one table query plus 50 type lookups.
            TypeInfoService typeInfoService = new TypeInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                var bigTypeInfo = new BigTypeInfo();
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                bigTypeInfos.Add(bigTypeInfo);
            }
            // No matching rows gives an empty list, never null.
            return bigTypeInfos;
        }

        /// <summary>
        ///  获得所有大类
        /// </summary>
        /// <returns>BigTypeInfo对象集合</returns>
        public IList<BigTypeInfo> GetBigTypeInfos()
        {
            string sqlStr = "GetBigTypeInfos";
            // The command takes no parameters, so an empty array is passed.
            var paras = new SqlParameter[] { };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            var bigTypeInfos = new List<BigTypeInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                var bigTypeInfo = new BigTypeInfo();
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                bigTypeInfos.Add(bigTypeInfo);
            }
            return bigTypeInfos;
        }

        /// <summary>
        /// 根据页索引和页大小获得大类集合
        /// </summary>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="count">记录总数量</param>
        /// <returns>BigTypeInfo对象集合</returns>
        public IList<BigTypeInfo> GetBigTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlStr = "GetBigTypeInfoByPages";
            // Declared as an output so the command can write the total record count back into this
            // parameter object.
            var outputParam = new SqlParameter()
            {
                DbType = DbType.Int32,
                ParameterName = "@count",
                Direction = ParameterDirection.Output
            };
            // The output parameter is placed third, which is why paras[2] is read after the query.
            var paras = new[] { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), outputParam };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            var bigTypeInfos = new List<BigTypeInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                var bigTypeInfo = new BigTypeInfo();
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                bigTypeInfos.Add(bigTypeInfo);
            }
            // This reads the value only after GetTable returns, and assumes DBHelper ran the
            // command with these same parameter objects. If nothing was written back, Value is
            // null or DBNull, and the line throws.
            count = int.Parse(paras[2].Value.ToString());
            return bigTypeInfos;
        }

        /// <summary>
        /// 根据排序字段获得大类集合
        /// </summary>
        /// <param name="bigTypeInfoFields">BigTypeInfoFields排序字段枚举</param>
        /// <returns>BigTypeInfo对象集合</returns>
        public IList<BigTypeInfo> GetBigTypeInfoBySorted(BigTypeInfoFields bigTypeInfoFields)
        {
            string sqlStr = "GetBigTypeInfoBySorted";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@orderField",bigTypeInfoFields.ToString())
            };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            var bigTypeInfos = new List<BigTypeInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                var bigTypeInfo = new BigTypeInfo();
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                bigTypeInfos.Add(bigTypeInfo);
            }
            return bigTypeInfos;
        }

        /// <summary>
        ///  根据排序字段和排序方法获得大类集合
        /// </summary>
        /// <param name="bigTypeInfoFields">BigTypeInfoFields排序字段枚举</param>
        /// <param name="sortOrderEnum">SortOrderEnum排序方法枚举</param>
        /// <returns>BigTypeInfo对象集合</returns>
        public IList<BigTypeInfo> GetBigTypeInfoBySortedAndOrder(BigTypeInfoFields bigTypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sqlStr = "GetBigTypeInfoBySortedAndOrder";
            SqlParameter[] paras = 
            { 
                new SqlParameter("@orderField",bigTypeInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            var dataTable = DBHelper.GetTable(sqlStr, paras);
            var bigTypeInfos = new List<BigTypeInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                var bigTypeInfo = new BigTypeInfo();
                bigTypeInfo.Type = typeInfoService.GetTypeInfoById((int)dataRow["Type"]);
                bigTypeInfo.Id = (int)dataRow["id"];
                bigTypeInfo.BigTypeName = (string)dataRow["bigTypeName"];
                bigTypeInfos.Add(bigTypeInfo);
            }
            // As with the other list reads, no rows gives an empty list, and any row with a DBNull
            // or wrongly typed column aborts the whole call.
            return bigTypeInfos;
        }

        #endregion
    }
}
