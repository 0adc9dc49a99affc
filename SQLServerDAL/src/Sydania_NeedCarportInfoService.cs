/*
 * Reads and writes need-carport records in SQL Server by calling named stored procedures through
 * DBHelper, passing each value as a SqlParameter. Adds use DBHelper.GetScalar and take its result
 * as the new id. Updates and deletes pass on the number DBHelper.ExecuteCommand returns. Reads
 * turn each row from DBHelper.GetTable into a Model entity, then fill its Sydania and Transact
 * objects with one lookup each through SydaniaUserInfoService and TransactInfoService. The class
 * has no fields, so every call builds its own parameters and helper services and no state carries
 * over between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Sydania_NeedCarportInfo
    /// </summary>
    public class Sydania_NeedCarportInfoService : IDAL.ISydania_NeedCarportInfoService
    {
        #region  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 增加一条数据-返回包括Id在内的Model实体
        /// </summary>
        public Model.Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo)
        {
            // The value GetScalar returns for this procedure is the only source of the new
            // record's id.
            string spName = "AddSydania_NeedCarportInfo";
            // Sydania and Transact must not be null here, because their Id is read while the
            // parameters are built; the stored procedure receives only the two ids, not the linked
            // objects.
            SqlParameter[] parameters = {
					new SqlParameter("@sydania", sydania_NeedCarportInfo.Sydania.Id),
					new SqlParameter("@needAddress", sydania_NeedCarportInfo.NeedAddress),
					new SqlParameter("@needCount", sydania_NeedCarportInfo.NeedCount),
					new SqlParameter("@isHire", sydania_NeedCarportInfo.IsHire),
					new SqlParameter("@isBuy", sydania_NeedCarportInfo.IsBuy),
					new SqlParameter("@needRemark", sydania_NeedCarportInfo.NeedRemark),
					new SqlParameter("@transact", sydania_NeedCarportInfo.Transact.Id)};

            // The insert runs after all seven parameters are built, so a null Sydania or Transact
            // throws before anything reaches the database.
            object obj = DBHelper.GetScalar(spName, parameters);
            // The id is parsed from the result's text, so any numeric type whose text is an
            // integer works: a result whose text is "42" sets Id to 42. A null result throws
            // NullReferenceException, and text that is not an integer makes int.Parse throw
            // FormatException, leaving Id unchanged.
            sydania_NeedCarportInfo.Id = int.Parse(obj.ToString());
            // The same instance the caller passed in is returned, now holding its id, so the
            // caller's own reference already sees the change.
            return sydania_NeedCarportInfo;
        }

        /// <summary>
        /// 增加一条数据-返回包括Id在内的Model实体
        /// </summary>
        public Model.Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact)
        {
            // This overload takes the linked records as plain ids and builds the returned entity
            // itself, calling the same stored procedure as the entity overload.
            string spName = "AddSydania_NeedCarportInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@sydania", sydania),
					new SqlParameter("@needAddress", needAddress),
					new SqlParameter("@needCount", needCount),
					new SqlParameter("@isHire", isHire),
					new SqlParameter("@isBuy", isBuy),
					new SqlParameter("@needRemark", needRemark),
					new SqlParameter("@transact", transact)};

            // The entity is filled before the insert, so both lookups below run even if the insert
            // then fails.
            var sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            // Whatever the lookup services return for these ids is stored as is. Nothing here
            // checks that either id exists before the insert is sent.
            sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            sydania_NeedCarportInfo.NeedAddress = needAddress;
            sydania_NeedCarportInfo.NeedCount = needCount;
            sydania_NeedCarportInfo.IsHire = isHire;
            sydania_NeedCarportInfo.IsBuy = isBuy;
            sydania_NeedCarportInfo.NeedRemark = needRemark;
            // As in the entity overload, the scalar result's text must parse as an int or the call
            // throws after the lookups have already run.
            object obj = DBHelper.GetScalar(spName, parameters);
            sydania_NeedCarportInfo.Id = int.Parse(obj.ToString());
            return sydania_NeedCarportInfo;
        }

        /// <summary>
        /// Update a Sydania_NeedCarportInfo.
        /// </summary>
        public int UpdateSydania_NeedCarportInfo(Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo)
        {
            // ExecuteCommand's result is returned unchanged, so callers decide what a result of
            // zero means.
            string spName = "UpdateSydania_NeedCarportInfo";
            // @id chooses the row to overwrite; every other column is replaced with the entity's
            // current values, so an unloaded field is written back as its default. Sydania and
            // Transact must be non-null.
            SqlParameter[] parameters = {
					new SqlParameter("@id", sydania_NeedCarportInfo.Id),
					new SqlParameter("@sydania", sydania_NeedCarportInfo.Sydania.Id),
					new SqlParameter("@needAddress", sydania_NeedCarportInfo.NeedAddress),
					new SqlParameter("@needCount", sydania_NeedCarportInfo.NeedCount),
					new SqlParameter("@isHire", sydania_NeedCarportInfo.IsHire),
					new SqlParameter("@isBuy", sydania_NeedCarportInfo.IsBuy),
					new SqlParameter("@needRemark", sydania_NeedCarportInfo.NeedRemark),
					new SqlParameter("@transact", sydania_NeedCarportInfo.Transact.Id)};

            // No entity field is changed here. The entity keeps the values it was sent with
            // whatever the procedure did.
            var rows = DBHelper.ExecuteCommand(spName, parameters);
            return rows;
        }

        /// <summary>
        /// Update a Sydania_NeedCarportInfo.
        /// </summary>
        public int UpdateSydania_NeedCarportInfo(int id, int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact)
        {
            // Unlike the raw-value add overload, this one loads no linked objects and builds no
            // entity. It returns only the result of ExecuteCommand.
            string spName = "UpdateSydania_NeedCarportInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@sydania", sydania),
					new SqlParameter("@needAddress", needAddress),
					new SqlParameter("@needCount", needCount),
					new SqlParameter("@isHire", isHire),
					new SqlParameter("@isBuy", isBuy),
					new SqlParameter("@needRemark", needRemark),
					new SqlParameter("@transact", transact)};

            // Sends the same procedure and parameter names as the entity overload, so both
            // overloads stay tied to one signature of UpdateSydania_NeedCarportInfo.
            var rows = DBHelper.ExecuteCommand(spName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteSydania_NeedCarportInfoById(int id)
        {
            // Only the record id is sent. Rows in other tables that refer to this record are not
            // touched here.
            string spName = "DeleteSydania_NeedCarportInfoById";
            SqlParameter[] parameters = {new SqlParameter("@id", id)};

            var rows = DBHelper.ExecuteCommand(spName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteSydania_NeedCarportInfoBySydaniaUserInfo(int sydania)
        {
            // Keyed on the user id rather than the record id, so which records are removed is
            // decided wholly by the stored procedure.
            string spName = "DeleteSydania_NeedCarportInfoBySydaniaUserInfo";
            SqlParameter[] parameters = {new SqlParameter("@sydania", sydania)};

            var rows = DBHelper.ExecuteCommand(spName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteSydania_NeedCarportInfoByTransactInfo(int transact)
        {
            // Keyed on the transact id. The returned value is passed back as is, like the other
            // deletes.
            string spName = "DeleteSydania_NeedCarportInfoByTransactInfo";
            SqlParameter[] parameters = {new SqlParameter("@transact", transact)};

            var rows = DBHelper.ExecuteCommand(spName, parameters);
            return rows;
        }

        #endregion  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Sydania_NeedCarportInfo GetSydania_NeedCarportInfoById(int id)
        {
            // One record by id, with both linked objects loaded by two more lookups.
            string spName = "GetSydania_NeedCarportInfoById";
            SqlParameter[] parameters = {new SqlParameter("@id", id)};
            var dt = DBHelper.GetTable(spName, parameters);
            // An id with no row gives null rather than an exception, so every caller must check
            // for null before using the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                var sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                var sydaniaUserInfoService = new SydaniaUserInfoService();
                var transactInfoService = new TransactInfoService();
                // Only the first row is read. Any further rows the procedure returns are ignored.
                DataRow dr = dt.Rows[0];
                // Each linked object costs one more lookup per record. An SQL NULL in an int
                // column throws InvalidCastException here, because DBNull cannot be unboxed to
                // int.
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                // The direct string casts also throw InvalidCastException on an SQL NULL, so a row
                // with an empty needAddress or needRemark stored as NULL cannot be read.
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                // These casts need bit columns, which ADO.NET returns as bool. A column of any
                // other type throws InvalidCastException.
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                return sydania_NeedCarportInfo;
            }
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySydaniaUserInfo(int sydania)
        {
            // Returns every record linked to one user id, mapped the same way as the single read.
            string spName = "GetSydania_NeedCarportInfoBySydaniaUserInfo";
            SqlParameter[] parameters = {new SqlParameter("@sydania", sydania)};
            var dt = DBHelper.GetTable(spName, parameters);
            // No rows gives an empty list, never null, so callers can loop without a null check.
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            // One pair of services is shared by all rows, but each row still makes two lookups: 50
            // rows cost the list query plus 100 lookups.
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            return result;
        }
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByTransactInfo(int transact)
        {
            // Same mapping as the user-based list, keyed on the transact id.
            string spName = "GetSydania_NeedCarportInfoByTransactInfo";
            SqlParameter[] parameters = {new SqlParameter("@transact", transact)};
            var dt = DBHelper.GetTable(spName, parameters);
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            return result;
        }
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfos()
        {
            // Loads every record. The lookup cost grows with table size, two extra lookups per
            // row.
            string spName = "GetSydania_NeedCarportInfos";
            // The procedure takes no arguments, so an empty array is passed rather than null.
            SqlParameter[] parameters = {};
            var dt = DBHelper.GetTable(spName, parameters);
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            return result;
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of records and reports the total record count through the out
            // parameter.
            string spName = "GetSydania_NeedCarportInfoByPages";
            // @count is declared as an Int32 output so the procedure can hand back the total
            // alongside the page rows.
            SqlParameter outputCount = new SqlParameter();
            outputCount.DbType = DbType.Int32;
            outputCount.ParameterName = "@count";
            outputCount.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = {new SqlParameter("@pageIndex", pageIndex),
                                           new SqlParameter("@pageSize", pageSize),
                                           outputCount
                                       };
            // The output value can only be read once GetTable has finished running the command.
            var dt = DBHelper.GetTable(spName, parameters);
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            // parameters[2] is outputCount, so reordering the array requires changing this index.
            // The count is read after all rows are mapped, so a lookup that throws inside the loop
            // leaves count unset.
            count = int.Parse(parameters[2].Value.ToString());

            return result;
        }
        /// <summary>
        /// 排序获取数据列表
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySorted(Model.Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields)
        {
            // Sort order is chosen by the stored procedure from a field name.
            string spName = "GetSydania_NeedCarportInfoBySorted";
            // ToString sends the enum member's name, not its numeric value, so renaming a member
            // changes what the procedure receives.
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", sydania_NeedCarportInfoFields.ToString()),
                                        };
            var dt = DBHelper.GetTable(spName, parameters);
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            return result;
        }
        /// <summary>
        /// 排序获取数据列表
        /// </summary>
        public IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySortedAndOrder(Model.Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Like the sorted read, but also sends a direction.
            string spName = "GetSydania_NeedCarportInfoBySortedAndOrder";
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", sydania_NeedCarportInfoFields.ToString()),
                                            new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                        };
            var dt = DBHelper.GetTable(spName, parameters);
            IList<Model.Sydania_NeedCarportInfo> result = new List<Model.Sydania_NeedCarportInfo>();
            var sydaniaUserInfoService = new SydaniaUserInfoService();
            var transactInfoService = new TransactInfoService();
            // Each row is mapped exactly as in the other list reads, including the two lookups per
            // row and the casts that reject NULL columns.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo = new Model.Sydania_NeedCarportInfo();
                sydania_NeedCarportInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                sydania_NeedCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_NeedCarportInfo.Id = (int)dr["id"];
                sydania_NeedCarportInfo.NeedAddress = (string)dr["needAddress"];
                sydania_NeedCarportInfo.NeedCount = (int)dr["needCount"];
                sydania_NeedCarportInfo.IsHire = (bool)dr["isHire"];
                sydania_NeedCarportInfo.IsBuy = (bool)dr["isBuy"];
                sydania_NeedCarportInfo.NeedRemark = (string)dr["needRemark"];

                result.Add(sydania_NeedCarportInfo);
            }
            return result;
        }
        #endregion  BasicMethod
    }
}
