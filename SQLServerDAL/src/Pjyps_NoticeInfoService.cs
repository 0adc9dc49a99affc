/*
 * Maps Pjyps_NoticeInfo entities to and from the database through DBHelper, with one call per
 * method to a database command of the same name, fed by SqlParameter arrays. Writing methods send
 * title, content, applyTime and the pjyps foreign key. Inserts read the new Id from a returned
 * scalar, while updates and deletes return ExecuteCommand's integer as is. Each read turns
 * DataTable rows into entities by direct casts and fills Pjyps with a separate
 * PjypsUserInfoService.GetPjypsUserInfoById call per row. No fields are kept, so methods share no
 * state between calls.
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
    /// Pjyps_NoticeInfoService数据层
    /// </summary>
    public class Pjyps_NoticeInfoService : IPjyps_NoticeInfoService
    {
        #region  基本方法

        /// <summary>
        /// 增加Pjyps_NoticeInfo
        /// </summary>
        public Pjyps_NoticeInfo AddPjyps_NoticeInfo(Pjyps_NoticeInfo pjyps_NoticeInfo)
        {
            // The SQL behind this name is held in the database, which must take exactly the four
            // parameters named below.
            string cmdText = "AddPjyps_NoticeInfo";
            // Pjyps must be set on the entity, since only Pjyps.Id is sent; a null Pjyps throws
            // NullReferenceException before any query.
            SqlParameter[] parameters = {
					        new SqlParameter("@title", pjyps_NoticeInfo.Title),
					        new SqlParameter("@content", pjyps_NoticeInfo.Content),
					        new SqlParameter("@applyTime", pjyps_NoticeInfo.ApplyTime),
					        new SqlParameter("@pjyps", pjyps_NoticeInfo.Pjyps.Id)};
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // The returned scalar is converted through its text, so a numeric value such as
            // decimal 42 becomes int 42. Non-integer text throws FormatException. The caller's
            // instance receives the Id and is returned.
            pjyps_NoticeInfo.Id = int.Parse(obj.ToString());

            return pjyps_NoticeInfo;
        }

        /// <summary>
        /// 增加Pjyps_NoticeInfo
        /// </summary>
        public Pjyps_NoticeInfo AddPjyps_NoticeInfo(string title, string content, DateTime applyTime, int pjyps)
        {
            // Takes loose values instead of an entity and assembles the returned object itself.
            string cmdText = "AddPjyps_NoticeInfo";
            SqlParameter[] parameters = {
					        new SqlParameter("@title", title),
					        new SqlParameter("@content", content),
					        new SqlParameter("@applyTime", applyTime),
					        new SqlParameter("@pjyps", pjyps)};
            Model.Pjyps_NoticeInfo pjyps_NoticeInfo = new Model.Pjyps_NoticeInfo();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            // The owner is fetched by pjyps before the insert, adding a second database call.
            // Whatever that lookup returns is stored, while the insert uses the raw pjyps integer.
            pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById(pjyps);
            pjyps_NoticeInfo.Title = title;
            pjyps_NoticeInfo.Content = content;
            pjyps_NoticeInfo.ApplyTime = applyTime;

            object obj = DBHelper.GetScalar(cmdText, parameters);
            // The new Id comes from the scalar exactly as in the entity overload.
            pjyps_NoticeInfo.Id = int.Parse(obj.ToString());
            return pjyps_NoticeInfo;
        }

        /// <summary>
        /// 更新Pjyps_NoticeInfo
        /// </summary>
        public int UpdatePjyps_NoticeInfo(Pjyps_NoticeInfo pjyps_NoticeInfo)
        {
            string cmdText = "UpdatePjyps_NoticeInfo";
            // Id selects the row, and all four data columns are overwritten with the entity's
            // values; Pjyps must be non-null for Pjyps.Id.
            SqlParameter[] parameters = {
					        new SqlParameter("@id", pjyps_NoticeInfo.Id),
					        new SqlParameter("@title", pjyps_NoticeInfo.Title),
					        new SqlParameter("@content", pjyps_NoticeInfo.Content),
					        new SqlParameter("@applyTime", pjyps_NoticeInfo.ApplyTime),
					        new SqlParameter("@pjyps", pjyps_NoticeInfo.Pjyps.Id)};
            // ExecuteCommand's integer goes back untouched, and any meaning given to it is up to
            // the caller.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 更新Pjyps_NoticeInfo
        /// </summary>
        public int UpdatePjyps_NoticeInfo(int id, string title, string content, DateTime applyTime, int pjyps)
        {
            // Same command as the entity overload, but the foreign key arrives as an int, so no
            // owner lookup is made.
            string cmdText = "UpdatePjyps_NoticeInfo";
            SqlParameter[] parameters = {
					        new SqlParameter("@id", id),
					        new SqlParameter("@title", title),
					        new SqlParameter("@content", content),
					        new SqlParameter("@applyTime", applyTime),
					        new SqlParameter("@pjyps", pjyps)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据Id删除一条数据
        /// </summary>
        public int DeletePjyps_NoticeInfoById(int id)
        {
            string cmdText = "DeletePjyps_NoticeInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据PjypsUserInfo删除数据
        /// </summary>
        public int DeletePjyps_NoticeInfoByPjypsUserInfo(int pjyps)
        {
            // Keyed on the pjyps foreign key, so the database command decides how many notices are
            // removed for that value.
            string cmdText = "DeletePjyps_NoticeInfoByPjypsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pjyps", pjyps)			};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Pjyps_NoticeInfo GetPjyps_NoticeInfoById(int id)
        {
            string cmdText = "GetPjyps_NoticeInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // No row gives null instead of an exception, so callers must handle null. With several
            // rows, only the first is used.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            DataRow row = table.Rows[0];
            // A second query loads the owner from the row's pjyps column before the other fields
            // are copied.
            pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
            // These casts expect int columns for id and pjyps and non-null title, content and
            // applyTime; DBNull in any of them throws InvalidCastException.
            pjyps_NoticeInfo.Id = (Int32)row["id"];
            pjyps_NoticeInfo.Title = (string)row["title"];
            pjyps_NoticeInfo.Content = (string)row["content"];
            pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
            return pjyps_NoticeInfo;
        }

        /// <summary>
        /// 根据外键获得数据列表
        /// </summary>
        public IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPjypsUserInfo(int pjyps)
        {
            string cmdText = "GetPjyps_NoticeInfoByPjypsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pjyps", pjyps)			};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // The list follows the row order of the result, and an empty result returns an empty
            // list.
            List<Pjyps_NoticeInfo> pjyps_NoticeInfoList = new List<Pjyps_NoticeInfo>();
            // The service object is reused across rows, but each row still triggers its own
            // GetPjypsUserInfoById call.
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();

                pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
                pjyps_NoticeInfo.Id = (Int32)row["id"];
                pjyps_NoticeInfo.Title = (string)row["title"];
                pjyps_NoticeInfo.Content = (string)row["content"];
                pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                pjyps_NoticeInfoList.Add(pjyps_NoticeInfo);
            }
            return pjyps_NoticeInfoList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfos()
        {
            string cmdText = "GetPjyps_NoticeInfos";
            // An empty parameter set is passed, so the command must run without arguments.
            SqlParameter[] parameters = {
					};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Pjyps_NoticeInfo> pjyps_NoticeInfoList = new List<Pjyps_NoticeInfo>();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();

                pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
                pjyps_NoticeInfo.Id = (Int32)row["id"];
                pjyps_NoticeInfo.Title = (string)row["title"];
                pjyps_NoticeInfo.Content = (string)row["content"];
                pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                pjyps_NoticeInfoList.Add(pjyps_NoticeInfo);
            }
            return pjyps_NoticeInfoList;
        }


        /// <summary>
        /// 根据翻页获得数据列表
        /// </summary>
        public IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetPjyps_NoticeInfoByPages";
            // The output parameter has no input value, so its name, type and direction are set
            // explicitly for the command to fill in @count.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // Keep the output parameter at position 2; the count is read back from parameters[2].
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					parameter
            };

            // The output value appears on the parameter only after the command has executed here.
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Pjyps_NoticeInfo> pjyps_NoticeInfoList = new List<Pjyps_NoticeInfo>();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();

                pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
                pjyps_NoticeInfo.Id = (Int32)row["id"];
                pjyps_NoticeInfo.Title = (string)row["title"];
                pjyps_NoticeInfo.Content = (string)row["content"];
                pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                pjyps_NoticeInfoList.Add(pjyps_NoticeInfo);
            }
            // The value written to @count is parsed from its text and must be an integer; it is
            // independent of this page's row count, so a page of 5 rows may report 120.
            count = int.Parse(parameters[2].Value.ToString());
            return pjyps_NoticeInfoList;
        }

        /// <summary>
        /// 根据列名排序
        /// </summary>
        public IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySorted(Pjyps_NoticeInfoFields pjyps_NoticeInfoFields)
        {
            string cmdText = "GetPjyps_NoticeInfoBySorted";
            // The field selector is sent as its ToString text, which must name a column the
            // database command can order by.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",pjyps_NoticeInfoFields.ToString())};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Pjyps_NoticeInfo> pjyps_NoticeInfoList = new List<Pjyps_NoticeInfo>();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();

                pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
                pjyps_NoticeInfo.Id = (Int32)row["id"];
                pjyps_NoticeInfo.Title = (string)row["title"];
                pjyps_NoticeInfo.Content = (string)row["content"];
                pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                pjyps_NoticeInfoList.Add(pjyps_NoticeInfo);
            }
            return pjyps_NoticeInfoList;
        }

        /// <summary>
        /// 根据列名排序和排序方式(asc,desc)
        /// </summary>
        public IList<Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySortedAndOrder(Pjyps_NoticeInfoFields pjyps_NoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetPjyps_NoticeInfoBySortedAndOrder";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",pjyps_NoticeInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            List<Pjyps_NoticeInfo> pjyps_NoticeInfoList = new List<Pjyps_NoticeInfo>();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Pjyps_NoticeInfo pjyps_NoticeInfo = new Pjyps_NoticeInfo();

                pjyps_NoticeInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((Int32)row["pjyps"]);
                pjyps_NoticeInfo.Id = (Int32)row["id"];
                pjyps_NoticeInfo.Title = (string)row["title"];
                pjyps_NoticeInfo.Content = (string)row["content"];
                pjyps_NoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                pjyps_NoticeInfoList.Add(pjyps_NoticeInfo);
            }
            return pjyps_NoticeInfoList;
        }


        #endregion
    }
}
