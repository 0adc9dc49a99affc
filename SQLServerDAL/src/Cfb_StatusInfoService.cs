/*
 * Maps Cfb_StatusInfo objects to and from database rows that have id and statusName columns. Each
 * method packs its arguments into a SqlParameter array and hands a named command to one of three
 * DBHelper calls. GetScalar is used for inserts, ExecuteCommand for updates and deletes, and
 * GetTable for reads. The read methods then copy id and statusName out of each DataRow into new
 * objects. The class holds no state of its own, so the methods need no call order, but the
 * row-to-object copy is repeated in five places and a column change must be made in each.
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
    /// 数据访问类:Cfb_StatusInfoService
    /// </summary>
    public class Cfb_StatusInfoService : ICfb_StatusInfoService
    {
        /// <summary>
        /// 此方法将Cfb_StatusInfo对象添加到到数据库
        /// </summary>
        /// <param name="cfb_StatusInfo">对象</param>
        /// <returns>带有新编号的对象</returns>
        public Cfb_StatusInfo AddCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo)
        {
            // The string names a database command for DBHelper rather than holding SQL text; the
            // same pattern is used by every method below.
            string strSql = "AddCfb_StatusInfo";

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@statusName", cfb_StatusInfo.StatusName)
					};
            object obj = DBHelper.GetScalar(strSql, parameters);
            // The scalar from the command becomes the new id. A null result makes ToString throw
            // NullReferenceException, and DBNull or non-numeric text makes int.Parse throw
            // FormatException. The passed object itself is changed and returned, so the caller's
            // reference gets the id too.
            cfb_StatusInfo.Id = int.Parse(obj.ToString());
            return cfb_StatusInfo;
        }

        /// <summary>
        /// 此方法将statusName添加到到数据库
        /// </summary>
        /// <param name="statusName">对象</param>
        /// <returns>带有新编号的对象</returns>
        public Cfb_StatusInfo AddCfb_StatusInfo(string statusName)
        {
            string strSql = "AddCfb_StatusInfo";

            SqlParameter[] parameters =
                {
                    new SqlParameter("@statusName", statusName)
                };
            // A fresh object is built so this overload returns the same shape as the object
            // overload; only StatusName comes from the caller and Id is filled from the command's
            // result.
            Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
            cfb_StatusInfo.StatusName = statusName;
            object obj = DBHelper.GetScalar(strSql, parameters);
            cfb_StatusInfo.Id = int.Parse(obj.ToString());
            return cfb_StatusInfo;
        }


        /// <summary>
        /// 此方法更新Cfb_StatusInfo对象到数据库
        /// </summary>
        /// <param name="cfb_StatusInfo">对象</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo)
        {
            string strSql = "UpdateCfb_StatusInfo";

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id", cfb_StatusInfo.Id),
					new SqlParameter("@statusName", cfb_StatusInfo.StatusName)
					};

            // The affected-row count from DBHelper is passed through unchanged, so callers decide
            // what a zero result means.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }

        /// <summary>
        /// 此方法更新Cfb_StatusInfo对象到数据库
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="statusName">statusName</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCfb_StatusInfo(int id, string statusName)
        {
            // Sends the same command and parameter names as the object overload; if the command's
            // parameters change, both overloads must be changed together.
            string strSql = "UpdateCfb_StatusInfo";

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@id", id),
					new SqlParameter("@statusName", statusName)
					};

            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }

        /// <summary>
        /// 此方法根据id,对数据库某一元组进行删除
        /// </summary>
        /// <param name="id">参数</param>
        /// <returns>受影响的行数</returns>
        public int DeleteCfb_StatusInfoById(int id)
        {
            string strSql = "DeleteCfb_StatusInfoById";

            SqlParameter[] parameters = new SqlParameter[]{
						new SqlParameter("@id", id)};
            // Returns the count from DBHelper as is; no check is made here that a row existed.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }

        /// <summary>
        /// 此方法根据id，返回对应的对象
        /// </summary>
        /// <param name="id">参数</param>
        /// <returns>返回对应对象</returns>
        public Cfb_StatusInfo GetCfb_StatusInfoById(int id)
        {
            string strSql = "GetCfb_StatusInfoById";

            SqlParameter[] parameters = new SqlParameter[]{
						new SqlParameter("@id", id)};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // An empty result gives null instead of an exception, so callers must check for null;
            // if several rows come back, only the first is used.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
                DataRow dr = dt.Rows[0];
                // Direct casts throw InvalidCastException when a column holds DBNull, for example
                // a NULL statusName, and when the id column is not a 32-bit int.
                cfb_StatusInfo.Id = (int)dr["id"];
                cfb_StatusInfo.StatusName = (string)dr["statusName"];

                return cfb_StatusInfo;
            }

        }
        /// <summary>
        /// 此方法返回数据库表中所有元组，转换成对象返回
        /// </summary>
        /// <returns>返回所有对象</returns>
        public IList<Cfb_StatusInfo> GetCfb_StatusInfos()
        {
            string strSql = "GetCfb_StatusInfos";


            // An empty parameter array, not null, is passed, so the command runs with no
            // arguments.
            DataTable dt = DBHelper.GetTable(strSql, new SqlParameter[] { });
            List<Cfb_StatusInfo> list = new List<Cfb_StatusInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
                cfb_StatusInfo.Id = (int)dr["id"];
                cfb_StatusInfo.StatusName = (string)dr["statusName"];
                list.Add(cfb_StatusInfo);
            }
            return list;
        }

        /// <summary>
        /// 根据页面索引和大小返回数据库表中的分块数据，转换成对象返回
        /// </summary>
        /// <param name="pageIndex">页数索引</param>
        /// <param name="pageSize">页数大小</param>
        /// <param name="count">元组数目</param>
        /// <returns>返回当前页的对象</returns>
        public IList<Cfb_StatusInfo> GetCfb_StatusInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string strSql = "GetCfb_StatusInfoByPages";
            // The @count output parameter has no value until the command has run, so it can only
            // be read after GetTable returns.
            SqlParameter parameterCount = new SqlParameter();
            parameterCount.DbType = DbType.Int32;
            parameterCount.ParameterName = "@count";
            parameterCount.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[]{
						                                    new SqlParameter("@pageIndex", pageIndex),
						                                    new SqlParameter("@pageSize", pageSize),
                                                                parameterCount

					                                        };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Cfb_StatusInfo> list = new List<Cfb_StatusInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
                cfb_StatusInfo.Id = (int)dr["id"];
                cfb_StatusInfo.StatusName = (string)dr["statusName"];


                list.Add(cfb_StatusInfo);
            }
            // Index 2 is parameterCount only because of its place in the array above, so
            // reordering the parameters breaks this line. If the output was never set, Value is
            // null and ToString throws.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 根据排序字段返回对象列表,按正序排列
        /// </summary>
        /// <returns>返回对象列表</returns>
        public IList<Cfb_StatusInfo> GetCfb_StatusInfoBySorted(Cfb_StatusInfoFields cfb_StatusInfoFields)
        {
            string strSql = "GetCfb_StatusInfoBySorted";

            // The enum member's name is sent as text, so a member named Id would be sent as "Id".
            // The sorting itself is done by the database command, not in this code.
            SqlParameter[] parameters = new SqlParameter[]{
						new SqlParameter("@orderField",cfb_StatusInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Cfb_StatusInfo> list = new List<Cfb_StatusInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
                cfb_StatusInfo.Id = (int)dr["id"];
                cfb_StatusInfo.StatusName = (string)dr["statusName"];

                list.Add(cfb_StatusInfo);
            }
            return list;
        }

        /// <summary>
        /// 根据排序字段返回对象列表,可指定排序方式
        /// </summary>
        /// <returns>返回对象列表</returns>
        public IList<Cfb_StatusInfo> GetCfb_StatusInfoBySortedAndOrder(Cfb_StatusInfoFields cfb_StatusInfoFields, SortOrderEnum sortOrderEnum)
        {
            string strSql = "GetCfb_StatusInfoBySortedAndOrder";

            // Both enum values travel as their member names, so renaming an enum member changes
            // the text the database command receives.
            SqlParameter[] parameters = new SqlParameter[]{
						new SqlParameter("@orderField",cfb_StatusInfoFields.ToString())
						,new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
						};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Cfb_StatusInfo> list = new List<Cfb_StatusInfo>();
            // Rows are copied in the order the command returns them, which keeps the database's
            // sort in the returned list.
            foreach (DataRow dr in dt.Rows)
            {
                Cfb_StatusInfo cfb_StatusInfo = new Cfb_StatusInfo();
                cfb_StatusInfo.Id = (int)dr["id"];
                cfb_StatusInfo.StatusName = (string)dr["statusName"];
                list.Add(cfb_StatusInfo);
            }
            return list;
        }
    }
}
