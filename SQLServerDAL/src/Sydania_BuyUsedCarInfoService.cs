/*
 * Maps used-car purchase request records between the database and Model.Sydania_BuyUsedCarInfo
 * objects, implementing IDAL.ISydania_BuyUsedCarInfoService. Every method builds an SqlParameter
 * array and hands it, with a fixed command name, to DBHelper. It then either returns DBHelper's
 * number or value, or turns the returned DataTable rows into model objects. Each stored row keeps
 * its four related records only as integer ids in the Sydania, Brand, Series and transact columns.
 * Reads resolve each id through SydaniaUserInfoService, CarBrandInfoService, CarSeriesInfoService
 * or TransactInfoService, while writes send back only each related object's Id. The class has no
 * fields, so calls share no state and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields. Every method creates its own parameter array and, where needed, its own
    /// lookup services, so one instance can serve any number of calls without carrying anything
    /// between them.
    /// </summary>
    public class Sydania_BuyUsedCarInfoService
        : IDAL.ISydania_BuyUsedCarInfoService
    {

        /// <summary>
        /// Inserts a request built from a model object. Sydania, Brand, Series and Transact must all
        /// be non-null, since only their Id is read; a null one throws before any database call.
        /// </summary>
        public Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo)
        {
            // The parameter names below must match the ones the named command expects. The same 15
            // value parameters, in the same order, appear in both insert overloads and both update
            // overloads, so a new column has to be added in all four places.
            string procName = "AddSydania_BuyUsedCarInfo";
            // Each related object contributes only its Id. The other model properties are sent
            // exactly as they stand, and string properties go out as NVarChar whatever their
            // content.
            SqlParameter[] parameters = {
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Sydania.Id},
					new SqlParameter("@Brand", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Brand.Id},
					new SqlParameter("@Series", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Series.Id},
					new SqlParameter("@CarType", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.CarType},
					new SqlParameter("@count", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Count},
					new SqlParameter("@buyTime", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.BuyTime},
					new SqlParameter("@remark", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Remark},
					new SqlParameter("@applyTime", SqlDbType.DateTime){Value = sydania_BuyUsedCarInfo.ApplyTime},
					new SqlParameter("@carShape", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.CarShape},
					new SqlParameter("@gearbox", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Gearbox},
					new SqlParameter("@size", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Size},
					new SqlParameter("@seatCount", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.SeatCount},
					new SqlParameter("@displacement", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Displacement},
					new SqlParameter("@estimatedprice", SqlDbType.Decimal){Value = sydania_BuyUsedCarInfo.Estimatedprice},
					new SqlParameter("@transact", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Transact.Id}};
            // GetScalar yields a single value, which is treated as the new row's id. Its text is
            // parsed, so a returned int or decimal 42 becomes Id = 42. A null result throws
            // NullReferenceException, and text such as 42.5 throws FormatException, after the
            // command has already run.
            object val = DBHelper.GetScalar(procName, parameters);
            // The object passed in is changed and then returned, so the caller's own reference
            // also carries the new id afterwards.
            sydania_BuyUsedCarInfo.Id = int.Parse(val.ToString());
            return sydania_BuyUsedCarInfo;
        }

        /// <summary>
        /// Inserts from raw values and returns a newly built model. The four id arguments are sent
        /// to the database exactly as given, while the returned object's related properties are
        /// filled by looking each id up through its service.
        /// </summary>
        public Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(int sydania,int brand,int series,string carType,string count,string buyTime,string remark,DateTime applyTime,string carShape,string gearbox,string size,int seatCount,string displacement,decimal estimatedprice,int transact)
        {
            string procName = "AddSydania_BuyUsedCarInfo";
            // Same parameter list and order as the model-based overload, taken directly from the
            // arguments instead of from a model's properties.
            SqlParameter[] parameters ={
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania},
					new SqlParameter("@Brand", SqlDbType.Int){Value = brand},
					new SqlParameter("@Series", SqlDbType.Int){Value = series},
					new SqlParameter("@CarType", SqlDbType.NVarChar){Value = carType},
					new SqlParameter("@count", SqlDbType.NVarChar){Value = count},
					new SqlParameter("@buyTime", SqlDbType.NVarChar){Value = buyTime},
					new SqlParameter("@remark", SqlDbType.NVarChar){Value = remark},
					new SqlParameter("@applyTime", SqlDbType.DateTime){Value = applyTime},
					new SqlParameter("@carShape", SqlDbType.NVarChar){Value = carShape},
					new SqlParameter("@gearbox", SqlDbType.NVarChar){Value = gearbox},
					new SqlParameter("@size", SqlDbType.NVarChar){Value = size},
					new SqlParameter("@seatCount", SqlDbType.Int){Value = seatCount},
					new SqlParameter("@displacement", SqlDbType.NVarChar){Value = displacement},
					new SqlParameter("@estimatedprice", SqlDbType.Decimal){Value = estimatedprice},
					new SqlParameter("@transact", SqlDbType.Int){Value = transact}};
            // The model is filled before the insert runs, so the four lookups below are made even
            // when the insert later fails or its result cannot be parsed.
            Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo = new Model.Sydania_BuyUsedCarInfo();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Each related property holds whatever the matching service returns for the given id.
            // The stored row itself keeps only the integer passed in.
            sydania_BuyUsedCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            sydania_BuyUsedCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById(brand);
            sydania_BuyUsedCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById(series);
            sydania_BuyUsedCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // Plain values are copied across one to one, matching the order of the parameter list
            // above.
            sydania_BuyUsedCarInfo.CarType = carType;
            sydania_BuyUsedCarInfo.Count = count;
            sydania_BuyUsedCarInfo.BuyTime = buyTime;
            sydania_BuyUsedCarInfo.Remark = remark;
            sydania_BuyUsedCarInfo.ApplyTime = applyTime;
            sydania_BuyUsedCarInfo.CarShape = carShape;
            sydania_BuyUsedCarInfo.Gearbox = gearbox;
            sydania_BuyUsedCarInfo.Size = size;
            sydania_BuyUsedCarInfo.SeatCount = seatCount;
            sydania_BuyUsedCarInfo.Displacement = displacement;
            sydania_BuyUsedCarInfo.Estimatedprice = estimatedprice;
            // The id is set last, after every other property, using the same parsing as the
            // model-based overload: a returned 17 becomes Id = 17, and a null or non-integer
            // result throws.
            object val = DBHelper.GetScalar(procName, parameters);
            sydania_BuyUsedCarInfo.Id = int.Parse(val.ToString());
            return sydania_BuyUsedCarInfo;
        }

        /// <summary>
        /// Overwrites every stored column of the row whose id equals sydania_BuyUsedCarInfo.Id with
        /// the model's current values. All four related objects must be non-null, because only
        /// their Id is read. The number from DBHelper.ExecuteCommand is returned unchanged.
        /// </summary>
        public int UpdateSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo)
        {
            string procName = "UpdateSydania_BuyUsedCarInfo";
            // @id leads the list and identifies the row. The remaining 15 parameters repeat the
            // insert list exactly, so partial updates are not possible: every column is written
            // each time.
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Id},
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Sydania.Id},
					new SqlParameter("@Brand", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Brand.Id},
					new SqlParameter("@Series", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Series.Id},
					new SqlParameter("@CarType", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.CarType},
					new SqlParameter("@count", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Count},
					new SqlParameter("@buyTime", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.BuyTime},
					new SqlParameter("@remark", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Remark},
					new SqlParameter("@applyTime", SqlDbType.DateTime){Value = sydania_BuyUsedCarInfo.ApplyTime},
					new SqlParameter("@carShape", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.CarShape},
					new SqlParameter("@gearbox", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Gearbox},
					new SqlParameter("@size", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Size},
					new SqlParameter("@seatCount", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.SeatCount},
					new SqlParameter("@displacement", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfo.Displacement},
					new SqlParameter("@estimatedprice", SqlDbType.Decimal){Value = sydania_BuyUsedCarInfo.Estimatedprice},
					new SqlParameter("@transact", SqlDbType.Int){Value = sydania_BuyUsedCarInfo.Transact.Id}};
            // This method adds no check of its own on the result; whatever ExecuteCommand reports
            // is passed straight back to the caller.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Same update built from raw values. No related lookups are made and no model is built, so
        /// only the command's number comes back.
        /// </summary>
        public int UpdateSydania_BuyUsedCarInfo(int id, int sydania, int brand, int series, string carType, string count, string buyTime, string remark, DateTime applyTime, string carShape, string gearbox, string size, int seatCount, string displacement, decimal estimatedprice, int transact)
        {
            string procName = "UpdateSydania_BuyUsedCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int){Value = id},
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania},
					new SqlParameter("@Brand", SqlDbType.Int){Value = brand},
					new SqlParameter("@Series", SqlDbType.Int){Value = series},
					new SqlParameter("@CarType", SqlDbType.NVarChar){Value = carType},
					new SqlParameter("@count", SqlDbType.NVarChar){Value = count},
					new SqlParameter("@buyTime", SqlDbType.NVarChar){Value = buyTime},
					new SqlParameter("@remark", SqlDbType.NVarChar){Value = remark},
					new SqlParameter("@applyTime", SqlDbType.DateTime){Value = applyTime},
					new SqlParameter("@carShape", SqlDbType.NVarChar){Value = carShape},
					new SqlParameter("@gearbox", SqlDbType.NVarChar){Value = gearbox},
					new SqlParameter("@size", SqlDbType.NVarChar){Value = size},
					new SqlParameter("@seatCount", SqlDbType.Int){Value = seatCount},
					new SqlParameter("@displacement", SqlDbType.NVarChar){Value = displacement},
					new SqlParameter("@estimatedprice", SqlDbType.Decimal){Value = estimatedprice},
					new SqlParameter("@transact", SqlDbType.Int){Value = transact}};
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按Id号删除一行数据
        /// </summary>
        public int DeleteSydania_BuyUsedCarInfoById(int id)
        {
            // The single id parameter is all the command receives. The number from ExecuteCommand
            // is passed back without any interpretation here.
            string procName = "DeleteSydania_BuyUsedCarInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int, 4){Value = id}
					                  };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Removes rows by the value stored in their Sydania column rather than by row id, so one
        /// call can affect many rows. The next three methods follow the same pattern for Brand,
        /// Series and transact.
        /// </summary>
        public int DeleteSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            string procName = "DeleteSydania_BuyUsedCarInfoBySydaniaUserInfo";
            // The filter goes in @Sydania, the same name the insert and update methods use for
            // this column.
            SqlParameter[] parameters = {
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania}
					                      };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteSydania_BuyUsedCarInfoByCarBrandInfo(int brand)
        {
            string procName = "DeleteSydania_BuyUsedCarInfoByCarBrandInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@Brand", SqlDbType.Int){Value = brand}
					                      };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteSydania_BuyUsedCarInfoByCarSeriesInfo(int series)
        {
            string procName = "DeleteSydania_BuyUsedCarInfoByCarSeriesInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@Series", SqlDbType.Int){Value = series}
					                      };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteSydania_BuyUsedCarInfoByTransactInfo(int transact)
        {
            string procName = "DeleteSydania_BuyUsedCarInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", SqlDbType.Int){Value = transact}
					                      };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按Id号取得一个表对象
        /// </summary>
        public Model.Sydania_BuyUsedCarInfo GetSydania_BuyUsedCarInfoById(int id)
        {
            string procName = "GetSydania_BuyUsedCarInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int, 4){Value = id}};
            // An empty table means no row matched, and null is returned instead of an object, so
            // callers must check the result for null before using it.
            DataTable table = DBHelper.GetTable(procName, parameters);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                // These four services are used only to turn the row's stored ids back into full
                // related objects.
                SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
                CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
                CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
                // Only the first row is read, so any further rows in the table would be ignored.
                DataRow dr = table.Rows[0];
                // These are unboxing casts. A DBNull in any int, decimal or DateTime column throws
                // InvalidCastException. A NULL string column throws too, because casting
                // DBNull.Value to string fails.
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                // The same column-to-property mapping appears in all nine read paths of this
                // class, so a renamed or added column needs the same edit in each one.
                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                return u;
            }
        }

        /// <summary>
        /// Returns every row whose Sydania column matches. No rows give an empty list, never null.
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            string procName = "GetSydania_BuyUsedCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@Sydania", SqlDbType.Int){Value = sydania}
					                      };
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            // The services are created once and reused for every row, but each row still costs
            // four lookups. With 25 rows, that means one query plus 100 related lookups.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Rows are turned into objects in the table's order, so the list keeps whatever order
            // the command returned.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                // Each row's four ids are resolved before its plain columns are copied. A failing
                // lookup or cast stops the whole method, and no partial list is returned.
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        /// <summary>
        /// Same as the Sydania filter, but matching on the Brand column. The brand lookup below
        /// therefore returns the same brand object for every row.
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarBrandInfo(int brand)
        {
            string procName = "GetSydania_BuyUsedCarInfoByCarBrandInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@Brand", SqlDbType.Int){Value = brand}
					                      };
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            // Four lookups per row apply here as well: 10 matching rows mean 40 related calls
            // after the query.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        /// <summary>
        /// Filters on the Series column. Otherwise it is identical to the brand and Sydania
        /// versions, including returning an empty list when nothing matches.
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarSeriesInfo(int series)
        {
            string procName = "GetSydania_BuyUsedCarInfoByCarSeriesInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@Series", SqlDbType.Int){Value = series}
					                      };
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Every row here shares the requested series id, yet the series is still looked up
            // again for each row.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByTransactInfo(int transact)
        {
            string procName = "GetSydania_BuyUsedCarInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", SqlDbType.Int){Value = transact}
					                      };
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Same per-row mapping as the other list methods; a NULL in any read column throws
            // InvalidCastException.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        /// <summary>
        /// 取得所有的数据
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfos()
        {
            string procName = "GetSydania_BuyUsedCarInfos";
            // An empty array is still passed to GetTable, so the command runs with no arguments at
            // all.
            SqlParameter[] parameters = {};
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Every returned row is mapped with four related lookups. For a table of n rows, this
            // method makes 4n further calls in addition to the query itself.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        /// <summary>
        /// 区分页得到所有的数据
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetSydania_BuyUsedCarInfoByPages";
            // The total-count parameter is set up by hand with DbType rather than SqlDbType.
            // Marking it Output means the command writes a value into it instead of reading one
            // from it.
            SqlParameter recordCount = new SqlParameter();
            recordCount.DbType = DbType.Int32;
            recordCount.ParameterName = "@count";
            recordCount.Direction = ParameterDirection.Output;
            // recordCount must stay third in this array, because the total is read back afterwards
            // as parameters[2]. Reordering the entries would make the method read pageIndex or
            // pageSize instead.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", SqlDbType.Int, 4){Value = pageIndex},
					new SqlParameter("@pageSize", SqlDbType.Int, 4){Value = pageSize},
					recordCount
					                      };
            // Page selection is left entirely to the command. This method only forwards pageIndex
            // and pageSize and maps whatever rows come back.
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            // Read only after GetTable has returned and every row has been mapped. count is the
            // total reported by the command, separate from lists.Count. For example, with 53
            // records and pageSize 10, count is 53 while the list holds only the page's rows. An
            // unset or non-numeric value throws here.
            count = int.Parse(parameters[2].Value.ToString());
            return lists;
        }

        /// <summary>
        /// 取得所有Cyhy_BuyUsedCarInfo的记录，按照指定字段排序（Identity,Field1,...）
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySorted(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields)
        {
            // The enum value travels as text. ToString gives the member's name, or its number in
            // digits if the value is not a named member, so renaming a member changes what the
            // command receives.
            string procName = "GetSydania_BuyUsedCarInfoBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfoFields.ToString()}
                    };
            // No sort happens in this method; the rows are mapped in exactly the order the command
            // returns them.
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Same mapping as the unsorted list, with four related lookups for each row.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            return lists;
        }

        /// <summary>
        /// 取得所有Cyhy_BuyUsedCarInfo的记录，按照指定字段和指定方式排序（Identity,Field1,...）
        /// </summary>
        public IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySortedAndOrder(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetSydania_BuyUsedCarInfoBySortedAndOrder";
            // Both enums are sent as their member names in NVarChar parameters. Together they pick
            // the sort column and the direction the command applies.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", SqlDbType.NVarChar){Value = sydania_BuyUsedCarInfoFields.ToString()},
					new SqlParameter("@SortOrderEnum", SqlDbType.NVarChar){Value = sortOrderEnum.ToString()}
                    };
            // The list keeps the command's ordering, because rows are added one by one in table
            // order.
            DataTable table = DBHelper.GetTable(procName, parameters);
            IList<Model.Sydania_BuyUsedCarInfo> lists = new List<Model.Sydania_BuyUsedCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Same nine-way shared mapping. A column change made in one read path has to be
            // repeated here too.
            foreach (DataRow dr in table.Rows)
            {
                Model.Sydania_BuyUsedCarInfo u = new Model.Sydania_BuyUsedCarInfo();
                u.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["Sydania"]);
                u.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["Brand"]);
                u.Series = carSeriesInfoService.GetCarSeriesInfoById((int)dr["Series"]);
                u.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);

                u.Id = (int)dr["id"];
                u.CarType = (string)dr["CarType"];
                u.Count = (string)dr["count"];
                u.BuyTime = (string)dr["buyTime"];
                u.Remark = (string)dr["remark"];
                u.ApplyTime = (DateTime)dr["applyTime"];
                u.CarShape = (string)dr["carShape"];
                u.Gearbox = (string)dr["gearbox"];
                u.Size = (string)dr["size"];
                u.SeatCount = (int)dr["seatCount"];
                u.Displacement = (string)dr["displacement"];
                u.Estimatedprice = (decimal)dr["estimatedprice"];

                lists.Add(u);
            }
            // An empty table gives an empty list, never null, as in every list method of this
            // class.
            return lists;
        }
    }
}
