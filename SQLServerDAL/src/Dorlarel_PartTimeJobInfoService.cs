/*
 * Maps rows of the part-time job seeker table to Model.Dorlarel_PartTimeJobInfo objects and back.
 * Each public method builds an SqlParameter array, hands it to DBHelper with a fixed command name,
 * and converts what comes back. Inserts take the new Id from GetScalar, updates and deletes return
 * the integer from ExecuteCommand, and reads fill a DataTable through GetTable. Every read path
 * resolves the dorlarel and transact keys by calling Dorlarel_UserInfoService and
 * TransactInfoService for each row, so returned models carry full related objects instead of bare
 * ids. The class holds no fields and each call makes its own helper services, so calls share no
 * state and need no set order.
 */
namespace SQLServerDAL {
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;

    /// <summary>
    /// Dorlarel_PartTimeJobInfoService 个人求职信息表数据访问接口实现
    /// </summary>
    public class Dorlarel_PartTimeJobInfoService : IDAL.IDorlarel_PartTimeJobInfoService {
        #region 成员方法

        #region AddDorlarel_PartTimeJobInfo 添加一条新的记录

        /// <summary>
        /// 添加一条新的记录，返回写入新增记录Id的对象
        /// </summary>
        public Model.Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(Model.Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo) {
            // Insert path taking a populated model: the same instance is returned with only Id
            // changed. Dorlarel and Transact must be non-null, because only their Id values are sent
            // as the @dorlarel and @transact parameters.
            const string sqlcmd = "AddDorlarel_PartTimeJobInfo";
            // Parameter names must match the command's parameter names exactly. SqlParameter
            // infers each SQL type from the CLR value it is given, for example bool for @sex and
            // int for @age.
            SqlParameter[] para = {
                                      new SqlParameter("@name", dorlarel_PartTimeJobInfo.Name),
                                      new SqlParameter("@sex", dorlarel_PartTimeJobInfo.Sex),
                                      new SqlParameter("@age", dorlarel_PartTimeJobInfo.Age),
                                      new SqlParameter("@linkMobile", dorlarel_PartTimeJobInfo.LinkMobile),
                                      new SqlParameter("@linkTel", dorlarel_PartTimeJobInfo.LinkTel),
                                      new SqlParameter("@school", dorlarel_PartTimeJobInfo.School),
                                      new SqlParameter("@importantSkill", dorlarel_PartTimeJobInfo.ImportantSkill),
                                      new SqlParameter("@hopeJob", dorlarel_PartTimeJobInfo.HopeJob),
                                      new SqlParameter("@reason", dorlarel_PartTimeJobInfo.Reason),
                                      new SqlParameter("@workTime", dorlarel_PartTimeJobInfo.WorkTime),
                                      new SqlParameter("@hopeWage", dorlarel_PartTimeJobInfo.HopeWage),
                                      new SqlParameter("@dorlarel", dorlarel_PartTimeJobInfo.Dorlarel.Id),
                                      new SqlParameter("@transact", dorlarel_PartTimeJobInfo.Transact.Id)			};
            // The scalar that GetScalar returns is treated as the new record's Id; nothing else is
            // read back from the insert.
            Object obj = DBHelper.GetScalar(sqlcmd, para);
            // Parsing through ToString accepts any numeric type whose text is a plain integer, so
            // a scalar of 42 becomes "42" and then 42. A null scalar throws
            // NullReferenceException, and DBNull gives "" and a FormatException; either way Id is
            // left unchanged.
            dorlarel_PartTimeJobInfo.Id = Int32.Parse(obj.ToString());
            // The caller's own instance comes back, so any reference the caller already holds sees
            // the new Id as well.
            return dorlarel_PartTimeJobInfo;
        }
        #endregion

        #region AddDorlarel_PartTimeJobInfo 添加一条新的记录

