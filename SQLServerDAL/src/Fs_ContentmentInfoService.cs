/*
 * Maps rows of the Fs_ContentmentInfo table to and from Fs_ContentmentInfo models by running named
 * stored procedures through DBHelper, with each call building its own SqlParameter array. Inserts
 * use GetScalar to read back the new id. Updates and deletes return the int from ExecuteCommand
 * unchanged. Reads use GetTable and copy each row field by field into a new model, and the fs
 * column becomes a full user object through a separate FsUserInfoService.GetFsUserInfoById query
 * for each row. The class has no fields, so no call depends on an earlier one.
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
    /// 表Fs_ContentmentInfo服务类
    /// </summary>
    public class Fs_ContentmentInfoService : IFs_ContentmentInfoService
    {
        #region IFs_ContentmentInfoService 成员

        /// <summary>
        /// 添加Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="fs_ContentmentInfo">Model.Fs_ContentmentInfo实例</param>
        /// <returns>Model.Fs_ContentmentInfo实例</returns>
        public Fs_ContentmentInfo AddFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo)
        {
            //构造SqlCommand
            string safeSql="AddFs_ContentmentInfo";
            // Parameter names must match the stored procedure's. @fs takes the id of the linked
            // user object, so Fs must not be null or the property access throws
            // NullReferenceException before any database call is made.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@contentmentMuch",fs_ContentmentInfo.ContentmentMuch),
                new SqlParameter("@contentmentCommon",fs_ContentmentInfo.ContentmentCommon),
                new SqlParameter("@contentmentNone",fs_ContentmentInfo.ContentmentNone),
                new SqlParameter("@contentment",fs_ContentmentInfo.Contentment),
                new SqlParameter("@fs",fs_ContentmentInfo.Fs.Id)
                                                };
            //执行
            object obj = DBHelper.GetScalar(safeSql, pamras);
            // The scalar result is taken as the new id, and its text must parse as an int; a null
            // result would make ToString throw. The id is written onto the caller's own instance,
            // which is then returned, so the argument itself is changed.
            fs_ContentmentInfo.Id = int.Parse(obj.ToString());
            return fs_ContentmentInfo;
        }

        /// <summary>
        /// 添加Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="contentmentMuch">int contentmentMuch字段</param>
        /// <param name="contentmentCommon">int contentmentCommon字段</param>
        /// <param name="contentmentNone">int contentmentNone字段</param>
        /// <param name="contentment">int contentment字段</param>
        /// <param name="fs">int fs字段</param>
        /// <returns>Model.Fs_ContentmentInfo实例</returns>
        public Fs_ContentmentInfo AddFs_ContentmentInfo(int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs)
        {
            //构造SqlCommand
            string safeSql="AddFs_ContentmentInfo";
            // These are the same parameters as the object overload, but @fs is the raw user id
            // here, so no model has to exist first.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@contentmentMuch",contentmentMuch),
                new SqlParameter("@contentmentCommon",contentmentCommon),
                new SqlParameter("@contentmentNone",contentmentNone),
                new SqlParameter("@contentment",contentment),
                new SqlParameter("@fs",fs)
                                                };
            // The returned model is built here rather than re-read after the insert. Its Fs comes
            // from a lookup that runs its own query before the insert, so that lookup happens even
            // if the insert then fails.
            Fs_ContentmentInfo m = new Fs_ContentmentInfo();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            m.Fs = fsUserInfoService.GetFsUserInfoById(fs);
            m.ContentmentMuch = contentmentMuch;
            m.ContentmentCommon = contentmentCommon;
            m.ContentmentNone = contentmentNone;
            m.Contentment = contentment;
            //执行
            object obj = DBHelper.GetScalar(safeSql, pamras);
            // Only Id comes from the database; every other field keeps the value passed in.
            m.Id = int.Parse(obj.ToString());
            return m;
        }

        /// <summary>
        /// 修改Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="fs_ContentmentInfo">Model.Fs_ContentmentInfo实例</param>
        /// <returns>是否修改成功</returns>
        public int UpdateFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo)
        {
            //构造SqlCommand
            string safeSql="UpdateFs_ContentmentInfo";
            // @id picks the row. All five data columns are sent from the model, not just the
            // changed ones, and Fs must be non-null for @fs to be read.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@id",fs_ContentmentInfo.Id),
                new SqlParameter("@contentmentMuch",fs_ContentmentInfo.ContentmentMuch),
                new SqlParameter("@contentmentCommon",fs_ContentmentInfo.ContentmentCommon),
                new SqlParameter("@contentmentNone",fs_ContentmentInfo.ContentmentNone),
                new SqlParameter("@contentment",fs_ContentmentInfo.Contentment),
                new SqlParameter("@fs",fs_ContentmentInfo.Fs.Id)
                                                };
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            // The result is whatever ExecuteCommand reports. Going by the documented
            // return, callers treat it as a success indicator rather than a row count.
            return ret;
        }

        /// <summary>
        /// 修改Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="id">int id字段</param>
        /// <param name="contentmentMuch">int contentmentMuch字段</param>
        /// <param name="contentmentCommon">int contentmentCommon字段</param>
        /// <param name="contentmentNone">int contentmentNone字段</param>
        /// <param name="contentment">int contentment字段</param>
        /// <param name="fs">int fs字段</param>
        /// <returns>是否修改成功</returns>
        public int UpdateFs_ContentmentInfo(int id, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs)
        {
            //构造SqlCommand
            string safeSql="UpdateFs_ContentmentInfo";
            // This mirrors the object overload with plain values, so it needs no model and does no
            // user lookup.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@id",id),
                new SqlParameter("@contentmentMuch",contentmentMuch),
                new SqlParameter("@contentmentCommon",contentmentCommon),
                new SqlParameter("@contentmentNone",contentmentNone),
                new SqlParameter("@contentment",contentment),
                new SqlParameter("@fs",fs)
                                                };
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }

        /// <summary>
        /// 根据联合值删除Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="id">int id字段</param>
        /// <returns>是否删除成功</returns>
        public int DeleteFs_ContentmentInfoById(int id)
        {
            //构造SqlCommand
            string safeSql="DeleteFs_ContentmentInfoById";
            // Only the key is sent; the returned int is the only sign of whether a row matched.
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@id",id)};
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }
        /// <summary>
        /// 根据联合值删除Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="fs">int fs字段</param>
        /// <returns>是否删除成功</returns>
        public int DeleteFs_ContentmentInfoByFsUserInfo(int fs)
        {
            //构造SqlCommand
            string safeSql="DeleteFs_ContentmentInfoByFsUserInfo";
            // This filters on the fs column rather than the key, so one call can remove several
            // rows that belong to the same user.
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@fs",fs)};
            //执行
            int ret = DBHelper.ExecuteCommand(safeSql, pamras);

            return ret;
        }

        /// <summary>
        /// 根据id主键查询
        /// </summary>
        /// <param name="id">int id</param>
        /// <returns>Model.Fs_ContentmentInfo</returns>
        public Fs_ContentmentInfo GetFs_ContentmentInfoById(int id)
        {
            //构造SqlCommand
            string safeSql="GetFs_ContentmentInfoById";
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@id",id)};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            // A missing id gives null rather than an exception, so callers must check the result
            // before use.
            if (dt.Rows.Count == 0) return null;
            Fs_ContentmentInfo fs_ContentmentInfo = new Fs_ContentmentInfo();
            // A new user service is made on every call, because the class holds no shared
            // instance.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            //初始化实例
            DataRow dr = dt.Rows[0];
            // Only the first row is read, and its fs value triggers a second query for the full
            // user. Each (int) is an unboxing cast, so a DBNull or non-int column value throws
            // InvalidCastException.
            fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
            fs_ContentmentInfo.Id = (int)dr["id"];
            fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
            fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
            fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
            fs_ContentmentInfo.Contentment = (int)dr["contentment"];
            return fs_ContentmentInfo;
        }
        /// <summary>
        /// 根据Fs_ContentmentInfo表索引查询
        /// </summary>
        /// <param name="fs">int fs</param>
        /// <returns>Model.Fs_ContentmentInfo</returns>
        public IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByFsUserInfo(int fs)
        {
            //构造SqlCommand
            string safeSql="GetFs_ContentmentInfoByFsUserInfo";
            SqlParameter[] pamras=new SqlParameter[]{new SqlParameter("@fs",fs)};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            // The list starts empty and is returned even when no rows match, so this method never
            // returns null, unlike GetFs_ContentmentInfoById.
            List<Fs_ContentmentInfo> fs_ContentmentInfos = new List<Fs_ContentmentInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            Fs_ContentmentInfo fs_ContentmentInfo = null;
            // Each row costs one extra GetFsUserInfoById query, so a result of 50 rows means 51
            // database calls in all.
            foreach (DataRow dr in dt.Rows)
            {
                // A new instance is needed for each row; reusing one would make every list entry
                // the same object holding the last row's values.
                fs_ContentmentInfo = new Fs_ContentmentInfo();
                fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_ContentmentInfo.Id = (int)dr["id"];
                fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                fs_ContentmentInfo.Contentment = (int)dr["contentment"];
                fs_ContentmentInfos.Add(fs_ContentmentInfo);
            }
            return fs_ContentmentInfos;
        }

        /// <summary>
        /// 得到全部的Fs_ContentmentInfo表记录
        /// </summary>
        /// <returns>Fs_ContentmentInfo记录列表</returns>
        public IList<Fs_ContentmentInfo> GetFs_ContentmentInfos()
        {
            //构造SqlCommand
            string safeSql="GetFs_ContentmentInfos";
            // An empty array is passed because this procedure takes no parameters.
            SqlParameter[] pamras=new SqlParameter[]{};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            List<Fs_ContentmentInfo> fs_ContentmentInfos = new List<Fs_ContentmentInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            //初始化实例
            Fs_ContentmentInfo fs_ContentmentInfo = null;
            // Rows are added in the order the procedure returns them; nothing is sorted here.
            foreach (DataRow dr in dt.Rows)
            {
                fs_ContentmentInfo = new Fs_ContentmentInfo();
                fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_ContentmentInfo.Id = (int)dr["id"];
                fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                fs_ContentmentInfo.Contentment = (int)dr["contentment"];
                fs_ContentmentInfos.Add(fs_ContentmentInfo);
            }
            return fs_ContentmentInfos;
        }

        #region GetFs_ContentmentInfoByPages

        /// <summary>
        /// 分页查寻Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页下标</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>Model.Fs_ContentmentInfo</returns>
        public IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByPages(int pageIndex, int pageSize, out int count)
        {
            //构造SqlCommand
            string safeSql = "GetFs_ContentmentInfoByPages";

            // The output parameter is built by hand so that its Direction can be set. A parameter
            // made from a value alone is input-only, and @count would not come back.
            SqlParameter countSqlParameter = new SqlParameter();
            countSqlParameter.DbType = DbType.Int32;
            countSqlParameter.ParameterName="@count";
            countSqlParameter.Direction = ParameterDirection.Output;

            // countSqlParameter must stay third, because the total is read back later by index 2.
            SqlParameter[] pamras=new SqlParameter[]{
                                                new SqlParameter("@pageIndex",pageIndex),
                                                new SqlParameter("@pageSize",pageSize),
                                                countSqlParameter};
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            List<Fs_ContentmentInfo> fs_ContentmentInfos = new List<Fs_ContentmentInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            Fs_ContentmentInfo fs_ContentmentInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                fs_ContentmentInfo = new Fs_ContentmentInfo();
                fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_ContentmentInfo.Id = (int)dr["id"];
                fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                fs_ContentmentInfo.Contentment = (int)dr["contentment"];
                fs_ContentmentInfos.Add(fs_ContentmentInfo);
            }
            // Output parameter values are filled in only after the command has run, so this read
            // must come after GetTable. The procedure has to set @count to an integer or the parse
            // throws.
            count = int.Parse(pamras[2].Value.ToString());
            return fs_ContentmentInfos;
        }

        #endregion

        #region GetFs_ContentmentInfoBySorted

        /// <summary>
        /// 按指定字段排序，查询Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="fs_ContentmentInfoFields">排序字段的枚举类型</param>
        /// <returns>Fs_ContentmentInfo记录列表</returns>
        public IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySorted(Fs_ContentmentInfoFields fs_ContentmentInfoFields)
        {
            // The enum goes as its member name, since ToString on an enum returns the name. The
            // procedure must accept those names as sort columns.
            string safeSql="GetFs_ContentmentInfoBySorted";
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@orderField",fs_ContentmentInfoFields.ToString())
                                                     };
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            IList<Fs_ContentmentInfo> fs_ContentmentInfos = new List<Fs_ContentmentInfo>() ;
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            Fs_ContentmentInfo fs_ContentmentInfo = null;
            // Rows keep the order the procedure sorted them in, and each one still costs its own
            // user lookup.
            foreach (DataRow dr in dt.Rows)
            {
                fs_ContentmentInfo = new Fs_ContentmentInfo();
                fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_ContentmentInfo.Id = (int)dr["id"];
                fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                fs_ContentmentInfo.Contentment = (int)dr["contentment"];
                fs_ContentmentInfos.Add(fs_ContentmentInfo);
            }
            return fs_ContentmentInfos;
        }

        /// <summary>
        /// 带排序方式的，按指定字段排序，查询Fs_ContentmentInfo表记录
        /// </summary>
        /// <param name="fs_ContentmentInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序字段asc,desc</param>
        /// <returns>Fs_ContentmentInfo记录列表</returns>
        public IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySortedAndOrder(Fs_ContentmentInfoFields fs_ContentmentInfoFields, SortOrderEnum sortOrderEnum)
        {
            string safeSql="GetFs_ContentmentInfoBySortedAndOrder";
            // Both enums travel as member names, so renaming an enum member changes the string the
            // procedure receives.
            SqlParameter[] pamras=new SqlParameter[]{
                new SqlParameter("@orderField",fs_ContentmentInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                                     };
            //执行
            DataTable dt = DBHelper.GetTable(safeSql, pamras);
            IList<Fs_ContentmentInfo> fs_ContentmentInfos = new List<Fs_ContentmentInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            Fs_ContentmentInfo fs_ContentmentInfo = null;
            foreach (DataRow dr in dt.Rows)
            {
                fs_ContentmentInfo = new Fs_ContentmentInfo();
                fs_ContentmentInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_ContentmentInfo.Id = (int)dr["id"];
                fs_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                fs_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                fs_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                fs_ContentmentInfo.Contentment = (int)dr["contentment"];
                fs_ContentmentInfos.Add(fs_ContentmentInfo);
            }
            return fs_ContentmentInfos;
        }
        #endregion
        #endregion
    }
}
