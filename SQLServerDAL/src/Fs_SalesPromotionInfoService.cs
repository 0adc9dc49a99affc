/*
 * Maps Fs_SalesPromotionInfo entities to and from the database through DBHelper, with one call per
 * method to a database command named after that method. Each call passes a SqlParameter array
 * whose names must match what the database command expects. Inserts take the new Id from the
 * scalar that comes back, while updates and deletes hand back DBHelper.ExecuteCommand's integer
 * unchanged. Reads cast each DataTable row's columns into a new entity and fill Fs by calling
 * FsUserInfoService.GetFsUserInfoById with the row's fs value, so N rows cost N extra lookups. The
 * class holds no fields, so calls share no state and need no set order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
namespace SQLServerDAL
{
    /// <summary>
    /// Fs_SalesPromotionInfoService数据层
    /// </summary>
    public class Fs_SalesPromotionInfoService : IFs_SalesPromotionInfoService
    {
        #region  基本方法

        /// <summary>
        /// 增加Fs_SalesPromotionInfo
        /// </summary>
        public Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo)
        {
            // Only a command name is given here, so the SQL itself lives in the database and must
            // accept exactly the four parameter names built below.
            string cmdText = "AddFs_SalesPromotionInfo";
            // Only the foreign key of Fs is sent, so Fs must be set on the argument; a null Fs
            // throws NullReferenceException before the database is reached.
            SqlParameter[] parameters = {
					        new SqlParameter("@title", fs_SalesPromotionInfo.Title),
					        new SqlParameter("@content", fs_SalesPromotionInfo.Content),
					        new SqlParameter("@registTime", fs_SalesPromotionInfo.RegistTime),
					        new SqlParameter("@fs", fs_SalesPromotionInfo.Fs.Id)};
            // The single value the command returns is taken as the identity of the inserted row.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // Parsing goes through ToString, so any numeric type whose text is a plain integer
            // works (a decimal 15 becomes int 15). Non-integer text throws FormatException. The Id
            // is written onto the caller's own instance, and that same instance is returned.
            fs_SalesPromotionInfo.Id = int.Parse(obj.ToString());

            return fs_SalesPromotionInfo;
        }

        /// <summary>
        /// Builds the entity from loose values, so this overload makes two database calls: it loads
        /// the owner by fs, then runs the insert with the raw fs value.
        /// </summary>
        public Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(string title, string content, DateTime registTime, int fs)
        {
            string cmdText = "AddFs_SalesPromotionInfo";
            SqlParameter[] parameters = {
					        new SqlParameter("@title", title),
					        new SqlParameter("@content", content),
					        new SqlParameter("@registTime", registTime),
					        new SqlParameter("@fs", fs)};
            Model.Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Model.Fs_SalesPromotionInfo();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // The owner lookup runs before the insert, and its result is stored as is; the insert
            // still receives the plain fs integer, whatever the lookup found.
            fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);
            fs_SalesPromotionInfo.Title = title;
            fs_SalesPromotionInfo.Content = content;
            fs_SalesPromotionInfo.RegistTime = registTime;

            object obj = DBHelper.GetScalar(cmdText, parameters);
            // As in the entity overload, the returned scalar is parsed and becomes the new Id.
            fs_SalesPromotionInfo.Id = int.Parse(obj.ToString());
            return fs_SalesPromotionInfo;
        }

        /// <summary>
        /// 更新Fs_SalesPromotionInfo
        /// </summary>
        public int UpdateFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo)
        {
            string cmdText = "UpdateFs_SalesPromotionInfo";
            // Every data column is sent together with Id, so the stored row takes all of the
            // entity's current values. Fs must be non-null because Fs.Id is read.
            SqlParameter[] parameters = {
					        new SqlParameter("@id", fs_SalesPromotionInfo.Id),
					        new SqlParameter("@title", fs_SalesPromotionInfo.Title),
					        new SqlParameter("@content", fs_SalesPromotionInfo.Content),
					        new SqlParameter("@registTime", fs_SalesPromotionInfo.RegistTime),
					        new SqlParameter("@fs", fs_SalesPromotionInfo.Fs.Id)};
            // The integer from ExecuteCommand is passed back with no check, so interpreting it is
            // left to the caller.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 更新Fs_SalesPromotionInfo
        /// </summary>
        public int UpdateFs_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int fs)
        {
            // Runs the same command as the entity overload but takes fs as a plain int, so no
            // FsUserInfoService lookup happens on update.
            string cmdText = "UpdateFs_SalesPromotionInfo";
            SqlParameter[] parameters = {
					        new SqlParameter("@id", id),
					        new SqlParameter("@title", title),
					        new SqlParameter("@content", content),
					        new SqlParameter("@registTime", registTime),
					        new SqlParameter("@fs", fs)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据Id删除一条数据
        /// </summary>
        public int DeleteFs_SalesPromotionInfoById(int id)
        {
            string cmdText = "DeleteFs_SalesPromotionInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            // The result of the delete is returned as DBHelper reports it; a missing id raises
            // nothing here.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据FsUserInfo删除数据
        /// </summary>
        public int DeleteFs_SalesPromotionInfoByFsUserInfo(int fs)
        {
            // Deletion is keyed on the fs foreign key rather than on Id, so which rows go,
            // possibly several, is decided by the database command.
            string cmdText = "DeleteFs_SalesPromotionInfoByFsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@fs", fs)			};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Fs_SalesPromotionInfo GetFs_SalesPromotionInfoById(int id)
        {
            string cmdText = "GetFs_SalesPromotionInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // An empty result returns null rather than throwing, so callers must test for null. If
            // several rows come back, only the first is read.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            DataRow row = table.Rows[0];
            // The owner is loaded with a second query using the row's fs value before the
            // remaining columns are copied.
            fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
            // The direct casts require id and fs to be int columns and title, content and
            // registTime to hold non-null values of these types; a DBNull value fails with
            // InvalidCastException.
            fs_SalesPromotionInfo.Id = (Int32)row["id"];
            fs_SalesPromotionInfo.Title = (string)row["title"];
            fs_SalesPromotionInfo.Content = (string)row["content"];
            fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
            return fs_SalesPromotionInfo;
        }

        /// <summary>
        /// 根据外键获得数据列表
        /// </summary>
        public IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByFsUserInfo(int fs)
        {
            string cmdText = "GetFs_SalesPromotionInfoByFsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@fs", fs)			};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // Rows keep the order the command returns them in. An empty table yields an empty
            // list, not null.
            List<Fs_SalesPromotionInfo> fs_SalesPromotionInfoList = new List<Fs_SalesPromotionInfo>();
            // One FsUserInfoService serves the whole loop, yet GetFsUserInfoById is still called
            // once per row, even when rows repeat the same fs.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();

                fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
                fs_SalesPromotionInfo.Id = (Int32)row["id"];
                fs_SalesPromotionInfo.Title = (string)row["title"];
                fs_SalesPromotionInfo.Content = (string)row["content"];
                fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
                fs_SalesPromotionInfoList.Add(fs_SalesPromotionInfo);
            }
            return fs_SalesPromotionInfoList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfos()
        {
            string cmdText = "GetFs_SalesPromotionInfos";
            // The empty array is still handed to GetTable, so the command must need no parameters.
            SqlParameter[] parameters = {
					};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Fs_SalesPromotionInfo> fs_SalesPromotionInfoList = new List<Fs_SalesPromotionInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();

                fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
                fs_SalesPromotionInfo.Id = (Int32)row["id"];
                fs_SalesPromotionInfo.Title = (string)row["title"];
                fs_SalesPromotionInfo.Content = (string)row["content"];
                fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
                fs_SalesPromotionInfoList.Add(fs_SalesPromotionInfo);
            }
            return fs_SalesPromotionInfoList;
        }


        /// <summary>
        /// 根据翻页获得数据列表
        /// </summary>
        public IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetFs_SalesPromotionInfoByPages";
            // @count is built by hand because it is an output: the database command sets its
            // value, and DbType.Int32 fixes its type since no input value is given.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // The output parameter must stay third, because the count is read back by index 2
            // below.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					parameter
            };

            // The output value is only present on the parameter after GetTable has run the
            // command, so count is read afterwards.
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Fs_SalesPromotionInfo> fs_SalesPromotionInfoList = new List<Fs_SalesPromotionInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();

                fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
                fs_SalesPromotionInfo.Id = (Int32)row["id"];
                fs_SalesPromotionInfo.Title = (string)row["title"];
                fs_SalesPromotionInfo.Content = (string)row["content"];
                fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
                fs_SalesPromotionInfoList.Add(fs_SalesPromotionInfo);
            }
            // parameters[2] is the same object as parameter. Its Value is turned to text and
            // parsed, so it must hold an integer once GetTable returns. If the command wrote 37,
            // count becomes 37 no matter how many rows this page holds.
            count = int.Parse(parameters[2].Value.ToString());
            return fs_SalesPromotionInfoList;
        }

        /// <summary>
        /// 根据列名排序
        /// </summary>
        public IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySorted(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields)
        {
            string cmdText = "GetFs_SalesPromotionInfoBySorted";
            // The text form of the field selector is sent as the column to order by, so that text
            // must match a column name the command accepts.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",fs_SalesPromotionInfoFields.ToString())};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Fs_SalesPromotionInfo> fs_SalesPromotionInfoList = new List<Fs_SalesPromotionInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();

                fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
                fs_SalesPromotionInfo.Id = (Int32)row["id"];
                fs_SalesPromotionInfo.Title = (string)row["title"];
                fs_SalesPromotionInfo.Content = (string)row["content"];
                fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
                fs_SalesPromotionInfoList.Add(fs_SalesPromotionInfo);
            }
            return fs_SalesPromotionInfoList;
        }

        /// <summary>
        /// 根据列名排序和排序方式(asc,desc)
        /// </summary>
        public IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySortedAndOrder(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetFs_SalesPromotionInfoBySortedAndOrder";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",fs_SalesPromotionInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Fs_SalesPromotionInfo> fs_SalesPromotionInfoList = new List<Fs_SalesPromotionInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Fs_SalesPromotionInfo fs_SalesPromotionInfo = new Fs_SalesPromotionInfo();

                fs_SalesPromotionInfo.Fs = fsUserInfoService.GetFsUserInfoById((Int32)row["fs"]);
                fs_SalesPromotionInfo.Id = (Int32)row["id"];
                fs_SalesPromotionInfo.Title = (string)row["title"];
                fs_SalesPromotionInfo.Content = (string)row["content"];
                fs_SalesPromotionInfo.RegistTime = (DateTime)row["registTime"];
                fs_SalesPromotionInfoList.Add(fs_SalesPromotionInfo);
            }
            return fs_SalesPromotionInfoList;
        }


        #endregion
    }
}
