/*
 * Converts between database rows for study-car user records and Model.Sydania_StudyCarUserInfo
 * objects, using one named DBHelper command per operation. Add and update send the record's scalar
 * fields along with the ids of its linked Beltefen and Transact objects. Both add overloads take
 * the new id from the scalar the command returns. Every read turns each DataRow into a model the
 * same way, using BeltefenUserInfoService and TransactInfoService to rebuild the linked objects
 * from their stored ids. No state is kept between calls, because each method creates its own
 * parameters and helper services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 驾校学车的用户信息
    /// </summary>
    public class Sydania_StudyCarUserInfoService : IDAL.ISydania_StudyCarUserInfoService
    {
        #region Model
        /// <summary>
        /// 添加
        /// </summary>
        public Model.Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo)
        {
            string sqlString = "AddSydania_StudyCarUserInfo";
            // This overload reads Beltefen.Id and Transact.Id, so both linked objects must be set.
            // If either is null, a NullReferenceException is thrown before any database call is
            // made.
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@name", sydania_StudyCarUserInfo.Name),
				new SqlParameter("@linkTel", sydania_StudyCarUserInfo.LinkTel),
				new SqlParameter("@address", sydania_StudyCarUserInfo.Address),
				new SqlParameter("@remark", sydania_StudyCarUserInfo.Remark),
				new SqlParameter("@beltefen", sydania_StudyCarUserInfo.Beltefen.Id),
				new SqlParameter("@transact", sydania_StudyCarUserInfo.Transact.Id),
				new SqlParameter("@registTime", sydania_StudyCarUserInfo.RegistTime)
			};
            // The command's single scalar is taken as the new record's id. int.Parse needs its
            // text form to be a plain integer, and any other text throws before the model is
            // touched.
            object scalar = DBHelper.GetScalar(sqlString, sqlParameters);
            // The caller's own instance is changed and returned, so after the call the object
            // passed in carries the id. For example, if the command returns 15, both the argument
            // and the result have Id 15.
            sydania_StudyCarUserInfo.Id = int.Parse(scalar.ToString());
            return sydania_StudyCarUserInfo;
        }

        /// <summary>
        /// 重载添加
        /// </summary>
        public Model.Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(string name, string linkTel, string address, string remark, int beltefen, int transact, System.DateTime registTime)
        {
            // Unlike the model overload, this one takes bare ids and builds the returned model
            // itself. The ids are sent to the database exactly as given.
            string sqlString = "AddSydania_StudyCarUserInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@name", name),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@address", address),
                new SqlParameter("@remark", remark),
                new SqlParameter("@beltefen", beltefen),
                new SqlParameter("@transact", transact),
                new SqlParameter("@registTime", registTime)
            };
            // The model is filled in memory from the arguments rather than read back from the
            // database, so any defaults the database applies are not reflected in it.
            Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();

            // Each call creates two extra services, and they cost two lookups on top of the
            // insert.
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // These lookups run before the insert and do not check that the ids exist. Whatever
            // GetBeltefenUserInfoById and GetTransactInfoById return for an unknown id is stored as
            // is.
            sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
            sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById(transact);

            // The scalar fields are copied from the arguments without changes, so null strings
            // stay null in the returned object.
            sydania_StudyCarUserInfo.Name = name;
            sydania_StudyCarUserInfo.LinkTel = linkTel;
            sydania_StudyCarUserInfo.Address = address;
            sydania_StudyCarUserInfo.Remark = remark;
            sydania_StudyCarUserInfo.RegistTime = registTime;

            // The insert runs only after the model is filled. If the command throws, nothing is
            // returned even though both lookups have already run.
            object scalar = DBHelper.GetScalar(sqlString, sqlParameters);
            // As in the other overload, the returned scalar becomes Id and must parse as an int.
            sydania_StudyCarUserInfo.Id = int.Parse(scalar.ToString());

            return sydania_StudyCarUserInfo;
        }
        #endregion Model

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateSydania_StudyCarUserInfo(Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo)
        {
            // The update uses the same command whichever overload is called. The record to change
            // is chosen by @id and all other columns are overwritten.
            string sqlString = "UpdateSydania_StudyCarUserInfo";
            // Like the add overload, this reads Beltefen.Id and Transact.Id, so null linked
            // objects throw here.
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@id", sydania_StudyCarUserInfo.Id),
				new SqlParameter("@name", sydania_StudyCarUserInfo.Name),
				new SqlParameter("@linkTel", sydania_StudyCarUserInfo.LinkTel),
				new SqlParameter("@address", sydania_StudyCarUserInfo.Address),
				new SqlParameter("@remark", sydania_StudyCarUserInfo.Remark),
				new SqlParameter("@beltefen", sydania_StudyCarUserInfo.Beltefen.Id),
				new SqlParameter("@transact", sydania_StudyCarUserInfo.Transact.Id),
				new SqlParameter("@registTime", sydania_StudyCarUserInfo.RegistTime)
			};
            // Callers get DBHelper.ExecuteCommand's int unchanged. This method does not inspect
            // it, so an id that matches nothing is not turned into an exception here.
            return DBHelper.ExecuteCommand(sqlString, sqlParameters);
        }

        /// <summary>
        /// 重载修改
        /// </summary>
        public int UpdateSydania_StudyCarUserInfo(int id, string name, string linkTel, string address, string remark, int beltefen, int transact, System.DateTime registTime)
        {
            // This is the flat overload of the update. It performs no lookups and sends beltefen
            // and transact exactly as given.
            string sqlString = "UpdateSydania_StudyCarUserInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
                new SqlParameter("@name", name),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@address", address),
                new SqlParameter("@remark", remark),
                new SqlParameter("@beltefen", beltefen),
                new SqlParameter("@transact", transact),
                new SqlParameter("@registTime", registTime)
            };
            // The result is passed back unchanged, exactly as in the model overload.
            return DBHelper.ExecuteCommand(sqlString, sqlParameters);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSydania_StudyCarUserInfoById(int id)
        {
            // Removes one record by its id. The int from DBHelper is returned and not checked.
            string sqlString = "DeleteSydania_StudyCarUserInfoById";
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            return DBHelper.ExecuteCommand(sqlString, sqlParameters);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen)
        {
            // Deletes by the linked Beltefen id. The matching list read further down treats that
            // id as matching any number of records.
            string sqlString = "DeleteSydania_StudyCarUserInfoByBeltefenUserInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@beltefen", beltefen)
			};
            // The int returned is DBHelper's result for the whole command, not a value for each
            // record.
            return DBHelper.ExecuteCommand(sqlString, sqlParameters);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSydania_StudyCarUserInfoByTransactInfo(int transact)
        {
            // Deletes by the linked Transact id, which is the counterpart of the Beltefen delete
            // above.
            string sqlString = "DeleteSydania_StudyCarUserInfoByTransactInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@transact", transact)
			};
            return DBHelper.ExecuteCommand(sqlString, sqlParameters);
        }

        #region 预留接口方法

        #region GetModel
        /// <summary>
        /// 返回
        /// </summary>
        public Model.Sydania_StudyCarUserInfo GetSydania_StudyCarUserInfoById(int id)
        {
            // Reads a single record and returns null when no row matches. Callers must check for
            // null before using the result.
            string sqlString = "GetSydania_StudyCarUserInfoById";
            SqlParameter[] sqlParameters =
            {
                new SqlParameter("@id", id)
            };
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            // No row means there is no record, so null is returned before any helper service is
            // created.
            if (dt.Rows.Count == 0)
                return null;

            Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Only the first row is used. If the command ever returns more than one row, the rest
            // are ignored.
            DataRow row = dt.Rows[0];

            // The direct casts require the beltefen and transact columns to be non-null ints. A DBNull
            // value makes the cast throw.
            sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
            sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

            // The string casts fail on DBNull in the same way as the id casts, so name, linkTel,
            // address and remark must be non-null in the database.
            sydania_StudyCarUserInfo.Id = (int)row["id"];
            sydania_StudyCarUserInfo.Name = (string)row["name"];
            sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
            sydania_StudyCarUserInfo.Address = (string)row["address"];
            sydania_StudyCarUserInfo.Remark = (string)row["remark"];
            // registTime must come back as a SQL date or time type that ADO.NET gives as DateTime,
            // otherwise the cast throws.
            sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
            return sydania_StudyCarUserInfo;
        }

        /// <summary>
        /// 返回
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen)
        {
            // Returns every record linked to the given Beltefen id.
            string sqlString = "GetSydania_StudyCarUserInfoByBeltefenUserInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@beltefen", beltefen)
			};
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            // An empty table gives an empty list, never null, so callers can iterate over the
            // result without a null check.
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Each row costs two more lookups through the helper services. For example, 50 rows
            // lead to 100 extra reads after the main query.
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            return sydania_StudyCarUserInfoList;
        }

        /// <summary>
        /// 返回
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByTransactInfo(int transact)
        {
            // This mirrors the Beltefen list read but filters on the Transact id.
            string sqlString = "GetSydania_StudyCarUserInfoByTransactInfo";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@transact", transact)
			};
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The row mapping is the same as in the other list reads, so a column change must be
            // made in each copy.
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            return sydania_StudyCarUserInfoList;
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfos()
        {
            // Reads every record without any filter.
            string sqlString = "GetSydania_StudyCarUserInfos";
            // The empty array means the command is sent with no parameters.
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
            };
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Because the whole result set is loaded, the number of helper lookups grows as two
            // per record in the table.
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            return sydania_StudyCarUserInfoList;
        }
        #endregion GetModelList

        #region PageList
        /// <summary>
        /// 获取分页数据列表
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Reads one page of records and reports a count through the out parameter. How
            // pageIndex and pageSize map to rows is decided by the command.
            string sqlString = "GetSydania_StudyCarUserInfoByPages";
            // @count is built by hand because an output parameter needs its Direction set, and the
            // value-based constructor used elsewhere leaves it as input.
            SqlParameter count_p = new SqlParameter();
            count_p.DbType = DbType.Int32;
            count_p.ParameterName = "@count";
            // Output direction lets the command write @count back into count_p.Value during the
            // call.
            count_p.Direction = ParameterDirection.Output;
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                count_p
            };
            // The output value is readable only after GetTable returns, which is why count is set
            // after the loop.
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            // sqlParameters[2] is count_p, so moving @count to another position in the array
            // breaks this line. int.Parse throws if the command leaves no number in it.
            count = int.Parse(sqlParameters[2].Value.ToString());
            return sydania_StudyCarUserInfoList;
        }


        /// <summary>
        /// 搜索
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySorted(Model.Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields)
        {
            // Returns all records in the order the command produces for the given field.
            string sqlString = "GetSydania_StudyCarUserInfoBySorted";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@orderField", sydania_StudyCarUserInfoFields.ToString())
			};
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Row mapping and per-row lookups are the same as in the other list reads.
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            return sydania_StudyCarUserInfoList;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public IList<Model.Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySortedAndOrder(Model.Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Adds a sort direction to the field-based read above.
            string sqlString = "GetSydania_StudyCarUserInfoBySortedAndOrder";
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@orderField", sydania_StudyCarUserInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(sqlString, sqlParameters);
            IList<Model.Sydania_StudyCarUserInfo> sydania_StudyCarUserInfoList = new List<Model.Sydania_StudyCarUserInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The rows are kept in the order the command returns them, and no sorting happens in
            // this method.
            foreach (DataRow row in dt.Rows)
            {
                Model.Sydania_StudyCarUserInfo sydania_StudyCarUserInfo = new Model.Sydania_StudyCarUserInfo();
                sydania_StudyCarUserInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                sydania_StudyCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);

                sydania_StudyCarUserInfo.Id = (int)row["id"];
                sydania_StudyCarUserInfo.Name = (string)row["name"];
                sydania_StudyCarUserInfo.LinkTel = (string)row["linkTel"];
                sydania_StudyCarUserInfo.Address = (string)row["address"];
                sydania_StudyCarUserInfo.Remark = (string)row["remark"];
                sydania_StudyCarUserInfo.RegistTime = (System.DateTime)row["registTime"];
                sydania_StudyCarUserInfoList.Add(sydania_StudyCarUserInfo);
            }
            return sydania_StudyCarUserInfoList;
        }

        #endregion PageList
        #endregion
    }
}
