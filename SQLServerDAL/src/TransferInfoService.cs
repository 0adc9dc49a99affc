/*
 * Implements ITransferInfoService by passing a command name and an array of SqlParameter objects
 * to DBHelper, then converting what comes back. Updates and deletes call DBHelper.ExecuteCommand
 * and return its int. Both add overloads instead read a scalar from DBHelper.GetScalar and store
 * it as the new Id. Reads take a DataTable from DBHelper.GetTable and copy each row, column by
 * column, into a Model.TransferInfo. The province, city, mo_Type and transact ids in each row are
 * turned into objects through ProvinceInfoService, CityInfoService, Mo_TypeInfoService and
 * TransactInfoService. No state is kept between calls, so the methods can be called in any order.
 */
namespace SQLServerDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using IDAL;
    using Model;

    /// <summary>传送信息表服务接口实现。</summary>
    public class TransferInfoService : ITransferInfoService
    {
        /// <summary>添加传送信息表（提供Id自动生成有效的值）。</summary>
        /// <param name="transferInfo">Model.TransferInfo值。</param>
        /// <returns>返回操作后Model.TransferInfo值。</returns>
        public Model.TransferInfo AddTransferInfo(Model.TransferInfo transferInfo)
        {
            // The constant is a command name rather than query text. It goes to DBHelper together
            // with the parameters, so the parameter names below must match the ones that command
            // expects.
            const string SQL = "AddTransferInfo";
            // Only the Id of each related object is sent. Province, City, Mo_Type and Transact
            // must therefore be non-null, or building this array throws NullReferenceException
            // before anything reaches DBHelper. The model's own Id is not sent, because the new
            // value comes back from the command.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@branchName", transferInfo.BranchName),
                new SqlParameter("@linkMen", transferInfo.LinkMen),
                new SqlParameter("@linkTel", transferInfo.LinkTel),
                new SqlParameter("@province", transferInfo.Province.Id),
                new SqlParameter("@city", transferInfo.City.Id),
                new SqlParameter("@address", transferInfo.Address),
                new SqlParameter("@bound", transferInfo.Bound),
                new SqlParameter("@fixtureNow", transferInfo.FixtureNow),
                new SqlParameter("@scopeNow", transferInfo.ScopeNow),
                new SqlParameter("@transferPrice", transferInfo.TransferPrice),
                new SqlParameter("@mo_Type", transferInfo.Mo_Type.Id),
                new SqlParameter("@transact", transferInfo.Transact.Id)};
            // GetScalar returns a single object, which this method treats as the key generated for
            // the inserted row.
            object obj = DBHelper.GetScalar(SQL, parameters);
            // The scalar is converted through its text, so an int 15 and a decimal 15 both become
            // "15" and then 15. A null result throws NullReferenceException, and text that is not
            // an integer, such as "15.5", throws FormatException.
            transferInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is returned with the Id now set, so any other reference to
            // the argument sees the new Id as well.
            return transferInfo;
        }

        /// <summary>添加传送信息表（提供Id自动生成有效的值）。</summary>
        /// <param name="branchName">branchName的类型对应于TRANSFERINFO表的BRANCHNAME字段。</param>
        /// <param name="linkMen">linkMen的类型对应于TRANSFERINFO表的LINKMEN字段。</param>
        /// <param name="linkTel">linkTel的类型对应于TRANSFERINFO表的LINKTEL字段。</param>
        /// <param name="province">province的类型对应于TRANSFERINFO表的PROVINCE字段。</param>
        /// <param name="city">city的类型对应于TRANSFERINFO表的CITY字段。</param>
        /// <param name="address">address的类型对应于TRANSFERINFO表的ADDRESS字段。</param>
        /// <param name="bound">bound的类型对应于TRANSFERINFO表的BOUND字段。</param>
        /// <param name="fixtureNow">fixtureNow的类型对应于TRANSFERINFO表的FIXTURENOW字段。</param>
        /// <param name="scopeNow">scopeNow的类型对应于TRANSFERINFO表的SCOPENOW字段。</param>
        /// <param name="transferPrice">transferPrice的类型对应于TRANSFERINFO表的TRANSFERPRICE字段。</param>
        /// <param name="mo_Type">mo_Type的类型对应于TRANSFERINFO表的MO_TYPE字段。</param>
        /// <param name="transact">transact的类型对应于TRANSFERINFO表的TRANSACT字段。</param>
        /// <returns>返回操作后Model.TransferInfo值。</returns>
        public Model.TransferInfo AddTransferInfo(string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact)
        {
            // This uses the same command and parameter names as the model overload. The foreign
            // keys arrive as plain ints, so no null related object can stop the call here.
            const string SQL = "AddTransferInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@bound", bound),
                new SqlParameter("@fixtureNow", fixtureNow),
                new SqlParameter("@scopeNow", scopeNow),
                new SqlParameter("@transferPrice", transferPrice),
                new SqlParameter("@mo_Type", mo_Type),
                new SqlParameter("@transact", transact)};
            // The returned model is built locally from the arguments plus fresh lookups, not read
            // back from the table after the insert.
            Model.TransferInfo transferInfo = new Model.TransferInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // These four lookups run before the insert, so if one of them throws, this method has
            // not yet sent anything to write. Whatever each Get...ById call returns for an unknown
            // id is stored unchanged.
            transferInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            transferInfo.City = cityInfoService.GetCityInfoById(city);
            transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            transferInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            transferInfo.BranchName = branchName;
            transferInfo.LinkMen = linkMen;
            transferInfo.LinkTel = linkTel;
            transferInfo.Address = address;
            transferInfo.Bound = bound;
            transferInfo.FixtureNow = fixtureNow;
            transferInfo.ScopeNow = scopeNow;
            transferInfo.TransferPrice = transferPrice;
            // The insert runs last. The generated key is parsed the same way as in the model
            // overload, with the same exceptions for a null or non-integer result.
            object obj = DBHelper.GetScalar(SQL, parameters);
            transferInfo.Id = int.Parse(obj.ToString());
            return transferInfo;
        }

        /// <summary>更新传送信息表。</summary>
        /// <param name="transferInfo">Model.TransferInfo值。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateTransferInfo(Model.TransferInfo transferInfo)
        {
            // The update sends every column, plus the id that selects the row. Any field left
            // unset on the model is therefore sent as it stands, not skipped.
            const string SQL = "UpdateTransferInfo";
            // As in the add method, the four related objects must be non-null, because only their
            // Id values are read.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@id", transferInfo.Id),
                new SqlParameter("@branchName", transferInfo.BranchName),
                new SqlParameter("@linkMen", transferInfo.LinkMen),
                new SqlParameter("@linkTel", transferInfo.LinkTel),
                new SqlParameter("@province", transferInfo.Province.Id),
                new SqlParameter("@city", transferInfo.City.Id),
                new SqlParameter("@address", transferInfo.Address),
                new SqlParameter("@bound", transferInfo.Bound),
                new SqlParameter("@fixtureNow", transferInfo.FixtureNow),
                new SqlParameter("@scopeNow", transferInfo.ScopeNow),
                new SqlParameter("@transferPrice", transferInfo.TransferPrice),
                new SqlParameter("@mo_Type", transferInfo.Mo_Type.Id),
                new SqlParameter("@transact", transferInfo.Transact.Id)};
            // The int from ExecuteCommand is returned unchanged. Nothing here checks that exactly
            // one row matched the id.
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>更新传送信息表。</summary>
        /// <param name="id">id的类型对应于TRANSFERINFO表的ID字段。</param>
        /// <param name="branchName">branchName的类型对应于TRANSFERINFO表的BRANCHNAME字段。</param>
        /// <param name="linkMen">linkMen的类型对应于TRANSFERINFO表的LINKMEN字段。</param>
        /// <param name="linkTel">linkTel的类型对应于TRANSFERINFO表的LINKTEL字段。</param>
        /// <param name="province">province的类型对应于TRANSFERINFO表的PROVINCE字段。</param>
        /// <param name="city">city的类型对应于TRANSFERINFO表的CITY字段。</param>
        /// <param name="address">address的类型对应于TRANSFERINFO表的ADDRESS字段。</param>
        /// <param name="bound">bound的类型对应于TRANSFERINFO表的BOUND字段。</param>
        /// <param name="fixtureNow">fixtureNow的类型对应于TRANSFERINFO表的FIXTURENOW字段。</param>
        /// <param name="scopeNow">scopeNow的类型对应于TRANSFERINFO表的SCOPENOW字段。</param>
        /// <param name="transferPrice">transferPrice的类型对应于TRANSFERINFO表的TRANSFERPRICE字段。</param>
        /// <param name="mo_Type">mo_Type的类型对应于TRANSFERINFO表的MO_TYPE字段。</param>
        /// <param name="transact">transact的类型对应于TRANSFERINFO表的TRANSACT字段。</param>
        /// <returns>受影响的行数。</returns>
        public int UpdateTransferInfo(int id, string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact)
        {
            // This is the flat-argument form of the update: the same command and parameter names,
            // with the id first, built from the values exactly as given.
            const string SQL = "UpdateTransferInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@id", id),
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@bound", bound),
                new SqlParameter("@fixtureNow", fixtureNow),
                new SqlParameter("@scopeNow", scopeNow),
                new SqlParameter("@transferPrice", transferPrice),
                new SqlParameter("@mo_Type", mo_Type),
                new SqlParameter("@transact", transact)};
            // No lookups are made, so any foreign key id is passed straight through for the
            // database to accept or reject.
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>为传送信息表删除一条数据。</summary>
        /// <param name="id">id的类型对应于TRANSFERINFO表的ID字段。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteTransferInfoById(int id)
        {
            // Deletes by primary key. A missing id shows up only in the returned number; no
            // exception is raised here.
            const string SQL = "DeleteTransferInfoById";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@id", id)};
            // The count from ExecuteCommand is passed back as is.
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>根据传送信息表外键约束删除相关记录。</summary>
        /// <param name="province">province的类型对应于TRANSFERINFO表的PROVINCE字段。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteTransferInfoByProvinceInfo(int province)
        {
            // Removes all rows tied to one province id with a single command rather than one call
            // per row. The province is sent as a bare int, and no lookup checks it first.
            const string SQL = "DeleteTransferInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@province", province)};
            // This count can be larger than one, because many rows may share the same province.
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>根据传送信息表外键约束删除相关记录。</summary>
        /// <param name="city">city的类型对应于TRANSFERINFO表的CITY字段。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteTransferInfoByCityInfo(int city)
        {
            // Same pattern as the province delete, keyed by the @city parameter, whose name must
            // match the command's.
            const string SQL = "DeleteTransferInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@city", city)};
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>根据传送信息表外键约束删除相关记录。</summary>
        /// <param name="mo_Type">mo_Type的类型对应于TRANSFERINFO表的MO_TYPE字段。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteTransferInfoByMo_TypeInfo(int mo_Type)
        {
            // Same pattern again, keyed by @mo_Type. That name is used as written and must match
            // the command's parameter.
            const string SQL = "DeleteTransferInfoByMo_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@mo_Type", mo_Type)};
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>根据传送信息表外键约束删除相关记录。</summary>
        /// <param name="transact">transact的类型对应于TRANSFERINFO表的TRANSACT字段。</param>
        /// <returns>受影响的行数。</returns>
        public int DeleteTransferInfoByTransactInfo(int transact)
        {
            // Same pattern, keyed by @transact. The returned count covers every row that held this
            // id.
            const string SQL = "DeleteTransferInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@transact", transact)};
            return DBHelper.ExecuteCommand(SQL, parameters);
        }

        /// <summary>从传送信息表实例中取得对应的数据记录。</summary>
        /// <param name="id">id的类型对应于TRANSFERINFO表的ID字段。</param>
        /// <returns>返回Model.TransferInfo值。</returns>
        public Model.TransferInfo GetTransferInfoById(int id)
        {
            // Reads a single record by its primary key.
            const string SQL = "GetTransferInfoById";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@id", id)};
            // GetTable returns the whole result as a DataTable. Only its row count and its first
            // row are used below.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            // An unknown id gives zero rows, and the method returns null instead of throwing, so
            // callers must check for null.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The four lookup services are created only when a row was found, so a miss costs
                // just the one query.
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
                // If the command returns more than one row, only the first is mapped and the rest
                // are ignored.
                DataRow row = table.Rows[0];
                // These casts are direct unboxing, so each column must come back as exactly that
                // type. An int column cast with (int) works, but a bigint value or DBNull.Value
                // throws InvalidCastException.
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                // Each assignment reads only its own column, so the order of these copies does not
                // affect the result.
                transferInfo.Id = (int)row["id"];
                // A NULL in any string column arrives as DBNull.Value, which cannot be cast to
                // string. The mapping then throws rather than storing null.
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                // transferPrice must come back as a decimal. A column that SqlClient surfaces as
                // double would fail this unboxing.
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                return transferInfo;
            }
        }

        /// <summary>根据传送信息表外键约束查询相关记录。</summary>
        /// <param name="province">province的类型对应于TRANSFERINFO表的PROVINCE字段。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoByProvinceInfo(int province)
        {
            // Unlike GetTransferInfoById, the list methods return an empty list, not null, when no
            // rows match.
            const string SQL = "GetTransferInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@province", province)};
            // All matching rows are loaded into memory at once before any mapping starts.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            // The list is filled in the same order as the rows of the table.
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            // The four services are created once per call and reused for every row. Each row still
            // costs four separate lookups, so 10 rows mean one table query plus 40 lookup calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // No sorting, filtering or removal of duplicates happens here; every returned row
            // becomes one entry.
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                // This mapping repeats, column for column, the one in GetTransferInfoById. The
                // class holds nine such copies, and a change to the columns must be made in all
                // nine.
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                // Each row gets a model created inside the loop, so no two entries are the same
                // TransferInfo instance.
                transferInfos.Add(transferInfo);
            }
            // A List is returned through IList, so callers may add or remove entries without
            // touching the database.
            return transferInfos;
        }

        /// <summary>根据传送信息表外键约束查询相关记录。</summary>
        /// <param name="city">city的类型对应于TRANSFERINFO表的CITY字段。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoByCityInfo(int city)
        {
            // Same flow as the province query, filtered by city id through the @city parameter.
            const string SQL = "GetTransferInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@city", city)};
            // The filtering happens in the command. The loop maps whatever rows come back,
            // including none.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

        /// <summary>根据传送信息表外键约束查询相关记录。</summary>
        /// <param name="mo_Type">mo_Type的类型对应于TRANSFERINFO表的MO_TYPE字段。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoByMo_TypeInfo(int mo_Type)
        {
            // Same flow, filtered through @mo_Type. The parameter name must match the command's
            // exactly.
            const string SQL = "GetTransferInfoByMo_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@mo_Type", mo_Type)};
            // An empty table gives an empty list, and no lookups are made.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

        /// <summary>根据传送信息表外键约束查询相关记录。</summary>
        /// <param name="transact">transact的类型对应于TRANSFERINFO表的TRANSACT字段。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoByTransactInfo(int transact)
        {
            // Same flow, filtered through @transact.
            const string SQL = "GetTransferInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@transact", transact)};
            // Each row returned here still triggers four lookups, including one for the transact
            // id that was just used as the filter.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

        /// <summary>从传送信息表实例泛型集合中取得全部数据记录。</summary>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfos()
        {
            // Returns every row with no filter, and each row still triggers four lookups, so the
            // cost grows with the size of the table.
            const string SQL = "GetTransferInfos";
            // An empty array, not null, is passed, in the same shape as the other calls.
            SqlParameter[] parameters = new SqlParameter[] {};
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

        /// <summary>从传送信息表实例泛型集合中分页取得部分数据记录。</summary>
        /// <param name="pageIndex">要显示的页码。</param>
        /// <param name="pageSize">每一页的大小。</param>
        /// <param name="count">返回符合条件的记录条数。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of records and also reports, through count, a total produced by the
            // command.
            const string SQL = "GetTransferInfoByPages";
            // This parameter is built by hand because it needs an explicit type and an output
            // direction, and it carries no input value.
            SqlParameter countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            // With an Output direction, SqlClient copies back into this parameter the value the
            // command assigns, once the command has run.
            countParam.Direction = ParameterDirection.Output;
            // The count parameter must stay at index 2. The total is read back as parameters[2],
            // so reordering this array would read a page argument instead.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countParam};
            // pageIndex and pageSize are forwarded unchanged. Whether pages count from 0 or 1, and
            // what an out-of-range page returns, is decided by the command, not here.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            // The total is read only after GetTable has returned. It is parsed through its text:
            // an int 57 becomes "57" and then 57. A null Value throws NullReferenceException, and
            // DBNull.Value gives an empty string that int.Parse rejects with FormatException. With
            // 57 records and pageSize 10, the list holds at most 10 entries while count is 57,
            // which means 6 pages when the caller divides and rounds up.
            count = int.Parse(parameters[2].Value.ToString());
            return transferInfos;
        }

        /// <summary>从传送信息表实例泛型集合中排序取得全部数据记录。</summary>
        /// <param name="transferInfoFields">排序的字段名。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoBySorted(Model.TransferInfoFields transferInfoFields)
        {
            // Ordering is done by the command; this method only chooses the column.
            const string SQL = "GetTransferInfoBySorted";
            // The column is sent as the enum member's name from ToString, not its number. Renaming
            // a TransferInfoFields member changes the text the command receives. A value cast from
            // an undefined number, such as 99, is sent as the digits "99".
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@orderField", transferInfoFields.ToString())};
            // The loop keeps the order in which the command returned the rows.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

        /// <summary>从传送信息表实例泛型集合中排序取得全部数据记录。</summary>
        /// <param name="transferInfoFields">排序的字段名。</param>
        /// <param name="sortOrderEnum">排序方式（升序或降序）。</param>
        /// <returns>返回Model.TransferInfo的泛型集合。</returns>
        public IList<Model.TransferInfo> GetTransferInfoBySortedAndOrder(Model.TransferInfoFields transferInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Like the sorted query, but the direction is passed as well.
            const string SQL = "GetTransferInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum member names, so the command must
            // match against those names and not against numbers.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@orderField", transferInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            // Sorting happens in the command. Nothing here checks that the direction name is one
            // the command understands.
            DataTable table = DBHelper.GetTable(SQL, parameters);
            List<Model.TransferInfo> transferInfos = new List<Model.TransferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Rows are mapped as in the other list methods, keeping the order the command
            // produced.
            foreach (DataRow row in table.Rows)
            {
                Model.TransferInfo transferInfo = new Model.TransferInfo();
                transferInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                transferInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                transferInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                transferInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                transferInfo.Id = (int)row["id"];
                transferInfo.BranchName = (string)row["branchName"];
                transferInfo.LinkMen = (string)row["linkMen"];
                transferInfo.LinkTel = (string)row["linkTel"];
                transferInfo.Address = (string)row["address"];
                transferInfo.Bound = (string)row["bound"];
                transferInfo.FixtureNow = (string)row["fixtureNow"];
                transferInfo.ScopeNow = (string)row["scopeNow"];
                transferInfo.TransferPrice = (decimal)row["transferPrice"];
                transferInfos.Add(transferInfo);
            }
            return transferInfos;
        }

    }
}
