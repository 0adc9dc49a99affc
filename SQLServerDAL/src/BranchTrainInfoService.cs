/*
 * Moves BranchTrainInfo records between model objects and the database through DBHelper, passing
 * each command by name with an array of SqlParameter values instead of SQL text. The write methods
 * bind each model field to the @parameter of the same name, and send the Mo_Type and Transact
 * references as their Id values. The read methods turn each DataTable row back into a model and
 * resolve the mo_Type and transact columns into full objects through Mo_TypeInfoService and
 * TransactInfoService. The class holds no fields, so every call builds its own parameters and
 * helper services and shares no state with other calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDAL;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Stateless implementation of IDAL.IBranchTrainInfoService, so one instance can be created per
    /// call or reused freely.
    /// </summary>
    public class BranchTrainInfoService:IDAL.IBranchTrainInfoService
    {
        /// <summary>
        /// Inserts the given model and writes the key from DBHelper.GetScalar back into its Id,
        /// then returns the same instance rather than a copy.
        /// </summary>
        public Model.BranchTrainInfo AddBranchTrainInfo(Model.BranchTrainInfo branchTrainInfo)
        {
            // The string is a command name, not a SQL statement, and the parameter names below
            // must match what that command declares.
            string sql = "AddBranchTrainInfo";
            // Mo_Type and Transact are dereferenced here, so a model with either reference null
            // throws NullReferenceException before the database is reached.
            SqlParameter[] paras = new SqlParameter[]{
                                    new SqlParameter("@branchName",branchTrainInfo.BranchName),
                                    new SqlParameter("@isGWSQ",branchTrainInfo.IsGWSQ),
                                    new SqlParameter("@isTSYJ",branchTrainInfo.IsTSYJ),
                                    new SqlParameter("@isSWSJ",branchTrainInfo.IsSWSJ),
                                    new SqlParameter("@isDZTD",branchTrainInfo.IsDZTD),
                                    new SqlParameter("@isSZTS",branchTrainInfo.IsSZTS),
                                    new SqlParameter("@isGFGL",branchTrainInfo.IsGFGL),
                                    new SqlParameter("@isSQBZ",branchTrainInfo.IsSQBZ),
                                    new SqlParameter("@isYJBJ",branchTrainInfo.IsYJBJ),
                                    new SqlParameter("@isFZPJ",branchTrainInfo.IsFZPJ),
                                    new SqlParameter("@isJHXS",branchTrainInfo.IsJHXS),
                                    new SqlParameter("@isTDBJ",branchTrainInfo.IsTDBJ),
                                    new SqlParameter("@cause",branchTrainInfo.Cause),
                                    new SqlParameter("@task",branchTrainInfo.Task),
                                    new SqlParameter("@appeal",branchTrainInfo.Appeal),
                                    new SqlParameter("@classTime",branchTrainInfo.ClassTime),
                                    new SqlParameter("@budgetMax",branchTrainInfo.BudgetMax),
                                    new SqlParameter("@count",branchTrainInfo.Count),
                                    new SqlParameter("@department",branchTrainInfo.Department),
									new SqlParameter("@mo_Type",branchTrainInfo.Mo_Type.Id),
									new SqlParameter("@transact",branchTrainInfo.Transact.Id)
            };
            // The scalar is treated as the new row's key.
            object obj = DBHelper.GetScalar(sql, paras);
            // A null scalar throws NullReferenceException on ToString, and DBNull.Value turns into
            // an empty string that int.Parse rejects with FormatException. In either case Id keeps
            // its old value and nothing is returned. A scalar of 42 becomes Id 42.
            branchTrainInfo.Id = int.Parse(obj.ToString());
            return branchTrainInfo;
        }

        /// <summary>
        /// Insert overload for callers that hold plain values and foreign key ints. It builds the
        /// returned model itself, with Mo_Type and Transact loaded as full objects from the given
        /// ids.
        /// </summary>
        public Model.BranchTrainInfo AddBranchTrainInfo(string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact)
        {
            // Same command and the same parameter set as the model overload, so both overloads
            // must change together if the command's parameters change.
            string sql = "AddBranchTrainInfo";
            SqlParameter[] paras = new SqlParameter[]{
                                    new SqlParameter("@branchName",branchName),
                                    new SqlParameter("@isGWSQ",isGWSQ),
                                    new SqlParameter("@isTSYJ",isTSYJ),
                                    new SqlParameter("@isSWSJ",isSWSJ),
                                    new SqlParameter("@isDZTD",isDZTD),
                                    new SqlParameter("@isSZTS",isSZTS),
                                    new SqlParameter("@isGFGL",isGFGL),
                                    new SqlParameter("@isSQBZ",isSQBZ),
                                    new SqlParameter("@isYJBJ",isYJBJ),
                                    new SqlParameter("@isFZPJ",isFZPJ),
                                    new SqlParameter("@isJHXS",isJHXS),
                                    new SqlParameter("@isTDBJ",isTDBJ),
                                    new SqlParameter("@cause",cause),
                                    new SqlParameter("@task",task),
                                    new SqlParameter("@appeal",appeal),
                                    new SqlParameter("@classTime",classTime),
                                    new SqlParameter("@budgetMax",budgetMax),
                                    new SqlParameter("@count",count),
                                    new SqlParameter("@department",department),
									new SqlParameter("@mo_Type",mo_Type),
									new SqlParameter("@transact",transact)
            };
            // The model is filled before the insert runs, so the two lookups below hit the
            // database even when the insert later fails.
            Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
			 // Fresh helper services per call; whatever these Get methods return for an unknown id
			 // is stored in the model unchecked.
			 Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
			 TransactInfoService transactInfo = new TransactInfoService();
			 // The raw mo_Type int is bound to @mo_Type above, while the model gets the looked-up
			 // object, so the two can differ if the lookup yields something other than a match.
			 branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById(mo_Type);
			 branchTrainInfo.Transact = transactInfo.GetTransactInfoById(transact);
            branchTrainInfo.BranchName = branchName;
            branchTrainInfo.IsGWSQ = isGWSQ;
            branchTrainInfo.IsTSYJ = isTSYJ;
            branchTrainInfo.IsSWSJ = isSWSJ;
            branchTrainInfo.IsDZTD = isDZTD;
            branchTrainInfo.IsSZTS = isSZTS;
            branchTrainInfo.IsGFGL = isGFGL;
            branchTrainInfo.IsSQBZ = isSQBZ;
            branchTrainInfo.IsYJBJ = isYJBJ;
            branchTrainInfo.IsFZPJ = isFZPJ;
            branchTrainInfo.IsJHXS = isJHXS;
            branchTrainInfo.IsTDBJ = isTDBJ;
            branchTrainInfo.Cause = cause;
            branchTrainInfo.Task = task;
            branchTrainInfo.Appeal = appeal;
            branchTrainInfo.ClassTime = classTime;
            branchTrainInfo.BudgetMax = budgetMax;
            branchTrainInfo.Count = count;
            branchTrainInfo.Department = department;
            // The insert runs only after both lookups and all field copies have finished.
            object obj = DBHelper.GetScalar(sql, paras);
            // Same parsing rules as the model overload: a null or DBNull scalar throws, and the
            // filled model is then lost to the caller.
            branchTrainInfo.Id = int.Parse(obj.ToString());
            return branchTrainInfo;
        }

        /// <summary>
        /// Writes every field of the model, keyed by its Id, and returns the int from
        /// DBHelper.ExecuteCommand unchanged.
        /// </summary>
        public int UpdateBranchTrainInfo(Model.BranchTrainInfo branchTrainInfo)
        {
            string sql = "UpdateBranchTrainInfo";
            // @id comes first here but parameters are matched by name, so order in this array has
            // no effect on binding.
            SqlParameter[] paras = new SqlParameter[]{
                                    new SqlParameter("@id",branchTrainInfo.Id), 
                                    new SqlParameter("@branchName",branchTrainInfo.BranchName),
                                    new SqlParameter("@isGWSQ",branchTrainInfo.IsGWSQ),
                                    new SqlParameter("@isTSYJ",branchTrainInfo.IsTSYJ),
                                    new SqlParameter("@isSWSJ",branchTrainInfo.IsSWSJ),
                                    new SqlParameter("@isDZTD",branchTrainInfo.IsDZTD),
                                    new SqlParameter("@isSZTS",branchTrainInfo.IsSZTS),
                                    new SqlParameter("@isGFGL",branchTrainInfo.IsGFGL),
                                    new SqlParameter("@isSQBZ",branchTrainInfo.IsSQBZ),
                                    new SqlParameter("@isYJBJ",branchTrainInfo.IsYJBJ),
                                    new SqlParameter("@isFZPJ",branchTrainInfo.IsFZPJ),
                                    new SqlParameter("@isJHXS",branchTrainInfo.IsJHXS),
                                    new SqlParameter("@isTDBJ",branchTrainInfo.IsTDBJ),
                                    new SqlParameter("@cause",branchTrainInfo.Cause),
                                    new SqlParameter("@task",branchTrainInfo.Task),
                                    new SqlParameter("@appeal",branchTrainInfo.Appeal),
                                    new SqlParameter("@classTime",branchTrainInfo.ClassTime),
                                    new SqlParameter("@budgetMax",branchTrainInfo.BudgetMax),
                                    new SqlParameter("@count",branchTrainInfo.Count),
                                    new SqlParameter("@department",branchTrainInfo.Department),
									new SqlParameter("@mo_Type",branchTrainInfo.Mo_Type.Id),
									new SqlParameter("@transact",branchTrainInfo.Transact.Id)
            };
            // The caller decides what a result of zero means; this method does not throw or retry
            // on it.
            int res = DBHelper.ExecuteCommand(sql, paras);
            return res;
        }

        /// <summary>
        /// Value-based update overload that binds the same parameters as the model overload. It
        /// needs no lookups because no model is built or returned.
        /// </summary>
        public int UpdateBranchTrainInfo(int id, string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact)
        {
            string sql = "UpdateBranchTrainInfo";
            SqlParameter[] paras = new SqlParameter[]{
                                    new SqlParameter("@id",id), 
                                    new SqlParameter("@branchName",branchName),
                                    new SqlParameter("@isGWSQ",isGWSQ),
                                    new SqlParameter("@isTSYJ",isTSYJ),
                                    new SqlParameter("@isSWSJ",isSWSJ),
                                    new SqlParameter("@isDZTD",isDZTD),
                                    new SqlParameter("@isSZTS",isSZTS),
                                    new SqlParameter("@isGFGL",isGFGL),
                                    new SqlParameter("@isSQBZ",isSQBZ),
                                    new SqlParameter("@isYJBJ",isYJBJ),
                                    new SqlParameter("@isFZPJ",isFZPJ),
                                    new SqlParameter("@isJHXS",isJHXS),
                                    new SqlParameter("@isTDBJ",isTDBJ),
                                    new SqlParameter("@cause",cause),
                                    new SqlParameter("@task",task),
                                    new SqlParameter("@appeal",appeal),
                                    new SqlParameter("@classTime",classTime),
                                    new SqlParameter("@budgetMax",budgetMax),
                                    new SqlParameter("@count",count),
                                    new SqlParameter("@department",department),
									new SqlParameter("@mo_Type",mo_Type),
									new SqlParameter("@transact",transact)
            };
            // Returns the DBHelper result as is, for example 0 when the id matches nothing, if
            // DBHelper reports affected rows.
            int res = DBHelper.ExecuteCommand(sql, paras);
            return res;
        }

        /// <summary>
        /// Deletes by primary key and passes back DBHelper's result without interpreting it.
        /// </summary>
        public int DeleteBranchTrainInfoById(int id)
        {
            string sql = "DeleteBranchTrainInfoById";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@id", id)
            };
            int res = DBHelper.ExecuteCommand(sql, paras);
            return res;
        }

        /// <summary>
        /// Deletes by the mo_Type foreign key, which can cover any number of rows at once.
        /// </summary>
        public int DeleteBranchTrainInfoByMo_TypeInfo(int mo_Type)
        {
            string sql = "DeleteBranchTrainInfoByMo_TypeInfo";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@mo_Type", mo_Type)
            };
            int res = DBHelper.ExecuteCommand(sql, paras);
            return res;
        }

        /// <summary>
        /// Deletes by the transact foreign key; like the mo_Type variant, the number of rows
        /// touched is whatever the command matches.
        /// </summary>
        public int DeleteBranchTrainInfoByTransactInfo(int transact)
        {
            string sql = "DeleteBranchTrainInfoByTransactInfo";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@transact", transact)
            };
            int res = DBHelper.ExecuteCommand(sql, paras);
            return res;
        }

        /// <summary>
        /// Loads a single record by id and returns null when no row comes back, so callers must
        /// check for null.
        /// </summary>
        public Model.BranchTrainInfo GetBranchTrainInfoById(int id)
        {
            string sql = "GetBranchTrainInfoById";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@id", id)
            };
            DataTable dt = DBHelper.GetTable(sql, paras);
            // Zero rows is the only case that returns null; the lookup services below are created
            // only after this check.
            if (dt.Rows.Count == 0)
            { return null; }
            // The row-to-model mapping below is repeated in each list reader, so a new or renamed
            // column has to be changed in all of them.
            Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            // Only the first row is used; any further rows with the same id are ignored.
            DataRow row = dt.Rows[0];
            // Column values are cast directly, so a NULL column (DBNull.Value) throws
            // InvalidCastException instead of yielding null or a default.
            branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
            branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
            // Column names must match the result set exactly, because DataRow lookups by a missing
            // name throw ArgumentException.
            branchTrainInfo.Id = (int)row["id"];
            branchTrainInfo.BranchName = (string)row["branchName"];
            branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
            branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
            branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
            branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
            branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
            branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
            branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
            branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
            branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
            branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
            branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
            // The string columns get the same direct cast, so a NULL cause, task, appeal or
            // department fails the whole read.
            branchTrainInfo.Cause = (string)row["cause"];
            branchTrainInfo.Task = (string)row["task"];
            branchTrainInfo.Appeal = (string)row["appeal"];
            branchTrainInfo.ClassTime = (DateTime)row["classTime"];
            // budgetMax must come back as decimal and classTime as DateTime. The unboxing casts
            // fail on other types, for example a float column.
            branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
            branchTrainInfo.Count = (int)row["count"];
            branchTrainInfo.Department = (string)row["department"];
            return branchTrainInfo;
        }

        /// <summary>
        /// Returns every record with the given mo_Type as a new list, which is empty when the
        /// command returns no rows.
        /// </summary>
        public IList<Model.BranchTrainInfo> GetBranchTrainInfoByMo_TypeInfo(int mo_Type)
        {
            string sql = "GetBranchTrainInfoByMo_TypeInfo";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@mo_Type", mo_Type)
            };
            DataTable dt = DBHelper.GetTable(sql, paras);
            // One pair of helper services is reused for all rows in this call.
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            // Each row costs two extra lookups, for Mo_Type and Transact, so 25 rows mean 50
            // further calls beyond the main query.
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                // The same Mo_Type id on several rows is looked up again for each row; nothing
                // here caches the results.
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                // Rows are added in the order the table returns them, so any ordering comes from
                // the command.
                branchTrainInfos.Add(branchTrainInfo);
            }
            return branchTrainInfos;
        }

        /// <summary>
        /// Transact-filtered counterpart of the mo_Type reader, with the same per-row lookups and
        /// the same NULL-column behaviour.
        /// </summary>
        public IList<Model.BranchTrainInfo> GetBranchTrainInfoByTransactInfo(int transact)
        {
            string sql = "GetBranchTrainInfoByTransactInfo";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@transact", transact)
            };
            // The result rows are mapped with the same column names and casts as
            // GetBranchTrainInfoById.
            DataTable dt = DBHelper.GetTable(sql, paras);
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                branchTrainInfos.Add(branchTrainInfo);
            }
            return branchTrainInfos;
        }

        /// <summary>
        /// Reads every record. Its cost grows with the table size because of the two lookups per
        /// row.
        /// </summary>
        public IList<Model.BranchTrainInfo> GetBranchTrainInfos()
        {
            string sql = "GetBranchTrainInfos";
            // An empty parameter array is passed rather than null, because the command takes no
            // arguments.
            SqlParameter[] paras = new SqlParameter[]{
            };
            DataTable dt = DBHelper.GetTable(sql, paras);
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                branchTrainInfos.Add(branchTrainInfo);
            }
            return branchTrainInfos;
        }

        public IList<Model.BranchTrainInfo> GetBranchTrainInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql="GetBranchTrainInfoByPages";
            // @count is an output parameter, so it is built by hand to set its direction; DbType
            // Int32 needs no explicit size.
            SqlParameter param = new SqlParameter();
            param.DbType = DbType.Int32;
            param.ParameterName = "@count";
            param.Direction = ParameterDirection.Output;
            // The output parameter must stay at index 2, because its value is read back below
            // through paras[2].
            SqlParameter[] paras = new SqlParameter[]{
                 new SqlParameter("@pageIndex",pageIndex),
                 new SqlParameter("@pageSize",pageSize),
                 param
            };
            // The number of rows returned depends on how the command treats pageIndex and
            // pageSize; nothing is validated here, including zero or negative values.
            DataTable dt = DBHelper.GetTable(sql, paras);
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            // Each row's count column goes into the model's Count, not into the out parameter.
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                branchTrainInfos.Add(branchTrainInfo);
            }
            // Read only after GetTable returns, because output values are filled in after the
            // command runs. A null Value throws NullReferenceException, and DBNull becomes an
            // empty string that int.Parse rejects, so the out value stays unset when the method
            // throws.
            count = int.Parse(paras[2].Value.ToString());
            return branchTrainInfos;
        }

        /// <summary>
        /// Returns all records ordered by the field named by the enum value, with the direction
        /// left to the command.
        /// </summary>
        public IList<Model.BranchTrainInfo> GetBranchTrainInfoBySorted(BranchTrainInfoFields branchTrainInfoFields)
        {
            string sql = "GetBranchTrainInfoBySorted";
            // Enum ToString gives the member's name, so renaming a BranchTrainInfoFields member
            // changes the value sent. An undefined numeric value is sent as its digits instead.
            SqlParameter[] paras = new SqlParameter[]{
                 new SqlParameter("@orderField", branchTrainInfoFields.ToString())
            };
            // Rows arrive already sorted and the loop keeps that order, so the list matches the
            // database ordering.
            DataTable dt = DBHelper.GetTable(sql, paras);
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                branchTrainInfos.Add(branchTrainInfo);
            }
            return branchTrainInfos;
        }

        /// <summary>
        /// Like the sorted reader, but also sends the direction as the SortOrderEnum member name.
        /// </summary>
        public IList<Model.BranchTrainInfo> GetBranchTrainInfoBySortedAndOrder(BranchTrainInfoFields branchTrainInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sql = "GetBranchTrainInfoBySortedAndOrder";
            // Both values are sent as text, so the command must recognise the exact member names
            // of both enums.
            SqlParameter[] paras = new SqlParameter[]{
                 new SqlParameter("@orderField",branchTrainInfoFields.ToString()),
                 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            // Sorting happens entirely in the command; the rows are mapped in the order received,
            // with the same two lookups per row.
            DataTable dt = DBHelper.GetTable(sql, paras);
            List<Model.BranchTrainInfo> branchTrainInfos = new List<Model.BranchTrainInfo>();
            Mo_TypeInfoService mo_TypeInfo = new Mo_TypeInfoService();
            TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.BranchTrainInfo branchTrainInfo = new Model.BranchTrainInfo();
                branchTrainInfo.Mo_Type = mo_TypeInfo.GetMo_TypeInfoById((int)row["mo_Type"]);
                branchTrainInfo.Transact = transactInfo.GetTransactInfoById((int)row["transact"]);
                branchTrainInfo.Id = (int)row["id"];
                branchTrainInfo.BranchName = (string)row["branchName"];
                branchTrainInfo.IsGWSQ = (bool)row["isGWSQ"];
                branchTrainInfo.IsTSYJ = (bool)row["isTSYJ"];
                branchTrainInfo.IsSWSJ = (bool)row["isSWSJ"];
                branchTrainInfo.IsDZTD = (bool)row["isDZTD"];
                branchTrainInfo.IsSZTS = (bool)row["isSZTS"];
                branchTrainInfo.IsGFGL = (bool)row["isGFGL"];
                branchTrainInfo.IsSQBZ = (bool)row["isSQBZ"];
                branchTrainInfo.IsYJBJ = (bool)row["isYJBJ"];
                branchTrainInfo.IsFZPJ = (bool)row["isFZPJ"];
                branchTrainInfo.IsJHXS = (bool)row["isJHXS"];
                branchTrainInfo.IsTDBJ = (bool)row["isTDBJ"];
                branchTrainInfo.Cause = (string)row["cause"];
                branchTrainInfo.Task = (string)row["task"];
                branchTrainInfo.Appeal = (string)row["appeal"];
                branchTrainInfo.ClassTime = (DateTime)row["classTime"];
                branchTrainInfo.BudgetMax = (decimal)row["budgetMax"];
                branchTrainInfo.Count = (int)row["count"];
                branchTrainInfo.Department = (string)row["department"];
                branchTrainInfos.Add(branchTrainInfo);
            }
            return branchTrainInfos;
        }
    }
}
