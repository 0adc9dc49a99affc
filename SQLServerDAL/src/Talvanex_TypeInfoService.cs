/*
 * Reads and writes the type table behind Talvanex_TypeInfo models through named stored procedures
 * run by DBHelper, with each call building its own SqlParameter array. Inserts use GetScalar to
 * read back the new id, while updates and deletes return ExecuteCommand's int unchanged. Reads use
 * GetTable and copy each row's id and TalvanexType into a new model. There is no linked object to
 * load, so every read is a single query, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 表Cfcm_TypeInfo服务类
    /// </summary>
    public class Talvanex_TypeInfoService : ITalvanex_TypeInfoService
    {
        #region ITalvanex_TypeInfoService 成员

        /// <summary>
        /// 添加Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="talvanex_TypeInfo">Model.Talvanex_TypeInfo实例</param>
        /// <returns>Model.Talvanex_TypeInfo实例</returns>
        public Talvanex_TypeInfo AddTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo)
        {
            //构造SqlCommand
            string safeSql="AddTalvanex_TypeInfo";
            // The parameter uses the TalvanexType spelling, the same as the column the Get methods
            // read back.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@TalvanexType",talvanex_TypeInfo.TalvanexType)
                                                };
            //执行
            object obj = DBHelper.GetScalar(safeSql, pamras);
            // The new id is set on the caller's instance, which is returned as-is. A null scalar
            // result would make ToString throw first.
            talvanex_TypeInfo.Id = int.Parse(obj.ToString());
            return talvanex_TypeInfo;
        }

        /// <summary>
        /// 添加Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="talvanexType">string TalvanexType字段</param>
        /// <returns>Model.Talvanex_TypeInfo实例</returns>
        public Talvanex_TypeInfo AddTalvanex_TypeInfo(string talvanexType)
        {
            //构造SqlCommand
            string safeSql="AddTalvanex_TypeInfo";
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@TalvanexType",talvanexType)
                                                };
            // The model is built from the argument, and only Id is later taken from the database.
            Talvanex_TypeInfo m = new Talvanex_TypeInfo();
            m.TalvanexType = talvanexType;
            //执行
            object obj = DBHelper.GetScalar(safeSql, pamras);
            // The scalar text must parse as an int, or int.Parse throws and no model is returned.
            m.Id = int.Parse(obj.ToString());
            return m;
        }

        /// <summary>
        /// 修改Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="talvanex_TypeInfo">Model.Talvanex_TypeInfo实例</param>
        /// <returns>是否修改成功</returns>
        public int UpdateTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo)
        {
            //构造SqlCommand
            string safeSql="UpdateTalvanex_TypeInfo";
            // @id selects the row, and TalvanexType is written as given.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@id",talvanex_TypeInfo.Id),
                new SqlParameter("@TalvanexType",talvanex_TypeInfo.TalvanexType)
                                                };
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }

        /// <summary>
        /// 修改Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="id">int id字段</param>
        /// <param name="talvanexType">string TalvanexType字段</param>
        /// <returns>是否修改成功</returns>
        public int UpdateTalvanex_TypeInfo(int id, string talvanexType)
        {
            //构造SqlCommand
            string safeSql="UpdateTalvanex_TypeInfo";
            // These are the same two parameters as the object overload, taken straight from the
            // arguments.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@id",id),
                new SqlParameter("@TalvanexType",talvanexType)
                                                };
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }

        /// <summary>
        /// 根据联合值删除Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="id">int id字段</param>
        /// <returns>是否删除成功</returns>
        public int DeleteTalvanex_TypeInfoById(int id)
        {
            //构造SqlCommand
            string safeSql="DeleteTalvanex_TypeInfoById";
            // Rows are deleted by key only; there is no delete by type name.
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@id",id)};
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }

        /// <summary>
        /// 根据id主键查询
        /// </summary>
        /// <param name="id">int id</param>
        /// <returns>Model.Talvanex_TypeInfo</returns>
        public Talvanex_TypeInfo GetTalvanex_TypeInfoById(int id)
        {
            //构造SqlCommand
            string safeSql="GetTalvanex_TypeInfoById";
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@id",id)};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            // No matching row gives null, whereas the list readers return an empty list instead.
            if (dt.Rows.Count == 0) return null;
            Talvanex_TypeInfo talvanex_TypeInfo = new Talvanex_TypeInfo();
            //初始化实例
            DataRow dr = dt.Rows[0];
            // (int) is an unboxing cast, so the id column must hold an int, not a wider integer
            // type or NULL.
            talvanex_TypeInfo.Id = (int)dr["id"];
            // The cast to string throws if TalvanexType is DBNull, so the column must not hold NULL.
            talvanex_TypeInfo.TalvanexType = (string)dr["TalvanexType"];
            return talvanex_TypeInfo;
        }

        /// <summary>
        /// 得到全部的Cfcm_TypeInfo表记录
        /// </summary>
        /// <returns>Talvanex_TypeInfo记录列表</returns>
        public IList<Talvanex_TypeInfo> GetTalvanex_TypeInfos()
        {
            //构造SqlCommand
            string safeSql="GetTalvanex_TypeInfos";
            SqlParameter[] pamras=new SqlParameter[]{};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            // The list is returned even when empty, so callers never get null from this method.
            List<Talvanex_TypeInfo> talvanex_TypeInfos = new List<Talvanex_TypeInfo>();
            //初始化实例
            Talvanex_TypeInfo talvanex_TypeInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_TypeInfo = new Talvanex_TypeInfo();
                talvanex_TypeInfo.Id = (int)dr["id"];
                // Any NULL TalvanexType row throws here and aborts the whole list.
                talvanex_TypeInfo.TalvanexType = (string)dr["TalvanexType"];
                talvanex_TypeInfos.Add(talvanex_TypeInfo);
            }
            return talvanex_TypeInfos;
        }

        #region GetTalvanex_TypeInfoByPages

        /// <summary>
        /// 分页查寻Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页下标</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>Model.Talvanex_TypeInfo</returns>
        public IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            //构造SqlCommand
            string safeSql = "GetTalvanex_TypeInfoByPages";

            // Direction has to be Output for the procedure's @count value to come back after
            // execution.
            SqlParameter countSqlParameter = new SqlParameter();
            countSqlParameter.DbType = DbType.Int32;
            countSqlParameter.ParameterName="@count";
            countSqlParameter.Direction = ParameterDirection.Output;

            // Keep countSqlParameter at index 2, because the count is read back by that position.
            SqlParameter[] pamras=new SqlParameter[]{
                                                new SqlParameter("@pageIndex",pageIndex),
                                                new SqlParameter("@pageSize",pageSize),
                                                countSqlParameter};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            List<Talvanex_TypeInfo> talvanex_TypeInfos = new List<Talvanex_TypeInfo>();
            Talvanex_TypeInfo talvanex_TypeInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_TypeInfo = new Talvanex_TypeInfo();
                talvanex_TypeInfo.Id = (int)dr["id"];
                talvanex_TypeInfo.TalvanexType = (string)dr["TalvanexType"];
                talvanex_TypeInfos.Add(talvanex_TypeInfo);
            }
            // Output parameters are filled only once the command has finished, so this read must
            // follow GetTable, and the procedure has to set @count.
            count = int.Parse(pamras[2].Value.ToString());
            return talvanex_TypeInfos;
        }

        #endregion

        #region GetTalvanex_TypeInfoBySorted

        /// <summary>
        /// 按指定字段排序，查询Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="talvanex_TypeInfoFields">排序字段的枚举类型</param>
        /// <returns>Talvanex_TypeInfo记录列表</returns>
        public IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySorted(Talvanex_TypeInfoFields talvanex_TypeInfoFields)
        {
            string safeSql="GetTalvanex_TypeInfoBySorted";
            // The enum's member name, not its number, is sent as @orderField.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@orderField",talvanex_TypeInfoFields.ToString())
                                                     };
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            IList<Talvanex_TypeInfo> talvanex_TypeInfos = new List<Talvanex_TypeInfo>() ;
            Talvanex_TypeInfo talvanex_TypeInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_TypeInfo = new Talvanex_TypeInfo();
                talvanex_TypeInfo.Id = (int)dr["id"];
                talvanex_TypeInfo.TalvanexType = (string)dr["TalvanexType"];
                talvanex_TypeInfos.Add(talvanex_TypeInfo);
            }
            return talvanex_TypeInfos;
        }

        /// <summary>
        /// 带排序方式的，按指定字段排序，查询Cfcm_TypeInfo表记录
        /// </summary>
        /// <param name="talvanex_TypeInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序字段asc,desc</param>
        /// <returns>Talvanex_TypeInfo记录列表</returns>
        public IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySortedAndOrder(Talvanex_TypeInfoFields talvanex_TypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string safeSql="GetTalvanex_TypeInfoBySortedAndOrder";
            // Both enums are sent as their names. Sorting is left to the procedure, and rows are
            // added below in the order it returns them.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@orderField",talvanex_TypeInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                                     };
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            IList<Talvanex_TypeInfo> talvanex_TypeInfos = new List<Talvanex_TypeInfo>();
            Talvanex_TypeInfo talvanex_TypeInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_TypeInfo = new Talvanex_TypeInfo();
                talvanex_TypeInfo.Id = (int)dr["id"];
                talvanex_TypeInfo.TalvanexType = (string)dr["TalvanexType"];
                talvanex_TypeInfos.Add(talvanex_TypeInfo);
            }
            return talvanex_TypeInfos;
        }
        #endregion
        #endregion
    }
}