        /// <summary>
        /// 添加一条新的记录，返回写入新增记录Id的新对象
        /// </summary>
        public Model.Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(String name, Boolean sex, Int32 age, String linkMobile, String linkTel, String school, String importantSkill, String hopeJob, String reason, String workTime, String hopeWage, Int32 dorlarel, Int32 transact) {
            // This raw-value overload takes the two foreign keys as ids and builds a fresh model
            // instead of filling in one the caller supplies.
            const string sqlcmd = "AddDorlarel_PartTimeJobInfo";
            // Same command and parameter names as the model overload, so both overloads write the
            // same columns.
            SqlParameter[] para = {
                                      new SqlParameter("@name", name),
                                      new SqlParameter("@sex", sex),
                                      new SqlParameter("@age", age),
                                      new SqlParameter("@linkMobile", linkMobile),
                                      new SqlParameter("@linkTel", linkTel),
                                      new SqlParameter("@school", school),
                                      new SqlParameter("@importantSkill", importantSkill),
                                      new SqlParameter("@hopeJob", hopeJob),
                                      new SqlParameter("@reason", reason),
                                      new SqlParameter("@workTime", workTime),
                                      new SqlParameter("@hopeWage", hopeWage),
                                      new SqlParameter("@dorlarel", dorlarel),
                                      new SqlParameter("@transact", transact)			};
            // The model is filled before the insert runs, so the two related lookups happen first.
            // If either lookup throws, no row is written.
            Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            // The related user and transaction are fetched by id so that the returned model
            // carries full objects, as the read methods do. This costs two extra service calls for
            // every insert.
            model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById(dorlarel);
            model.Transact = transactInfoService0.GetTransactInfoById(transact);
            // The remaining fields simply echo the arguments.
            model.Name = name;
            model.Sex = sex;
            model.Age = age;
            model.LinkMobile = linkMobile;
            model.LinkTel = linkTel;
            model.School = school;
            model.ImportantSkill = importantSkill;
            model.HopeJob = hopeJob;
            model.Reason = reason;
            model.WorkTime = workTime;
            model.HopeWage = hopeWage;
            // Id is the only value taken from the database. If the command changes or defaults any
            // column, the returned model does not show it.
            Object obj = DBHelper.GetScalar(sqlcmd, para);
            // Same parse rule as the model overload: a scalar of 7 becomes "7" and then 7. A
            // DBNull scalar throws FormatException, and the half-built model is discarded.
            model.Id = Int32.Parse(obj.ToString());
            return model;
        }
        #endregion

        #region UpdateDorlarel_PartTimeJobInfo 更新某条记录

        /// <summary>
        /// 更新某条记录，返回受影响的行数
        /// </summary>
        public Int32 UpdateDorlarel_PartTimeJobInfo(Model.Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo) {
            const string sqlcmd = "UpdateDorlarel_PartTimeJobInfo";
            // Every column is written, so fields left unset on the model overwrite stored values.
            // Dorlarel and Transact must be non-null because their Id is read here.
            SqlParameter[] para = {
                                      new SqlParameter("@id", dorlarel_PartTimeJobInfo.Id),
                                      new SqlParameter("@name", dorlarel_PartTimeJobInfo.Name),
                                      new SqlParameter("@sex", dorlarel_PartTimeJobInfo.Sex),
                                      new SqlParameter("@age", dorlarel_PartTimeJobInfo.Age),
                                      new SqlParameter("@linkMobile", dorlarel_PartTimeJobInfo.LinkMobile),
                                      new SqlParameter("@linkTel", dorlarel_PartTimeJobInfo.LinkTel),
                                      new SqlParameter("@school", dorlarel_PartTimeJobInfo.School),
                                      new SqlParameter("@importantSkill", dorlarel_PartTimeJobInfo.ImportantSkill),
                                      new SqlParameter("@hopeJob", dorlarel_PartTimeJobInfo.HopeJob),
                                      new SqlParameter("@reason", dorlarel_PartTimeJobInfo.Reason),
                                      new SqlParameter("@workTime", dorlarel_PartTimeJobInfo.WorkTime),
                                      new SqlParameter("@hopeWage", dorlarel_PartTimeJobInfo.HopeWage),
                                      new SqlParameter("@dorlarel", dorlarel_PartTimeJobInfo.Dorlarel.Id),
                                      new SqlParameter("@transact", dorlarel_PartTimeJobInfo.Transact.Id)			};
            // The integer from ExecuteCommand is returned unchanged. No check is made on it, so an
            // id that matches no record does not raise an error here.
            Int32 o = DBHelper.ExecuteCommand(sqlcmd, para);
            return o;
        }
        #endregion

