/*
 * Maps Fs_NewsInfo records to and from the database by calling stored procedures through DBHelper,
 * which takes a procedure name and an array of SqlParameter. Inserts go through GetScalar, which
 * returns the new id. Updates and deletes go through ExecuteCommand, which returns an affected-row
 * count. Reads go through GetTable, which returns a DataTable whose id, title, content, applyTime
 * and fs columns are copied into new Fs_NewsInfo objects. For each row read, the fs value is
 * passed to FsUserInfoService.GetFsUserInfoById to fill the Fs property, so every record costs one
 * further lookup. No state is kept between calls, and each method builds its own parameters and
 * service instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Model;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
    public class Fs_NewsInfoService : IFs_NewsInfoService
    {
        #region Add
        /// <summary>
        /// Inserts the given object and writes the id returned by the procedure back into that same
        /// instance, which is then returned. Only Fs.Id is sent for the related user, so Fs must be
        /// non-null or a NullReferenceException is thrown while the parameter array is built,
        /// before the database is reached.
        /// </summary>
        public Fs_NewsInfo AddFs_NewsInfo(Fs_NewsInfo fs_NewsInfo)
        {
            string sqlName = "AddFs_NewsInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@title",fs_NewsInfo.Title),
             new SqlParameter("@content",fs_NewsInfo.Content),
             new SqlParameter("@applyTime",fs_NewsInfo.ApplyTime),
             new SqlParameter("@fs",fs_NewsInfo.Fs.Id)
                                      };

            object objId = DBHelper.GetScalar(sqlName, parameter);
            // The scalar is parsed from its string form. For example, a returned 17 becomes Id 17.
            // A null scalar throws at ToString, and non-numeric text throws FormatException.
            fs_NewsInfo.Id = int.Parse(objId.ToString());

            return fs_NewsInfo;
        }

        /// <summary>
        /// Builds the object from loose values instead of taking one. The user lookup runs before
        /// the insert, so it happens even when the insert then throws. Fs is set from whatever
        /// GetFsUserInfoById returns for the given id.
        /// </summary>
        public Fs_NewsInfo AddFs_NewsInfo(string title, string content, DateTime applyTime, int fs)
        {
            string sqlName = "AddFs_NewsInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@title",title),
             new SqlParameter("@content",content),
             new SqlParameter("@applyTime",applyTime),
             new SqlParameter("@fs",fs)
                                      };
            Fs_NewsInfo newsInfo = new Fs_NewsInfo();
            FsUserInfoService userInfo = new FsUserInfoService();
            newsInfo.Fs = userInfo.GetFsUserInfoById(fs);
            newsInfo.Title = title;
            newsInfo.Content = content;
            newsInfo.ApplyTime = applyTime;

            object objId = DBHelper.GetScalar(sqlName, parameter);
            newsInfo.Id = int.Parse(objId.ToString());

            return newsInfo;
        }
        #endregion


        #region Update
        /// <summary>
        /// Every column, including fs, is sent, so this updates the whole record. The caller
        /// receives the row count reported by ExecuteCommand, which is 0 when no row was affected.
        /// </summary>
        public int UpdateFs_NewsInfo(Fs_NewsInfo fs_NewsInfo)
        {
            string sqlName = "UpdateFs_NewsInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@id",fs_NewsInfo.Id),
             new SqlParameter("@title",fs_NewsInfo.Title),
             new SqlParameter("@content",fs_NewsInfo.Content),
             new SqlParameter("@applyTime",fs_NewsInfo.ApplyTime),
             new SqlParameter("@fs",fs_NewsInfo.Fs.Id)
                                      };

            int rowAffected = DBHelper.ExecuteCommand(sqlName, parameter);

            return rowAffected;
        }

        /// <summary>
        /// Same procedure and parameters as the object overload, taking the user as a plain id, so
        /// no user lookup is done here.
        /// </summary>
        public int UpdateFs_NewsInfo(int id, string title, string content, DateTime applyTime, int fs)
        {
            string sqlName = "UpdateFs_NewsInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@id",id),
             new SqlParameter("@title",title),
             new SqlParameter("@content",content),
             new SqlParameter("@applyTime",applyTime),
             new SqlParameter("@fs",fs)
                                      };


            int rowAffected = DBHelper.ExecuteCommand(sqlName, parameter);

            return rowAffected;
        }

        #endregion


        #region Delete
        /// <summary>
        /// Deletes by record id and returns the affected-row count from ExecuteCommand.
        /// </summary>
        public int DeleteFs_NewsInfoById(int id)
        {
            string sqlName = "DeleteFs_NewsInfoById";
            SqlParameter[] parameter = {
                                        new SqlParameter("@id",id)
                                      };

            int rowAffected = DBHelper.ExecuteCommand(sqlName, parameter);

            return rowAffected;
        }

        /// <summary>
        /// Deletes by the fs user id rather than the record id, so every record tied to that user
        /// is targeted by the one call.
        /// </summary>
        public int DeleteFs_NewsInfoByFsUserInfo(int fs)
        {
            string sqlName = "DeleteFs_NewsInfoByFsUserInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@fs",fs)
                                      };


            int rowAffected = DBHelper.ExecuteCommand(sqlName, parameter);

            return rowAffected;
        }

        #endregion


        #region Load Instance 
        /// <summary>
        /// Returns null when the table is empty. Otherwise only the first row is read, even if the
        /// procedure returns more.
        /// </summary>
        public Fs_NewsInfo GetFs_NewsInfoById(int id)
        {
            string sqlName = "GetFs_NewsInfoById";
            SqlParameter[] parameter = {
             new SqlParameter("@id",id),
                                      };


            DataTable dt = DBHelper.GetTable(sqlName, parameter);

            if (dt.Rows.Count == 0)
                return null;

            Fs_NewsInfo fs_NewsInfo = new Fs_NewsInfo();

            FsUserInfoService userInfo = new FsUserInfoService();

            DataRow row = dt.Rows[0];
            // The direct casts need the columns to hold non-null values of exactly int, string and
            // DateTime. A DBNull or a differently typed column throws InvalidCastException.
            fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
            fs_NewsInfo.Id = (int)row["id"];
            fs_NewsInfo.Title = (string)row["title"];
            fs_NewsInfo.Content = (string)row["content"];
            fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];

            return fs_NewsInfo;
        }



        /// <summary>
        /// Returns an empty list, not null, when the user has no records. The same row-to-object
        /// copy is repeated in each list method below, so a column change must be made in all of
        /// them.
        /// </summary>
        public IList<Fs_NewsInfo> GetFs_NewsInfoByFsUserInfo(int fs)
        {
            string sqlName = "GetFs_NewsInfoByFsUserInfo";
            SqlParameter[] parameter = {
             new SqlParameter("@fs",fs)
                                      };


            DataTable dt = DBHelper.GetTable(sqlName, parameter);

            List<Fs_NewsInfo> fs_NewsInfosList = new List<Fs_NewsInfo>();
            FsUserInfoService userInfo = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Fs_NewsInfo temp_Fs_NewsInfo = new Fs_NewsInfo();
                temp_Fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
                temp_Fs_NewsInfo.Id = (int)row["id"];
                temp_Fs_NewsInfo.Title = (string)row["title"];
                temp_Fs_NewsInfo.Content = (string)row["content"];
                temp_Fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                fs_NewsInfosList.Add(temp_Fs_NewsInfo);
            }
            return fs_NewsInfosList;
        }



        /// <summary>
        /// An empty parameter array is still passed, so the procedure is called with no arguments.
        /// </summary>
        public IList<Fs_NewsInfo> GetFs_NewsInfos()
        {
            string sqlName = "GetFs_NewsInfos";
            SqlParameter[] parameter = {};
            DataTable dt = DBHelper.GetTable(sqlName, parameter);

            List<Fs_NewsInfo> fs_NewsInfosList = new List<Fs_NewsInfo>();
            FsUserInfoService userInfo = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Fs_NewsInfo temp_Fs_NewsInfo = new Fs_NewsInfo();
                temp_Fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
                temp_Fs_NewsInfo.Id = (int)row["id"];
                temp_Fs_NewsInfo.Title = (string)row["title"];
                temp_Fs_NewsInfo.Content = (string)row["content"];
                temp_Fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                fs_NewsInfosList.Add(temp_Fs_NewsInfo);
            }
            return fs_NewsInfosList;
        }


        /// <summary>
        /// Returns one page of records and reports a count through the out parameter. The meaning
        /// of pageIndex, whether zero- or one-based, is set by the procedure, not here.
        /// </summary>
        public IList<Fs_NewsInfo> GetFs_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlName = "GetFs_NewsInfoByPages";
            // The output parameter is built by hand because the SqlParameter(name, value)
            // constructor used elsewhere creates input parameters. Its Int32 type and Output
            // direction let the procedure write the count back.
            SqlParameter outputParameter = new SqlParameter();
            outputParameter.DbType = System.Data.DbType.Int32;
            outputParameter.ParameterName = "@count";
            outputParameter.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] parameter = {
             new SqlParameter("@pageIndex",pageIndex),
             new SqlParameter("@pageSize",pageSize),
             outputParameter
                                      };
            DataTable dt = DBHelper.GetTable(sqlName, parameter);
            List<Fs_NewsInfo> fs_NewsInfosList = new List<Fs_NewsInfo>();
            FsUserInfoService userInfo = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Fs_NewsInfo temp_Fs_NewsInfo = new Fs_NewsInfo();
                temp_Fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
                temp_Fs_NewsInfo.Id = (int)row["id"];
                temp_Fs_NewsInfo.Title = (string)row["title"];
                temp_Fs_NewsInfo.Content = (string)row["content"];
                temp_Fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                fs_NewsInfosList.Add(temp_Fs_NewsInfo);
            }
            // The count is read by index 2, which is outputParameter's position in the array, so
            // reordering the array would read the wrong parameter. Its value is set only after the
            // procedure has run, which is why this follows GetTable. A null value would throw at
            // ToString.
            count = int.Parse(parameter[2].Value.ToString());

            return fs_NewsInfosList;
        }





        #endregion


        #region 排序方法

        /// <summary>
        /// The enum value is sent as its member name. For example, a member named Title is sent as
        /// the text "Title", and the procedure chooses the ordering column from that text.
        /// </summary>
        public IList<Fs_NewsInfo> GetFs_NewsInfoBySorted(Fs_NewsInfoFields fs_NewsInfoFields)
        {
            string sqlName = "GetFs_NewsInfoBySorted";
            SqlParameter[] parameter = {
             new SqlParameter("@orderField",fs_NewsInfoFields.ToString())
                                      };


            DataTable dt = DBHelper.GetTable(sqlName, parameter);

            List<Fs_NewsInfo> fs_NewsInfosList = new List<Fs_NewsInfo>();
            FsUserInfoService userInfo = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Fs_NewsInfo temp_Fs_NewsInfo = new Fs_NewsInfo();
                temp_Fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
                temp_Fs_NewsInfo.Id = (int)row["id"];
                temp_Fs_NewsInfo.Title = (string)row["title"];
                temp_Fs_NewsInfo.Content = (string)row["content"];
                temp_Fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                fs_NewsInfosList.Add(temp_Fs_NewsInfo);
            }
            return fs_NewsInfosList;
        }

        /// <summary>
        /// Both the field and the direction are passed as enum member names, so renaming a member
        /// of either enum changes the text the procedure receives.
        /// </summary>
        public IList<Fs_NewsInfo> GetFs_NewsInfoBySortedAndOrder(Fs_NewsInfoFields fs_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sqlName = "GetFs_NewsInfoBySortedAndOrder";
            SqlParameter[] parameter = {
             new SqlParameter("@orderField",fs_NewsInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                      };


            DataTable dt = DBHelper.GetTable(sqlName, parameter);

            List<Fs_NewsInfo> fs_NewsInfosList = new List<Fs_NewsInfo>();
            FsUserInfoService userInfo = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Fs_NewsInfo temp_Fs_NewsInfo = new Fs_NewsInfo();
                temp_Fs_NewsInfo.Fs = userInfo.GetFsUserInfoById((int)row["fs"]);
                temp_Fs_NewsInfo.Id = (int)row["id"];
                temp_Fs_NewsInfo.Title = (string)row["title"];
                temp_Fs_NewsInfo.Content = (string)row["content"];
                temp_Fs_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                fs_NewsInfosList.Add(temp_Fs_NewsInfo);
            }
            return fs_NewsInfosList;
        }

        #endregion
    }
}
