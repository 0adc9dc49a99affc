/*
 * Reads and writes Beltefen_NewsInfo records by passing a command name and a SqlParameter array to
 * DBHelper, which runs the command. Inserts take the scalar the command returns as the new Id.
 * Updates and deletes pass back DBHelper's affected-row count. Every read turns DataTable rows
 * into model objects column by column, and also attaches the linked user by calling
 * BeltefenUserInfoService.GetBeltefenUserInfoById with the row's beltefen column, so these reads
 * depend on that service. No state is kept between calls: each method builds its own parameters
 * and its own user service.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
using System.Collections.Generic;
using System.Collections;

namespace SQLServerDAL
{
    /// <summary>
    /// Beltefen_NewsInfo数据访问层
    /// </summary>
    public class Beltefen_NewsInfoService : IBeltefen_NewsInfoService
    {

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例</returns>
        public Beltefen_NewsInfo AddBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo)
        {
            // The news item is linked to its user by the Id of its Beltefen object. A null Beltefen throws
            // NullReferenceException before the database is called.
            string sqlName = "AddBeltefen_NewsInfo";
            // The four values are passed by name and Id is not among them, because the scalar the
            // command returns is taken as the new Id below.
            SqlParameter[] parameters = { 
                new SqlParameter("@title",beltefen_NewsInfo.Title),
                new SqlParameter("@content",beltefen_NewsInfo.Content),
                new SqlParameter("@applyTime",beltefen_NewsInfo.ApplyTime),
                new SqlParameter("@beltefen",beltefen_NewsInfo.Beltefen.Id)  
                };
            // The single value that DBHelper.GetScalar returns is the only result used from the
            // insert.
            object val = DBHelper.GetScalar(sqlName, parameters);
            // The value goes through ToString and int.Parse, so a result of 42 becomes Id 42. A
            // null result throws NullReferenceException, and text such as "42.5" throws
            // FormatException.
            beltefen_NewsInfo.Id = int.Parse(val.ToString());
            // The caller's own instance is returned with its Id filled in, so an existing
            // reference to it now carries the key.
            return beltefen_NewsInfo;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例</returns>
        public Beltefen_NewsInfo AddBeltefen_NewsInfo(string title, string content, DateTime applyTime, int beltefen)
        {
            // This overload takes raw values, and beltefen is the user Id itself, sent unchanged
            // as @beltefen.
            string sqlName = "AddBeltefen_NewsInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@title",title),
                new SqlParameter("@content",content),
                new SqlParameter("@applyTime",applyTime),
                new SqlParameter("@beltefen",beltefen)  
                };
            // The model is built and the user lookup is made before the insert runs, so an
            // exception from that lookup ends the method before anything is written.
            Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            // Whatever the user service returns for this Id is stored as it is, with no check made
            // here.
            beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById(beltefen);
            beltefen_NewsInfo.Title = title;
            beltefen_NewsInfo.Content = content;
            beltefen_NewsInfo.ApplyTime = applyTime;
            // The insert runs only once the object is complete, and its scalar becomes Id exactly
            // as in the other overload.
            object val = DBHelper.GetScalar(sqlName, parameters);
            beltefen_NewsInfo.Id = int.Parse(val.ToString());
            return beltefen_NewsInfo;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int UpdateBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo)
        {

            // The item's owning user is rewritten from Beltefen.Id on every update. Beltefen must not be
            // null.
            string sqlName = "UpdateBeltefen_NewsInfo";
            // @id selects the row to change, and all four other columns are overwritten with the
            // object's current values, so a partly filled object overwrites every column.
            SqlParameter[] parameters = { 
                new SqlParameter("@id",beltefen_NewsInfo.Id),
                new SqlParameter("@title",beltefen_NewsInfo.Title),
                new SqlParameter("@content",beltefen_NewsInfo.Content),
                new SqlParameter("@applyTime",beltefen_NewsInfo.ApplyTime),
                new SqlParameter("@beltefen",beltefen_NewsInfo.Beltefen.Id)  
                };

            // The affected-row count from DBHelper.ExecuteCommand is passed straight back, and
            // nothing here inspects it.
            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int UpdateBeltefen_NewsInfo(int id, string title, string content, DateTime applyTime, int beltefen)
        {

            // This is the same command as the object overload, but the owner is given directly as
            // a user Id, so no Beltefen object is involved.
            string sqlName = "UpdateBeltefen_NewsInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id),
                new SqlParameter("@title",title),
                new SqlParameter("@content",content),
                new SqlParameter("@applyTime",applyTime),
                new SqlParameter("@beltefen",beltefen)  
                };

            // DBHelper's count is returned unchanged.
            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int DeleteBeltefen_NewsInfoById(int id)
        {

            // Deletes by the news item's own key.
            string sqlName = "DeleteBeltefen_NewsInfoById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id)  
                };

            return DBHelper.ExecuteCommand(sqlName, parameters);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int DeleteBeltefen_NewsInfoByBeltefenUserInfo(int beltefen)
        {

            // Matches on the user Id in @beltefen rather than on an item key, so the returned
            // count is whatever number of rows the command affected for that user.
            string sqlName = "DeleteBeltefen_NewsInfoByBeltefenUserInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@beltefen",beltefen)  
                };

            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        #endregion

        #region 获取

        /// <summary>
        /// 获取单个实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例</returns>
        public Beltefen_NewsInfo GetBeltefen_NewsInfoById(int id)
        {

            string sqlName = "GetBeltefen_NewsInfoById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id)  
                };

            // GetTable fills a complete DataTable before any row is mapped.
            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            // An id with no matching row returns null rather than throwing, so callers must check
            // the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            // Only the first row is mapped, and any further rows the command returns are ignored.
            DataRow row = dt.Rows[0];

            // Each row triggers a separate user lookup by its beltefen column. Reading N rows costs N
            // extra queries.
            beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
            // The direct casts need exact types. A DBNull in title or content, or an applyTime
            // that is not a DateTime, throws InvalidCastException instead of giving an empty
            // value.
            beltefen_NewsInfo.Id = (int)row["id"];
            beltefen_NewsInfo.Title = (string)row["title"];
            beltefen_NewsInfo.Content = (string)row["content"];
            beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];

            return beltefen_NewsInfo;
        }
        /// <summary>
        /// 获取指定用户的实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例List</returns>
        public IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByBeltefenUserInfo(int beltefen)
        {

            // Lists the items for one user Id. An Id with no items gives an empty list, never
            // null.
            string sqlName = "GetBeltefen_NewsInfoByBeltefenUserInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@beltefen",beltefen)
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Beltefen_NewsInfo> list = new List<Beltefen_NewsInfo>();
            // A single user service instance serves every row of the loop.
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();

                // The user is looked up again for every row, even though all rows here share the
                // same beltefen value.
                beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_NewsInfo.Id = (int)row["id"];
                beltefen_NewsInfo.Title = (string)row["title"];
                beltefen_NewsInfo.Content = (string)row["content"];
                beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(beltefen_NewsInfo);

            }
            return list;
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例List</returns>
        public IList<Beltefen_NewsInfo> GetBeltefen_NewsInfos()
        {

            // No filter is sent, so the parameter array is empty. Each returned row becomes one
            // entry, in the order the command returns them.
            string sqlName = "GetBeltefen_NewsInfos";
            SqlParameter[] parameters = { 
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Beltefen_NewsInfo> list = new List<Beltefen_NewsInfo>();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();

                beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_NewsInfo.Id = (int)row["id"];
                beltefen_NewsInfo.Title = (string)row["title"];
                beltefen_NewsInfo.Content = (string)row["content"];
                beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(beltefen_NewsInfo);

            }
            return list;
        }


        /// <summary>
        /// 获取分页所有实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo分页实例List</returns>
        public IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Besides the rows of one page, the command reports a total through the @count output
            // parameter.
            string sqlName = "GetBeltefen_NewsInfoByPages";
            // The output parameter is set up by hand because the command produces its value.
            // DbType Int32 and Direction Output let SqlClient read it back after execution.
            SqlParameter outPar = new SqlParameter();
            outPar.DbType = DbType.Int32;
            outPar.ParameterName = "@count";
            outPar.Direction = ParameterDirection.Output;
            // outPar must stay at index 2, because the total is later read through parameters[2]
            // and not through the outPar variable.
            SqlParameter[] parameters = { 
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outPar
            };

            // Each row of the page is mapped with the same column casts and per-row user lookup as
            // the other list reads.
            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Beltefen_NewsInfo> list = new List<Beltefen_NewsInfo>();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();

                beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_NewsInfo.Id = (int)row["id"];
                beltefen_NewsInfo.Title = (string)row["title"];
                beltefen_NewsInfo.Content = (string)row["content"];
                beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(beltefen_NewsInfo);

            }
            // The total is read only after GetTable has returned and the output value is set. A
            // null Value makes ToString throw. count is whatever the command reports and is not
            // list.Count.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 获取指定排序实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例List</returns>
        public IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySorted(Beltefen_NewsInfoFields beltefen_NewsInfoFields)
        {

            // The sort field goes over as the enum member's name as text, and an undefined numeric
            // enum value would go over as its digits.
            string sqlName = "GetBeltefen_NewsInfoBySorted";
            SqlParameter[] parameters = { 
                new SqlParameter("@orderField",beltefen_NewsInfoFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Beltefen_NewsInfo> list = new List<Beltefen_NewsInfo>();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();

                beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_NewsInfo.Id = (int)row["id"];
                beltefen_NewsInfo.Title = (string)row["title"];
                beltefen_NewsInfo.Content = (string)row["content"];
                beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(beltefen_NewsInfo);

            }
            return list;
        }

        /// <summary>
        /// 获取指定排序实体
        /// </summary>
        /// <returns>返回Jsxx_NewsInfo实例List</returns>
        public IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySortedAndOrder(Beltefen_NewsInfoFields beltefen_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {

            // Both the field and the direction are sent as enum names, not numeric codes, so
            // renaming a member of either enum changes the text the command receives.
            string sqlName = "GetBeltefen_NewsInfoBySortedAndOrder";
            SqlParameter[] parameters = { 
                new SqlParameter("@orderField",beltefen_NewsInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Beltefen_NewsInfo> list = new List<Beltefen_NewsInfo>();
            BeltefenUserInfoService beltefen_beltefenService = new BeltefenUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Beltefen_NewsInfo beltefen_NewsInfo = new Beltefen_NewsInfo();

                beltefen_NewsInfo.Beltefen = beltefen_beltefenService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_NewsInfo.Id = (int)row["id"];
                beltefen_NewsInfo.Title = (string)row["title"];
                beltefen_NewsInfo.Content = (string)row["content"];
                beltefen_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(beltefen_NewsInfo);

            }
            // Rows arrive in whatever order the command produced, and no sorting is done here.
            return list;
        }

        #endregion
    }
}
