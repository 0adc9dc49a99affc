/*
 * Reads and writes ExtendInfo records through named database routines, turning model objects or
 * loose field values into SqlParameter arrays and sending them through DBHelper. Inserts return
 * the model with the Id taken from the scalar the routine returns, and updates and deletes pass on
 * DBHelper.ExecuteCommand's integer result. Each read method turns rows of a DataTable into
 * ExtendInfo objects. The four foreign-key columns (province, city, mo_Type, transact) are
 * resolved by calling the matching province, city, Mo_Type and Transact services, so every mapped
 * row triggers four further lookups. No state is kept between calls; every method builds its own
 * parameters and service instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Holds no fields, so instances carry no state and any instance can serve any call; each
    /// method opens its own work through DBHelper.
    /// </summary>
    public class ExtendInfoService : IExtendInfoService
        {
        #region IExtendInfoService 成员

        /// <summary>
        /// Expects extendInfo and its Province, City, Mo_Type and Transact objects to be non-null,
        /// because their Id values are read while the parameter array is built. A null one throws
        /// NullReferenceException before anything reaches the database.
        /// </summary>
        public Model.ExtendInfo AddExtendInfo(Model.ExtendInfo extendInfo)
        {
            string sp_Name = "AddExtendInfo";
            // Parameter names must match the routine's declared parameters. Reference fields are
            // sent only by their Id, so any other values set on Province, City, Mo_Type or
            // Transact are not stored.
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@branchName", extendInfo.BranchName),
						new SqlParameter("@province", extendInfo.Province.Id),
						new SqlParameter("@city", extendInfo.City.Id),
						new SqlParameter("@address", extendInfo.Address),
						new SqlParameter("@linkMen", extendInfo.LinkMen),
						new SqlParameter("@linkTel", extendInfo.LinkTel),
						new SqlParameter("@bound", extendInfo.Bound),
						new SqlParameter("@scopeNow", extendInfo.ScopeNow),
						new SqlParameter("@scopeHope", extendInfo.ScopeHope),
						new SqlParameter("@addressHope", extendInfo.AddressHope),
						new SqlParameter("@fixtureDemand", extendInfo.FixtureDemand),
						new SqlParameter("@mo_Type", extendInfo.Mo_Type.Id),
						new SqlParameter("@transact", extendInfo.Transact.Id)
					};
            // The first value the routine returns is taken as the new record's key. If it returns
            // nothing or something that is not an integer, the parse below throws after the insert
            // has already been sent.
            object obj = DBHelper.GetScalar(sp_Name, sqlParameter);
            // Parsing obj.ToString() works whatever numeric type the scalar arrives as, for
            // example an int 42 or a decimal 42 both give Id = 42, but a null obj throws
            // NullReferenceException.
            extendInfo.Id = int.Parse(obj.ToString());
            // The same object the caller passed in is returned, now with Id set, so the caller's
            // reference already holds the new key.
            return extendInfo;
        }

        /// <summary>
        /// Takes raw ids for the four reference fields instead of objects and returns a freshly
        /// built model whose references are loaded from their services, not taken from the caller.
        /// </summary>
        public Model.ExtendInfo AddExtendInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact)
        {
            string sp_Name = "AddExtendInfo";
            // Same parameter set as the model-based overload, so both overloads reach the same
            // routine with identical parameter names.
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@branchName", branchName),
						new SqlParameter("@province", province),
						new SqlParameter("@city", city),
						new SqlParameter("@address", address),
						new SqlParameter("@linkMen", linkMen),
						new SqlParameter("@linkTel", linkTel),
						new SqlParameter("@bound", bound),
						new SqlParameter("@scopeNow", scopeNow),
						new SqlParameter("@scopeHope", scopeHope),
						new SqlParameter("@addressHope", addressHope),
						new SqlParameter("@fixtureDemand", fixtureDemand),
						new SqlParameter("@mo_Type", mo_Type),
						new SqlParameter("@transact", transact)
					};
            // The model is filled before the insert runs, so the four lookups below happen even if
            // the insert later fails.
            Model.ExtendInfo extendInfo = new Model.ExtendInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Each reference field is whatever its service returns for the given id; the model
            // carries that result as it comes back, with no check here on what a lookup yields.
            extendInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            extendInfo.City = cityInfoService.GetCityInfoById(city);
            extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            extendInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // The text fields are copied straight from the arguments, so the returned model
            // mirrors the values that were sent rather than anything the database may have
            // changed.
            extendInfo.BranchName = branchName;
            extendInfo.Address = address;
            extendInfo.LinkMen = linkMen;
            extendInfo.LinkTel = linkTel;
            extendInfo.Bound = bound;
            extendInfo.ScopeNow = scopeNow;
            extendInfo.ScopeHope = scopeHope;
            extendInfo.AddressHope = addressHope;
            extendInfo.FixtureDemand = fixtureDemand;
            // The insert runs last, after the model is built; its returned scalar becomes the Id,
            // exactly as in the model-based overload.
            object obj = DBHelper.GetScalar(sp_Name, sqlParameter);
            extendInfo.Id = int.Parse(obj.ToString());
            return extendInfo;
        }

        public int UpdateExtendInfo(Model.ExtendInfo extendInfo)
        {
            string sp_Name = "UpdateExtendInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@id", extendInfo.Id),
						new SqlParameter("@branchName", extendInfo.BranchName),
						new SqlParameter("@province", extendInfo.Province.Id),
						new SqlParameter("@city", extendInfo.City.Id),
						new SqlParameter("@address", extendInfo.Address),
						new SqlParameter("@linkMen", extendInfo.LinkMen),
						new SqlParameter("@linkTel", extendInfo.LinkTel),
						new SqlParameter("@bound", extendInfo.Bound),
						new SqlParameter("@scopeNow", extendInfo.ScopeNow),
						new SqlParameter("@scopeHope", extendInfo.ScopeHope),
						new SqlParameter("@addressHope", extendInfo.AddressHope),
						new SqlParameter("@fixtureDemand", extendInfo.FixtureDemand),
						new SqlParameter("@mo_Type", extendInfo.Mo_Type.Id),
						new SqlParameter("@transact", extendInfo.Transact.Id)
					};
            // Returns DBHelper.ExecuteCommand's integer unchanged; callers decide what a given
            // value means.
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        /// <summary>
        /// Raw-value form of the update; it needs no model and makes no service lookups, so it
        /// costs one database call.
        /// </summary>
        public int UpdateExtendInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact)
        {
            string sp_Name = "UpdateExtendInfo";
            // The order and names match the model-based update, so both overloads reach the
            // routine the same way.
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@id", id),
						new SqlParameter("@branchName", branchName),
						new SqlParameter("@province", province),
						new SqlParameter("@city", city),
						new SqlParameter("@address", address),
						new SqlParameter("@linkMen", linkMen),
						new SqlParameter("@linkTel", linkTel),
						new SqlParameter("@bound", bound),
						new SqlParameter("@scopeNow", scopeNow),
						new SqlParameter("@scopeHope", scopeHope),
						new SqlParameter("@addressHope", addressHope),
						new SqlParameter("@fixtureDemand", fixtureDemand),
						new SqlParameter("@mo_Type", mo_Type),
						new SqlParameter("@transact", transact)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        /// <summary>
        /// Removes by key through its own routine and passes back ExecuteCommand's integer as is.
        /// </summary>
        public int DeleteExtendInfoById(int id)
        {
            string sp_Name = "DeleteExtendInfoById";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@id", id)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        /// <summary>
        /// The next four delete methods differ only in the routine name and the one filter
        /// parameter; each can touch many records sharing the given reference id.
        /// </summary>
        public int DeleteExtendInfoByProvinceInfo(int province)
        {
            string sp_Name = "DeleteExtendInfoByProvinceInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@province", province)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        /// <summary>
        /// Filters on the city id alone, with no province parameter.
        /// </summary>
        public int DeleteExtendInfoByCityInfo(int city)
        {
            string sp_Name = "DeleteExtendInfoByCityInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@city", city)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        public int DeleteExtendInfoByMo_TypeInfo(int mo_Type)
        {
            string sp_Name = "DeleteExtendInfoByMo_TypeInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@mo_Type", mo_Type)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }

        /// <summary>
        /// Filters on the transact id and, like the other deletes, returns ExecuteCommand's result
        /// without reading any rows back.
        /// </summary>
        public int DeleteExtendInfoByTransactInfo(int transact)
        {
            string sp_Name = "DeleteExtendInfoByTransactInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@transact", transact)
					};
            int ret = DBHelper.ExecuteCommand(sp_Name, sqlParameter);
            return ret;
        }



        /// <summary>
        /// Returns null when no row matches, so callers must check for null before using the
        /// result.
        /// </summary>
        public Model.ExtendInfo GetExtendInfoById(int id)
        {
            string sp_Name = "GetExtendInfoById";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@id", id)
					};
            // Only the first row is read below; any further rows the routine returns are ignored.
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            // An empty table is the only case that gives null; a row with missing columns throws
            // instead.
            if (dt.Rows.Count == 0)
                return null;
            Model.ExtendInfo extendInfo = new Model.ExtendInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The column names indexed below must match what the routine returns, otherwise
            // DataRow throws ArgumentException.
            DataRow dataRow = dt.Rows[0];
            // The explicit (int) unboxing needs the column to hold an Int32; a DBNull or a value
            // of another numeric type throws InvalidCastException.
            extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
            extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
            extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
            extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
            // The key is read from the row, not taken from the id argument.
            extendInfo.Id = (int)dataRow["id"];
            // The (string) casts throw InvalidCastException on DBNull, so every text column must
            // be non-null for the row to map.
            extendInfo.BranchName = (string)dataRow["branchName"];
            extendInfo.Address = (string)dataRow["address"];
            extendInfo.LinkMen = (string)dataRow["linkMen"];
            extendInfo.LinkTel = (string)dataRow["linkTel"];
            extendInfo.Bound = (string)dataRow["bound"];
            extendInfo.ScopeNow = (string)dataRow["scopeNow"];
            extendInfo.ScopeHope = (string)dataRow["scopeHope"];
            extendInfo.AddressHope = (string)dataRow["addressHope"];
            extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
            return extendInfo;
        }

        /// <summary>
        /// Maps every returned row the same way as GetExtendInfoById and gives an empty list, never
        /// null, when nothing matches.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoByProvinceInfo(int province)
        {
            string sp_Name = "GetExtendInfoByProvinceInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@province", province)
					};
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            // The list is created before the loop, so an empty DataTable yields an empty list.
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            // One instance of each service is created per call and reused for every row; only the
            // lookups repeat.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            // Rows keep the order the routine returned them in.
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                // Four lookups run for each row, so 20 rows lead to 80 service calls on top of the
                // query.
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the province query, driven by the city id; returns an empty list when no
        /// row matches.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoByCityInfo(int city)
        {
            string sp_Name = "GetExtendInfoByCityInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@city", city)
					};
            // Each row is then mapped with the same casts, so one null text column or non-Int32
            // key column stops the whole call with an exception.
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }

        /// <summary>
        /// Filters on the mo_Type id and maps rows with the same column rules as the other list
        /// queries.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoByMo_TypeInfo(int mo_Type)
        {
            string sp_Name = "GetExtendInfoByMo_TypeInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@mo_Type", mo_Type)
					};
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }

        /// <summary>
        /// Filters on the transact id; like the other list methods it returns an empty list, not
        /// null, when nothing is found.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoByTransactInfo(int transact)
        {
            string sp_Name = "GetExtendInfoByTransactInfo";
            SqlParameter[] sqlParameter = {
                                              new SqlParameter("@transact", transact)
					};
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }


        /// <summary>
        /// Reads every record the routine returns, with four lookups per row, so call cost grows
        /// with the size of the result.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfos()
        {
            string sp_Name = "GetExtendInfos";
            // An empty parameter array is passed rather than null, so DBHelper.GetTable gets the
            // same kind of argument as in the other calls.
            SqlParameter[] sqlParameter = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }

        public IList<Model.ExtendInfo> GetExtendInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sp_Name = "GetExtendInfoByPages";
            // The output parameter is built by hand because it needs a type and a direction; with
            // Direction set to Output, the database fills its Value once the command has run.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            // @count goes in third, and the read below looks it up by index 2, so reordering this
            // array breaks the count.
            parameter.Direction = ParameterDirection.Output;
            SqlParameter[] sqlParameter = { 
                                              new SqlParameter("@pageIndex", pageIndex), 
                                              new SqlParameter("@pageSize", pageSize), 
                                              parameter 
                                          };
            // The output value is only available after the command has finished, which is why
            // count is read after GetTable rather than before.
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            Model.ExtendInfo extendInfo;
            // The list holds as many objects as there are returned rows; its size and count are
            // independent values.
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            // sqlParameter[2] is the same object as parameter, so this reads the value the routine
            // set. If @count was not set, the parse throws after the list has already been built.
            count = int.Parse(sqlParameter[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// Sends the chosen field as text so the routine can sort by it; the result is mapped with
        /// the same column rules as the other queries.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoBySorted(Model.ExtendInfoFields extendInfoFields)
        {
            string sp_Name = "GetExtendInfoBySorted";
            // Enum ToString sends the member's name, not its numeric value. An undefined value
            // would be sent as its number in text form instead.
            SqlParameter[] sqlParameter = { new SqlParameter("@orderField", extendInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }

        /// <summary>
        /// Like GetExtendInfoBySorted, but also sends the sort direction by name.
        /// </summary>
        public IList<Model.ExtendInfo> GetExtendInfoBySortedAndOrder(Model.ExtendInfoFields extendInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sp_Name = "GetExtendInfoBySortedAndOrder";
            // Both values reach the routine as strings, so it must recognise the exact member
            // names of ExtendInfoFields and SortOrderEnum.
            SqlParameter[] sqlParameter = { 
                                              new SqlParameter("@orderField", extendInfoFields.ToString()),
                                              new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                          };
            DataTable dt = DBHelper.GetTable(sp_Name, sqlParameter);
            IList<Model.ExtendInfo> list = new List<Model.ExtendInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            Model.ExtendInfo extendInfo;
            // Rows are added in the order the routine sorted them, so the list keeps the requested
            // field and direction.
            foreach (DataRow dataRow in dt.Rows)
            {
                extendInfo = new Model.ExtendInfo();
                extendInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                extendInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
                extendInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dataRow["mo_Type"]);
                extendInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                extendInfo.Id = (int)dataRow["id"];
                extendInfo.BranchName = (string)dataRow["branchName"];
                extendInfo.Address = (string)dataRow["address"];
                extendInfo.LinkMen = (string)dataRow["linkMen"];
                extendInfo.LinkTel = (string)dataRow["linkTel"];
                extendInfo.Bound = (string)dataRow["bound"];
                extendInfo.ScopeNow = (string)dataRow["scopeNow"];
                extendInfo.ScopeHope = (string)dataRow["scopeHope"];
                extendInfo.AddressHope = (string)dataRow["addressHope"];
                extendInfo.FixtureDemand = (string)dataRow["fixtureDemand"];
                list.Add(extendInfo);
            }
            return list;
        }


        #endregion
    }
}
