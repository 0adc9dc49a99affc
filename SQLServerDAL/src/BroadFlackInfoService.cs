/*
 * Moves BroadFlackInfo records between the Model.BroadFlackInfo object and the database through
 * DBHelper, behind the IDAL.IBroadFlackInfoService interface. Each method names a database command
 * and packs its arguments into SqlParameter objects, whose names must match the command's
 * parameters. It then hands both to DBHelper: GetScalar for inserts, ExecuteCommand for updates
 * and deletes, and GetTable for reads. Reads turn each DataRow into a model and replace the four
 * stored foreign-key ids with full objects fetched from the province, city, Mo_Admin and transact
 * services. The class has no fields, so each call stands alone and carries nothing into the next.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// Holds no state: every method builds its own parameter array and its own helper services, so
    /// nothing set up by one call is seen by another.
    /// </summary>
    public class BroadFlackInfoService:IDAL.IBroadFlackInfoService
    {
        //增加
        public Model.BroadFlackInfo AddBroadFlackInfo(Model.BroadFlackInfo broadFlackInfo)
        {

            // This string is a command name passed to DBHelper, not SQL text. The command name and
            // the parameter names below must match what the database defines. Both Add overloads
            // use this same name, so they insert through one path.
            string sql = "AddBroadFlackInfo";
            // Province, City, Mo_Admin and Transact are read only for their Id. All four must be
            // set on the model before the call, because a null there throws before any database
            // work. Only the ids reach the database, not the related objects.
            SqlParameter[] parms ={  
                                    new SqlParameter("@branchName",broadFlackInfo.BranchName),
                                    new SqlParameter("@province",broadFlackInfo.Province.Id),
                                    new SqlParameter("@city",broadFlackInfo.City.Id),
                                    new SqlParameter("@address",broadFlackInfo.Address),
                                    new SqlParameter("@hasImg",broadFlackInfo.HasImg),
                                    new SqlParameter("@hasMedia",broadFlackInfo.HasMedia),
                                    new SqlParameter("@hasContext",broadFlackInfo.HasContext),
                                    new SqlParameter("@linkMen",broadFlackInfo.LinkMen),
                                    new SqlParameter("@linkTel",broadFlackInfo.LinkTel),
                                    new SqlParameter("@flackTime",broadFlackInfo.FlackTime),
                                    new SqlParameter("@remark",broadFlackInfo.Remark),
                                    new SqlParameter("@mo_Admin",broadFlackInfo.Mo_Admin.Id),
                                    new SqlParameter("@transact",broadFlackInfo.Transact.Id),
                                };

            // GetScalar returns a single object, used here as the new row's id. Going through
            // ToString and then int.Parse accepts any scalar whose text is a whole number, so an
            // id of 42 returned as an int or as a decimal both become 42. A null result or text
            // that is not a number throws instead of returning.
            object id = DBHelper.GetScalar(sql, parms);
            // The caller's own object is changed in place and returned, so the argument and the
            // result are the same instance, now carrying the id.
            broadFlackInfo.Id = int.Parse(id.ToString());
            return broadFlackInfo;
        }///广播通知单--增加

        /// <summary>
        /// Insert overload that takes raw column values and foreign-key ids. It returns a newly
        /// built model instead of filling in one supplied by the caller.
        /// </summary>
        public Model.BroadFlackInfo AddBroadFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {

            string sql = "AddBroadFlackInfo";
            // Same parameter names as the model overload, so both overloads feed the same command
            // with the same columns.
            SqlParameter[] parms ={  
                                    new SqlParameter("@branchName",branchName),
                                    new SqlParameter("@province",province),
                                    new SqlParameter("@city",city),
                                    new SqlParameter("@address",address),
                                    new SqlParameter("@hasImg",hasImg),
                                    new SqlParameter("@hasMedia",hasMedia),
                                    new SqlParameter("@hasContext",hasContext),
                                    new SqlParameter("@linkMen",linkMen),
                                    new SqlParameter("@linkTel",linkTel),
                                    new SqlParameter("@flackTime",flackTime),
                                    new SqlParameter("@remark",remark),
                                    new SqlParameter("@mo_Admin",mo_Admin),
                                    new SqlParameter("@transact",transact),
                                };

            // The model is built before the insert runs. The four lookups below go through the
            // other services first, so they run even if the insert then fails, and whatever a
            // service returns for an unknown id is stored as it is.
            Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            // Each id is resolved to its full object so the returned model matches what the read
            // methods produce for the same record.
            broadFlackInfo.Province = provinceInfo.GetProvinceInfoById(province);
            broadFlackInfo.City = cityInfo.GetCityInfoById(city);
            broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById(mo_Admin);
            broadFlackInfo.Transact = transactInfo.GetTransactInfoById(transact);

            broadFlackInfo.BranchName = branchName;
            broadFlackInfo.Address = address;
            broadFlackInfo.HasImg = hasImg;
            broadFlackInfo.HasMedia = hasMedia;
            broadFlackInfo.HasContext = hasContext;
            broadFlackInfo.LinkMen = linkMen;
            broadFlackInfo.LinkTel = linkTel;
            broadFlackInfo.FlackTime = flackTime;
            broadFlackInfo.Remark = remark;


            // The id is assigned only after the insert returns, so the returned model never holds
            // an id the database did not issue. Parsing follows the same rules as in the model
            // overload, e.g. a scalar of 42 becomes Id 42.
            object id = DBHelper.GetScalar(sql, parms);
            broadFlackInfo.Id = int.Parse(id.ToString());
            return broadFlackInfo;
        }///广播通知单--增加

        //修改
        public int UpdateBroadFlackInfo(Model.BroadFlackInfo broadFlackInfo)
        {

            // Update sends the same columns as the insert plus @id, which picks the row to change.
            // As in the insert, the four related objects must be non-null, because their Id is
            // read directly.
            string sql = "UpdateBroadFlackInfo";
            SqlParameter[] parms ={  
                                    new SqlParameter("@id",broadFlackInfo.Id),
                                    new SqlParameter("@branchName",broadFlackInfo.BranchName),
                                    new SqlParameter("@province",broadFlackInfo.Province.Id),
                                    new SqlParameter("@city",broadFlackInfo.City.Id),
                                    new SqlParameter("@address",broadFlackInfo.Address),
                                    new SqlParameter("@hasImg",broadFlackInfo.HasImg),
                                    new SqlParameter("@hasMedia",broadFlackInfo.HasMedia),
                                    new SqlParameter("@hasContext",broadFlackInfo.HasContext),
                                    new SqlParameter("@linkMen",broadFlackInfo.LinkMen),
                                    new SqlParameter("@linkTel",broadFlackInfo.LinkTel),
                                    new SqlParameter("@flackTime",broadFlackInfo.FlackTime),
                                    new SqlParameter("@remark",broadFlackInfo.Remark),
                                    new SqlParameter("@mo_Admin",broadFlackInfo.Mo_Admin.Id),
                                    new SqlParameter("@transact",broadFlackInfo.Transact.Id),
                                };
            // The int comes back unchanged from DBHelper.ExecuteCommand; this method adds no check
            // on it and does not refresh the model.
            return DBHelper.ExecuteCommand(sql, parms);
        }///广播通知单--修改

        /// <summary>
        /// Id-based update for callers that hold only column values. It builds no model and does no
        /// lookups, so it costs a single database call.
        /// </summary>
        public int UpdateBroadFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {

            string sql = "UpdateBroadFlackInfo";
            // The parameter list mirrors the model overload exactly, including @id, so both
            // overloads drive the same command.
            SqlParameter[] parms ={  
                                    new SqlParameter("@id",id),
                                    new SqlParameter("@branchName",branchName),
                                    new SqlParameter("@province",province),
                                    new SqlParameter("@city",city),
                                    new SqlParameter("@address",address),
                                    new SqlParameter("@hasImg",hasImg),
                                    new SqlParameter("@hasMedia",hasMedia),
                                    new SqlParameter("@hasContext",hasContext),
                                    new SqlParameter("@linkMen",linkMen),
                                    new SqlParameter("@linkTel",linkTel),
                                    new SqlParameter("@flackTime",flackTime),
                                    new SqlParameter("@remark",remark),
                                    new SqlParameter("@mo_Admin",mo_Admin),
                                    new SqlParameter("@transact",transact),
                                };
            // As with the other update, the result is whatever ExecuteCommand reports for this
            // command.
            return DBHelper.ExecuteCommand(sql, parms);
        }///广播通知单--修改


        //删除
        public int DeleteBroadFlackInfoById(int id)
        {

            // Delete by primary key; only @id is sent.
            string sql = "DeleteBroadFlackInfoById";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@id",id)
                                };
            // The int result is passed through from ExecuteCommand for the caller to inspect.
            return DBHelper.ExecuteCommand(sql, parms);

        }///广播通知单--根据id删除

        public int DeleteBroadFlackInfoByProvinceInfo(int province)
        {

            // The province id is the only value sent. It is the same id stored in the province
            // column, which the read methods map back to a province object.
            string sql = "DeleteBroadFlackInfoByProvinceInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@province",province)
                                };
            return DBHelper.ExecuteCommand(sql, parms);

        }///广播通知单--根据省删除

        public int DeleteBroadFlackInfoByCityInfo(int city)
        {

            // The city id is sent alone as @city; matching and removal are done by the command
            // itself.
            string sql = "DeleteBroadFlackInfoByCityInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@city",city)
                                };
            return DBHelper.ExecuteCommand(sql, parms);

        }///广播通知单--根据市删除

        public int DeleteBroadFlackInfoByMo_AdminInfo(int mo_Admin)
        {

            // Filters on the mo_Admin id, the same column the readers resolve through
            // Mo_AdminInfoService.
            string sql = "DeleteBroadFlackInfoByMo_AdminInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@mo_Admin",mo_Admin)
                                };
            return DBHelper.ExecuteCommand(sql, parms);

        }///广播通知单--根据管理用户删除

        public int DeleteBroadFlackInfoByTransactInfo(int transact)
        {

            // Sends only the transact id; like the other deletes, it returns ExecuteCommand's int
            // unchanged.
            string sql = "DeleteBroadFlackInfoByTransactInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@transact",transact)
                                };
            return DBHelper.ExecuteCommand(sql, parms);

        }///广播通知单--根据交易类型删除

        


        //查询
        public Model.BroadFlackInfo GetBroadFlackInfoById(int id)
        {

            // Read by primary key. The trailing comma in the array initializer is legal C# and
            // adds no element.
            string sql = "GetBroadFlackInfoById";
            SqlParameter[] parms ={  
                                    new SqlParameter("@id",id),
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            // No matching row gives null rather than an empty model, so callers must check for
            // null before using the result.
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                // The helper services are created on each call, and each lookup below is a
                // separate trip through that service, so one read by id means five database reads
                // in all.
                SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
                SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
                SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
                SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
                // Only the first row is mapped; any further rows the command returns are ignored.
                DataRow dr = dataTable.Rows[0];
                // Each foreign-key column is unboxed as int and resolved to its full object. A
                // DBNull or any column type other than int throws InvalidCastException here, so
                // these columns must hold int values.
                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                // Direct casts mean every string, bool and DateTime column must be non-null in the
                // row. A DBNull value fails the cast instead of becoming null or a default.
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                return broadFlackInfo;
            }


        }///广播通知单--根据id查询

        /// <summary>
        /// Returns every row the command yields for the province id, mapped the same way as the
        /// read by id. No rows gives an empty list, never null.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoByProvinceInfo(int province)
        {

            string sql = "GetBroadFlackInfoByProvinceInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@province",province)
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            // The four services are created once, outside the loop, and reused for every row. Each
            // row still costs four extra lookups, so 10 rows mean 40 further calls on top of the
            // list query.
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            // Rows are appended in DataTable order; this method applies no ordering of its own.
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                // The same cast rules as the read by id apply to every row: a DBNull in any mapped
                // column stops the whole list with an exception, not just that row.
                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据省查询

        /// <summary>
        /// Same shape as the province read, filtered by city id; an empty result still returns an
        /// empty list.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoByCityInfo(int city)
        {

            string sql = "GetBroadFlackInfoByCityInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@city",city)
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            // Reused for every row, which is why the services sit outside the loop rather than
            // inside it.
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据市查询

        /// <summary>
        /// Lists records for one mo_Admin id. Each row is resolved back to a full Mo_Admin object
        /// through the same service the filter refers to.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoByMo_AdminInfo(int mo_Admin)
        {

            string sql = "GetBroadFlackInfoByMo_AdminInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@mo_Admin",mo_Admin)
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据管理用户查询

        /// <summary>
        /// Lists records for one transact id. Mapping, ordering and empty-result behaviour are the
        /// same as in the other list reads.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoByTransactInfo(int transact)
        {

            string sql = "GetBroadFlackInfoByTransactInfo";
            SqlParameter[] parms ={ 
                                    new SqlParameter("@transact",transact)
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据交易类型查询

        /// <summary>
        /// Reads every record with no filter. Cost grows as one list query plus four lookups per
        /// row, e.g. 100 rows mean 400 extra calls.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfos()
        {

            string sql = "GetBroadFlackInfos";
            // Empty array: the command takes no parameters, but GetTable is still given an array
            // rather than null.
            SqlParameter[] parms = { 
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--查询全部

        /// <summary>
        /// Paged read that returns one page of rows and, through count, a total supplied by the
        /// command. How pageIndex and pageSize pick the rows is left to the command.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetBroadFlackInfoByPages";
            // @count is declared as an Int32 output parameter with no input value. The command
            // fills it in, so one round trip returns both the page and the total.
            SqlParameter p = new SqlParameter();
            p.DbType = DbType.Int32;
            p.ParameterName = "@count";
            p.Direction = ParameterDirection.Output;
            // Position matters here: the count is read back below as parms[2], so adding or
            // reordering parameters must keep that index pointing at p.
            SqlParameter[] parms ={ 
                                    new SqlParameter("@pageIndex",pageIndex),
                                    new SqlParameter("@pageSize",pageSize),
                                    p
                                };
            // The output value is available only after the command has run, which is why it is
            // read after GetTable and not before.
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            // Rows are mapped exactly as in the other list reads; only the current page is mapped,
            // so lookup cost follows pageSize, not the total.
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            // count is filled from the output parameter's Value only after all rows are mapped.
            // Converting through ToString and int.Parse turns a returned 57 into 57, and throws if
            // the value is not whole-number text.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }///广播通知单--分页查询

        /// <summary>
        /// Sorted read whose ordering is chosen by an enum value rather than free text.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoBySorted(Model.BroadFlackInfoFields broadFlackInfoFields)
        {

            string sql = "GetBroadFlackInfoBySorted";
            // The enum is sent as its member name through ToString, so the database side must
            // accept each name of Model.BroadFlackInfoFields. Renaming an enum member changes the
            // text sent.
            SqlParameter[] parms ={  
                                    new SqlParameter("@orderField",broadFlackInfoFields.ToString()),
                                };
            // Ordering is done by the command. The loop keeps DataTable order, so the sort carries
            // through into the returned list.
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据排序字段排序查询

        /// <summary>
        /// Like the sorted read, but with the direction also chosen by an enum.
        /// </summary>
        public IList<Model.BroadFlackInfo> GetBroadFlackInfoBySortedAndOrder(Model.BroadFlackInfoFields broadFlackInfoFields, Model.SortOrderEnum sortOrderEnum)
        {

            string sql = "GetBroadFlackInfoBySortedAndOrder";
            // Both enums go out as their member names. The second parameter is named
            // @SortOrderEnum, and that exact name must match the command's parameter.
            SqlParameter[] parms ={  
                                    new SqlParameter("@orderField",broadFlackInfoFields.ToString()),
                                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                };
            DataTable dataTable = DBHelper.GetTable(sql, parms);
            List<Model.BroadFlackInfo> list = new List<Model.BroadFlackInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfo = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfo = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfo = new Mo_AdminInfoService();
            SQLServerDAL.TransactInfoService transactInfo = new TransactInfoService();
            // The list keeps the row order the command produced, so both the field and the
            // direction set there are preserved.
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.BroadFlackInfo broadFlackInfo = new Model.BroadFlackInfo();

                broadFlackInfo.Province = provinceInfo.GetProvinceInfoById((int)dr["province"]);
                broadFlackInfo.City = cityInfo.GetCityInfoById((int)dr["city"]);
                broadFlackInfo.Mo_Admin = mo_AdminInfo.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                broadFlackInfo.Transact = transactInfo.GetTransactInfoById((int)dr["transact"]);

                broadFlackInfo.Id = (int)dr["id"];
                broadFlackInfo.BranchName = (string)dr["branchName"];
                broadFlackInfo.Address = (string)dr["address"];
                broadFlackInfo.HasImg = (bool)dr["hasImg"];
                broadFlackInfo.HasMedia = (bool)dr["hasMedia"];
                broadFlackInfo.HasContext = (bool)dr["hasContext"];
                broadFlackInfo.LinkMen = (string)dr["linkMen"];
                broadFlackInfo.LinkTel = (string)dr["linkTel"];
                broadFlackInfo.FlackTime = (DateTime)dr["flackTime"];
                broadFlackInfo.Remark = (string)dr["remark"];

                list.Add(broadFlackInfo);
            }
            return list;

        }///广播通知单--根据排序字段排序和排序类型查询



    }
}