        #region UpdateDorlarel_PartTimeJobInfo 更新某条记录

        /// <summary>
        /// 更新某条记录，返回受影响的行数
        /// </summary>
        public Int32 UpdateDorlarel_PartTimeJobInfo(Int32 id, String name, Boolean sex, Int32 age, String linkMobile, String linkTel, String school, String importantSkill, String hopeJob, String reason, String workTime, String hopeWage, Int32 dorlarel, Int32 transact) {
            // Same command as the model overload, but dorlarel and transact come straight from the
            // caller as ids. There are no related objects to dereference and no lookups are made.
            const string sqlcmd = "UpdateDorlarel_PartTimeJobInfo";
            SqlParameter[] para = {
                                      new SqlParameter("@id", id),
                                      new SqlParameter("@name", name),
                                      new SqlParameter("@sex", sex),
                                      new SqlParameter("@age", age),
                                      new SqlParameter("@linkMobile", linkMobile),
                                      new SqlParameter("@linkTel", linkTel),
                                      new SqlParameter("@school", school),
                                      new SqlParameter("@importantSkill", importantSkill),
                                      new SqlParameter("@hopeJob", hopeJob),
                                      new SqlParameter("@reason", reason),
                                      new SqlParameter("@workTime", workTime),
                                      new SqlParameter("@hopeWage", hopeWage),
                                      new SqlParameter("@dorlarel", dorlarel),
                                      new SqlParameter("@transact", transact)			};
            // As with the model overload, the count is passed through without a check.
            Int32 o = DBHelper.ExecuteCommand(sqlcmd, para);
            return o;
        }
        #endregion

        #region DeleteDorlarel_PartTimeJobInfoById 删除指定Id的记录
        /// <summary>
        /// 删除指定Id的记录
        /// </summary>
        public int DeleteDorlarel_PartTimeJobInfoById(int id) {
            // Deletes by primary key only and does not touch the related user or transaction
            // records.
            const string sqlcmd = "DeleteDorlarel_PartTimeJobInfoById";
            SqlParameter[] para = {
                                      new SqlParameter("@id", id)			};
            // The count is returned as ExecuteCommand reports it. Deleting an id that was already
            // removed does not throw from this method.
            int rowAffected = DBHelper.ExecuteCommand(sqlcmd, para);
            return rowAffected;
        }
        #endregion

        #region DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo 删除外键Hyrc_UserInfo的记录
        /// <summary>
        /// 删除Hyrc_UserInfo记录
        /// </summary>
        public int DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo(int dorlarel) {
            // Filters on the dorlarel value, which is the same key the read methods pass to
            // Dorlarel_UserInfoService.GetDorlarel_UserInfoById.
            const string sqlcmd = "DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo";
            SqlParameter[] para = {
                                   new SqlParameter("@dorlarel", dorlarel)   };
            // The caller receives the affected-row figure directly. No lookups are made, so the
            // deleted records are not returned.
            int rowAffected = DBHelper.ExecuteCommand(sqlcmd, para);
            return rowAffected;
        }
        #endregion

