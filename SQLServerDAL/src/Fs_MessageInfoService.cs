/*
 * Maps message records to stored procedures through DBHelper: inserts return the new identity,
 * updates and deletes return a row count, and reads turn DataTable rows into Fs_MessageInfo
 * entities. Every read and the scalar-argument insert also call
 * FsUserInfoService.GetFsUserInfoById to fill the Fs property from the stored Fs id, so reading N
 * rows costs N further lookups. The methods share no state: each call builds its own parameter
 * array and its own FsUserInfoService.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    public class Fs_MessageInfoService : IFs_MessageInfoService
    {
        /// <summary>
        /// Sends the entity's fields plus Fs.Id to the insert procedure, then writes the returned
        /// scalar into Id and returns the same instance. Fs must not be null, because its Id is
        /// read while building the parameters.
        /// </summary>
        public Fs_MessageInfo AddFs_MessageInfo(Fs_MessageInfo fs_MessageInfo)
        {
            string procedureName = "AddFs_MessageInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@title", fs_MessageInfo.Title),
                new SqlParameter("@content", fs_MessageInfo.Content),
                new SqlParameter("@messageTime", fs_MessageInfo.MessageTime),
                new SqlParameter("@Fs", fs_MessageInfo.Fs.Id)
            };

            // 获取标识列
            object obj = DBHelper.GetScalar(procedureName, parameters);
            // Going through ToString lets the scalar be parsed whatever numeric type it arrives
            // as: a boxed 42 becomes "42" and then 42. A null scalar or text that is not an
            // integer throws here, and Id keeps its old value.
            fs_MessageInfo.Id = int.Parse(obj.ToString());
            return fs_MessageInfo;
        }

        /// <summary>
        /// This overload takes plain values and builds the entity itself. Fs is filled by a lookup
        /// on the given id before the insert runs, so that lookup happens even when the insert then
        /// throws.
        /// </summary>
        public Fs_MessageInfo AddFs_MessageInfo(string title, string content, DateTime messageTime, int fs)
        {
            string procedureName = "AddFs_MessageInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@title", title),
                new SqlParameter("@content", content),
                new SqlParameter("@messageTime", messageTime),
                new SqlParameter("@Fs", fs)
            };

            Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Fs holds whatever GetFsUserInfoById returns for this id; the insert still uses the
            // raw id, not this object.
            fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);
            fs_MessageInfo.Title = title;
            fs_MessageInfo.Content = content;
            fs_MessageInfo.MessageTime = messageTime;
            // 获取标识列
            object obj = DBHelper.GetScalar(procedureName, parameters);
            fs_MessageInfo.Id = int.Parse(obj.ToString());
            return fs_MessageInfo;
        }

        /// <summary>
        /// Updates the row whose id matches Id, overwriting all four data fields. It returns
        /// whatever count DBHelper.ExecuteCommand reports, which callers can test for zero. Fs must
        /// not be null.
        /// </summary>
        public int UpdateFs_MessageInfo(Fs_MessageInfo fs_MessageInfo) {
            string procedureName = "UpdateFs_MessageInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@id", fs_MessageInfo.Id),
                new SqlParameter("@title", fs_MessageInfo.Title),
                new SqlParameter("@content", fs_MessageInfo.Content),
                new SqlParameter("@messageTime", fs_MessageInfo.MessageTime),
                new SqlParameter("@Fs", fs_MessageInfo.Fs.Id)
            };

            int rowCount = DBHelper.ExecuteCommand(procedureName, parameters);
            return rowCount;
        }

        /// <summary>
        /// Runs the same procedure as the entity overload with plain values; no entity is built and
        /// no user lookup is made.
        /// </summary>
        public int UpdateFs_MessageInfo(int id, string title, string content, DateTime messageTime, int fs)
        {
            string procedureName = "UpdateFs_MessageInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@id", id),
                new SqlParameter("@title", title),
                new SqlParameter("@content", content),
                new SqlParameter("@messageTime", messageTime),
                new SqlParameter("@Fs", fs)
            };

            int rowCount = DBHelper.ExecuteCommand(procedureName, parameters);
            return rowCount;
        }

        public int DeleteFs_MessageInfoById(int id)
        {
            string procedureName = "DeleteFs_MessageInfoById";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@id", id)
            };

            // The count comes straight from ExecuteCommand, so a caller can check it for zero when
            // the id matched nothing.
            int rowCount = DBHelper.ExecuteCommand(procedureName, parameters);
            return rowCount;
        }

        /// <summary>
        /// Deletes every message linked to one Fs user id. That is the same value that the read
        /// methods pass to GetFsUserInfoById.
        /// </summary>
        public int DeleteFs_MessageInfoByFsUserInfo(int fs)
        {
            string procedureName = "DeleteFs_MessageInfoByFsUserInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@Fs", fs)
            };

            int rowCount = DBHelper.ExecuteCommand(procedureName, parameters);
            return rowCount;
        }

        /// <summary>
        /// Returns null when the procedure yields no rows. Otherwise only the first row is mapped
        /// and any further rows are ignored.
        /// </summary>
        public Fs_MessageInfo GetFs_MessageInfoById(int id)
        {
            string procedureName = "GetFs_MessageInfoById";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@id", id)
            };

            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                FsUserInfoService fsUserInfoService = new FsUserInfoService();
                DataRow row = dt.Rows[0];
                // These direct casts need each column to hold a non-null value of exactly this
                // type. A DBNull in title or content throws InvalidCastException rather than
                // giving a null string.
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                return fs_MessageInfo;
            }  
        }

        /// <summary>
        /// Returns an empty list, never null, when the user has no messages.
        /// </summary>
        public IList<Fs_MessageInfo> GetFs_MessageInfoByFsUserInfo(int fs)
        {
            string procedureName = "GetFs_MessageInfoByFsUserInfo";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@Fs", fs)
            };

            DataTable dt = DBHelper.GetTable(procedureName, parameters);

            // 实例化List
            IList<Fs_MessageInfo> list = new List<Fs_MessageInfo>();

            // One service instance serves every row, but each row still makes its own
            // GetFsUserInfoById call. For example, 20 rows mean 20 extra lookups.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                list.Add(fs_MessageInfo);
            }
            return list;
        }

        /// <summary>
        /// 返回所有对象信息
        /// </summary>
        public IList<Fs_MessageInfo> GetFs_MessageInfos()
        {
            string procedureName = "GetFs_MessageInfos";

            // The procedure takes no arguments, so an empty array is passed to GetTable's
            // parameter list.
            SqlParameter[] parameters = new SqlParameter[] {};
          

            DataTable dt = DBHelper.GetTable(procedureName, parameters);

            // 实例化List
            IList<Fs_MessageInfo> list = new List<Fs_MessageInfo>();

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                list.Add(fs_MessageInfo);
            }
            return list;
        }

        public IList<Fs_MessageInfo> GetFs_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procedureName = "GetFs_MessageInfoByPages";

            // Declared as an Int32 output with no value, so the procedure can set the total.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName = "@count";
            paramCount.Direction = ParameterDirection.Output;

            // paramCount must stay at position 2, because the count is read back through
            // parameters[2] after GetTable returns. Reordering the array would parse a different
            // parameter.
            SqlParameter[] parameters = new SqlParameter[]
            { 
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                paramCount
            };

            DataTable dt = DBHelper.GetTable(procedureName, parameters);

            // 实例化List
            IList<Fs_MessageInfo> list = new List<Fs_MessageInfo>();

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                list.Add(fs_MessageInfo);
            }
      
            // 返回总记录数
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// The enum member's name is sent as the order field. For example, a member named Title is
        /// sent as the string "Title", and the procedure decides how that string picks the column.
        /// </summary>
        public IList<Fs_MessageInfo> GetFs_MessageInfoBySorted(Fs_MessageInfoFields fs_MessageInfoFields)
        {
            string procedureName = "GetFs_MessageInfoBySorted";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@orderField", fs_MessageInfoFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(procedureName, parameters);

            // 实例化List
            IList<Fs_MessageInfo> list = new List<Fs_MessageInfo>();

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                list.Add(fs_MessageInfo);
            }
      
            return list;
        }

        /// <summary>
        /// Both the field and the direction are sent as enum member names, so the procedure must
        /// recognise those names. A renamed enum member changes the string it receives.
        /// </summary>
        public IList<Fs_MessageInfo> GetFs_MessageInfoBySortedAndOrder(Fs_MessageInfoFields fs_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procedureName = "GetFs_MessageInfoBySortedAndOrder";

            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@orderField", fs_MessageInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(procedureName, parameters);

            // 实例化List
            IList<Fs_MessageInfo> list = new List<Fs_MessageInfo>();

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // 实例化实体
                Fs_MessageInfo fs_MessageInfo = new Fs_MessageInfo();
                fs_MessageInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_MessageInfo.Id = (int)row["id"];
                fs_MessageInfo.Title = (string)row["title"];
                fs_MessageInfo.Content = (string)row["content"];
                fs_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                list.Add(fs_MessageInfo);
            }

            // The list keeps the order in which the procedure returned the rows, and it is empty
            // rather than null when there are none.
            return list;
        }
    }
}