        #region DeleteDorlarel_PartTimeJobInfoByTransactInfo 删除外键TransactInfo的记录
        /// <summary>
        /// 删除TransactInfo记录
        /// </summary>
        public int DeleteDorlarel_PartTimeJobInfoByTransactInfo(int transact) {
            // Filters on the transact value, which is the key the read methods pass to
            // TransactInfoService.GetTransactInfoById.
            const string sqlcmd = "DeleteDorlarel_PartTimeJobInfoByTransactInfo";
            SqlParameter[] para = {
                                   new SqlParameter("@transact", transact)   };
            // Same pass-through of the count as the other deletes.
            int rowAffected = DBHelper.ExecuteCommand(sqlcmd, para);
            return rowAffected;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoById 获取指定Id的记录，找到则返回Hyrc_PartTimeJobInfo，否则返回null
        /// <summary>
        /// 获取指定Id的记录，找到则返回Hyrc_PartTimeJobInfo，否则返回null
        /// </summary>
        public Model.Dorlarel_PartTimeJobInfo GetDorlarel_PartTimeJobInfoById(int id) {
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoById";
            SqlParameter[] para = {
                                      new SqlParameter("@id", id)			};
            // The table holds whatever rows the command returns for @id.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            // An empty table means no match, and null is returned instead of an exception, so
            // callers must check for null before use.
            if (dt.Rows.Count == 0) return null;
            // The helper services are created only after a row is known to exist, so a miss costs
            // no extra objects.
            Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            // Only the first row is read; any further rows in the table are ignored.
            DataRow row = dt.Rows[0];
            // The (int) casts unbox the column values. They require the columns to hold Int32, and
            // a DBNull or a value of another type throws InvalidCastException.
            model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
            model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
            model.Id = (int)row["id"];
            // Direct string casts throw InvalidCastException on DBNull. A NULL in any of these
            // columns therefore makes the whole lookup fail instead of leaving that field null.
            model.Name = (string)row["name"];
            // The bool cast needs the sex column to come back as a boolean, as a bit column does.
            model.Sex = (bool)row["sex"];
            model.Age = (int)row["age"];
            model.LinkMobile = (string)row["linkMobile"];
            model.LinkTel = (string)row["linkTel"];
            model.School = (string)row["school"];
            model.ImportantSkill = (string)row["importantSkill"];
            model.HopeJob = (string)row["hopeJob"];
            model.Reason = (string)row["reason"];
            model.WorkTime = (string)row["workTime"];
            model.HopeWage = (string)row["hopeWage"];
            return model;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo 获取外键*Dorlarel_UserInfo*的记录
        /// <summary>
        /// 获取Hyrc_UserInfo记录
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo(Int32 dorlarel) {
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo";
            SqlParameter[] para = {
                                      new SqlParameter("@dorlarel", dorlarel)			};
            // Unlike GetDorlarel_PartTimeJobInfoById, an empty result yields an empty list, never
            // null.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            // Both helper services are created once and reused for every row in the loop.
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                // Each row triggers two more lookups, so N rows cost 2N extra calls; for 25 rows
                // that is 50 on top of the single GetTable call. Nothing is cached, so rows that
                // share a dorlarel value fetch the same user again.
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                // Same cast rules as the single-record read: a DBNull in any text column throws,
                // and one bad row aborts the whole list.
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                // Models are appended in the order the DataTable holds the rows.
                lst.Add(model);
            }
            return lst;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoByTransactInfo 获取外键*TransactInfo*的记录
        /// <summary>
        /// 获取TransactInfo记录
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByTransactInfo(Int32 transact) {
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoByTransactInfo";
            SqlParameter[] para = {
                                      new SqlParameter("@transact", transact)			};
            // Mirrors the dorlarel query, but filters on transact.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                // There is no caching here either, so the same transaction is fetched again for
                // every row that references it.
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                // List order follows the row order of the result table.
                lst.Add(model);
            }
            return lst;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfos 获取所有的记录
        /// <summary>
        /// 获取个人求职信息表数据访问全部记录
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfos() {
            // Loads every record with no filter or paging. Both memory use and the count of
            // related lookups grow with the size of the table.
            const string sqlcmd = "GetDorlarel_PartTimeJobInfos";
            // An empty parameter array is passed because the command takes no inputs.
            SqlParameter[] para = {			};
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                // The per-row pair of lookups applies here too, so a table of 1,000 rows leads to
                // 2,000 related calls.
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                lst.Add(model);
            }
            return lst;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoByPages 获取所有记录实现分页
        /// <summary>
        /// 获取个人求职信息表数据访问全部记录实现分页
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByPages(int pageIndex, int pageSize, out int count) {
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoByPages";
            // @count is built as a separate object so that its Value can be read after the call.
            // It is an Int32 output parameter with no initial value.
            SqlParameter outParam = new SqlParameter();
            outParam.DbType = DbType.Int32;
            outParam.ParameterName = "@count";
            outParam.Direction = ParameterDirection.Output;
            // pageIndex and pageSize are sent unchanged. No range check is made here, so the
            // command decides how zero, negative or out-of-range pages behave.
            SqlParameter[] para = {
                                       new SqlParameter("@pageIndex",pageIndex),
                                       new SqlParameter("@pageSize",pageSize),outParam	};
            // The table holds only the requested page of rows, which the loop turns into models.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                // Related lookups run only for the rows on the page, so a page size of 10 costs at
                // most 20 extra calls, whatever the total count is.
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                lst.Add(model);
            }
            // This is read only after GetTable has run, because an output parameter gets its value
            // when the command completes. It is separate from lst.Count: lst holds one page, while
            // count is what the command reports. A boxed 57 becomes "57" and then 57; a null Value
            // throws NullReferenceException, and DBNull throws FormatException.
            count = Int32.Parse(outParam.Value.ToString());
            return lst;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoBySorted 获取所有记录实现排序
        /// <summary>
        /// 获取个人求职信息表数据访问全部记录实现排序
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySorted(Model.Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields) {
            // The enum member's name is sent as the sort column. This relies on each
            // Dorlarel_PartTimeJobInfoFields name matching a column the procedure accepts; renaming an
            // enum member changes the text sent.
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoBySorted";
            // A value cast from an int that matches no enum member turns into its digits, so
            // (Dorlarel_PartTimeJobInfoFields)99 sends "99" as the sort field.
            SqlParameter[] para = { new SqlParameter("@orderField", dorlarel_PartTimeJobInfoFields.ToString()) };
            // Rows arrive in the order the command sorts them.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            // The loop keeps that sorted order, and the related lookups do not reorder anything.
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                lst.Add(model);
            }
            return lst;
        }
        #endregion

        #region GetDorlarel_PartTimeJobInfoBySortedAndOrder 获取所有记录实现排序和排序方式
        /// <summary>
        /// 获取个人求职信息表数据访问全部记录实现排序和排序方式
        /// </summary>
        public IList<Model.Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySortedAndOrder(Model.Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields, Model.SortOrderEnum sortOrderEnum) {
            const string sqlcmd = "GetDorlarel_PartTimeJobInfoBySortedAndOrder";
            // Both enums are sent by member name, so the sort field and the direction reach the
            // command as text and not as numbers.
            SqlParameter[] para = {
                                      new SqlParameter("@orderField", dorlarel_PartTimeJobInfoFields.ToString()),
                                      new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // The whole table is returned in sorted order, with no paging.
            DataTable dt = DBHelper.GetTable(sqlcmd, para);
            List<Model.Dorlarel_PartTimeJobInfo> lst = new List<Model.Dorlarel_PartTimeJobInfo>();
            Dorlarel_UserInfoService dorlarel_UserInfoService0 = new Dorlarel_UserInfoService();
            TransactInfoService transactInfoService0 = new TransactInfoService();
            foreach (DataRow row in dt.Rows) {
                Model.Dorlarel_PartTimeJobInfo model = new Model.Dorlarel_PartTimeJobInfo();
                // The same two lookups per row apply as in every other read in this class.
                model.Dorlarel = dorlarel_UserInfoService0.GetDorlarel_UserInfoById((int)row["dorlarel"]);
                model.Transact = transactInfoService0.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.Name = (string)row["name"];
                model.Sex = (bool)row["sex"];
                model.Age = (int)row["age"];
                model.LinkMobile = (string)row["linkMobile"];
                model.LinkTel = (string)row["linkTel"];
                model.School = (string)row["school"];
                model.ImportantSkill = (string)row["importantSkill"];
                model.HopeJob = (string)row["hopeJob"];
                model.Reason = (string)row["reason"];
                model.WorkTime = (string)row["workTime"];
                model.HopeWage = (string)row["hopeWage"];
                lst.Add(model);
            }
            // An empty table gives an empty list, as in the other list reads.
            return lst;
        }
        #endregion

        #endregion
    }
}
