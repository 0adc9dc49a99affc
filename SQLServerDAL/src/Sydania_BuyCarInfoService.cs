/*
 * Moves car-purchase records between SQL Server stored procedures and Model.Sydania_BuyCarInfo
 * objects. Every database call goes through DBHelper with a procedure name and a SqlParameter
 * array: inserts use GetScalar to get the new Id back, updates and deletes use ExecuteCommand and
 * return its count, and reads use GetTable. On the way in, the related Sydania, Brand, Series and
 * Transact objects are reduced to their Id values. On the way out, each row is rebuilt by copying
 * its plain columns and fetching those four related objects by Id through their own service
 * classes. The class keeps no fields, so calls need no particular order and share no state.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements IDAL.ISydania_BuyCarInfoService against stored procedures. Each write has two
    /// overloads, one taking a model object and one taking flat values, and both must send the same
    /// parameter set.
    /// </summary>
    public class Sydania_BuyCarInfoService:IDAL.ISydania_BuyCarInfoService
    {
        #region 添加信息
        /// <summary>
        /// Inserts the record and returns the same instance it was given, with Id set from the
        /// procedure's scalar result. The caller's own reference therefore also sees the new Id.
        /// For example, if the procedure returns 42, the passed object now has Id 42.
        /// </summary>
        public Model.Sydania_BuyCarInfo AddSydania_BuyCarInfo(Model.Sydania_BuyCarInfo sydania_BuyCarInfo)
        {
            string procName = "AddSydania_BuyCarInfo";
            // The parameter names must match the AddSydania_BuyCarInfo procedure's declared names.
            // Related objects contribute only their Id, so any other fields on them are never
            // written by this call.
            SqlParameter[] parameters =
            {
new SqlParameter("@Sydania", sydania_BuyCarInfo.Sydania.Id),
new SqlParameter("@Brand", sydania_BuyCarInfo.Brand.Id),
new SqlParameter("@Series", sydania_BuyCarInfo.Series.Id),
new SqlParameter("@carType", sydania_BuyCarInfo.CarType),
new SqlParameter("@count", sydania_BuyCarInfo.Count),
new SqlParameter("@buyTime", sydania_BuyCarInfo.BuyTime),
new SqlParameter("@isCommon", sydania_BuyCarInfo.IsCommon),
new SqlParameter("@isGroup", sydania_BuyCarInfo.IsGroup),
new SqlParameter("@isSpecial", sydania_BuyCarInfo.IsSpecial),
new SqlParameter("@remark", sydania_BuyCarInfo.Remark),
new SqlParameter("@applyTime", sydania_BuyCarInfo.ApplyTime),
new SqlParameter("@price", sydania_BuyCarInfo.Price),
new SqlParameter("@gearbox", sydania_BuyCarInfo.Gearbox),
new SqlParameter("@carShape", sydania_BuyCarInfo.CarShape),
new SqlParameter("@size", sydania_BuyCarInfo.Size),
new SqlParameter("@seatCount", sydania_BuyCarInfo.SeatCount),
new SqlParameter("@displacement", sydania_BuyCarInfo.Displacement),
new SqlParameter("@transact",sydania_BuyCarInfo.Transact.Id),

            };
            // Every related object (Sydania, Brand, Series, Transact) must be non-null before this
            // call, because their Id values are read while the parameter array is built above.
            object obj = DBHelper.GetScalar(procName, parameters);
            // If GetScalar returns null, ToString throws NullReferenceException. If the returned
            // text is not an integer, int.Parse throws FormatException, and in either case Id
            // keeps its old value.
            sydania_BuyCarInfo.Id = int.Parse(obj.ToString());
            return sydania_BuyCarInfo;
        }

        /// <summary>
        /// Flat overload for callers that hold only raw ids. It sends the same parameters as the
        /// object overload and builds the returned model itself, so the two overloads and the
        /// procedure must change together.
        /// </summary>
        public Model.Sydania_BuyCarInfo AddSydania_BuyCarInfo(int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact)
        {
            string procName = "AddSydania_BuyCarInfo";
            SqlParameter[] parameters =
            {
new SqlParameter("@Sydania", sydania),
new SqlParameter("@Brand", brand),
new SqlParameter("@Series", series),
new SqlParameter("@carType", carType),
new SqlParameter("@count", count),
new SqlParameter("@buyTime", buyTime),
new SqlParameter("@isCommon", isCommon),
new SqlParameter("@isGroup", isGroup),
new SqlParameter("@isSpecial", isSpecial),
new SqlParameter("@remark", remark),
new SqlParameter("@applyTime", applyTime),
new SqlParameter("@price", price),
new SqlParameter("@gearbox", gearbox),
new SqlParameter("@carShape", carShape),
new SqlParameter("@size", size),
new SqlParameter("@seatCount", seatCount),
new SqlParameter("@displacement", displacement),
new SqlParameter("@transact",transact),

            };
            // The result object is filled before the insert runs. Its related members come from
            // lookups on the raw ids, so it holds whatever those lookups return rather than
            // objects with only an Id.
            Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact1 = new TransactInfoService();
            // These lookups run before GetScalar and do not affect what is sent. The procedure
            // receives the raw ids from the parameter array whatever each lookup returns.
            sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById(sydania);
            sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById(brand);
            sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById(series);
            sydania_BuyCarInfo.Transact = transact1.GetTransactInfoById(transact);
            sydania_BuyCarInfo.CarType = carType;
            sydania_BuyCarInfo.Count = count;
            sydania_BuyCarInfo.BuyTime = buyTime;
            sydania_BuyCarInfo.IsCommon = isCommon;
            sydania_BuyCarInfo.IsGroup = isGroup;
            sydania_BuyCarInfo.IsSpecial = isSpecial;
            sydania_BuyCarInfo.Remark = remark;
            sydania_BuyCarInfo.ApplyTime = applyTime;
            sydania_BuyCarInfo.Price = price;
            sydania_BuyCarInfo.Gearbox = gearbox;
            sydania_BuyCarInfo.CarShape = carShape;
            sydania_BuyCarInfo.Size = size;
            sydania_BuyCarInfo.SeatCount = seatCount;
            sydania_BuyCarInfo.Displacement = displacement;
            // Id is assigned last, from the scalar result, with the same parsing behaviour as the
            // object overload.
            object obj = DBHelper.GetScalar(procName, parameters);
            sydania_BuyCarInfo.Id = int.Parse(obj.ToString());
            return sydania_BuyCarInfo;
        }
        #endregion

        #region 更新信息
        /// <summary>
        /// Returns the number of rows the procedure reports as changed. This is 0 when no row has
        /// the given Id, so callers can check it to detect a missing record. Sydania, Brand, Series
        /// and Transact must be non-null.
        /// </summary>
        public int UpdateSydania_BuyCarInfo(Model.Sydania_BuyCarInfo sydania_BuyCarInfo)
        {
            string procName = "UpdateSydania_BuyCarInfo";
            // @id selects the row to change. Every other column is overwritten with the object's
            // current values, so fields left unset on the object are written as they are.
            SqlParameter[] parameters =
            {
new SqlParameter("@id",sydania_BuyCarInfo.Id),
new SqlParameter("@Sydania", sydania_BuyCarInfo.Sydania.Id),
new SqlParameter("@Brand", sydania_BuyCarInfo.Brand.Id),
new SqlParameter("@Series", sydania_BuyCarInfo.Series.Id),
new SqlParameter("@carType", sydania_BuyCarInfo.CarType),
new SqlParameter("@count", sydania_BuyCarInfo.Count),
new SqlParameter("@buyTime", sydania_BuyCarInfo.BuyTime),
new SqlParameter("@isCommon", sydania_BuyCarInfo.IsCommon),
new SqlParameter("@isGroup", sydania_BuyCarInfo.IsGroup),
new SqlParameter("@isSpecial", sydania_BuyCarInfo.IsSpecial),
new SqlParameter("@remark", sydania_BuyCarInfo.Remark),
new SqlParameter("@applyTime", sydania_BuyCarInfo.ApplyTime),
new SqlParameter("@price", sydania_BuyCarInfo.Price),
new SqlParameter("@gearbox", sydania_BuyCarInfo.Gearbox),
new SqlParameter("@carShape", sydania_BuyCarInfo.CarShape),
new SqlParameter("@size", sydania_BuyCarInfo.Size),
new SqlParameter("@seatCount", sydania_BuyCarInfo.SeatCount),
new SqlParameter("@displacement", sydania_BuyCarInfo.Displacement),
new SqlParameter("@transact",sydania_BuyCarInfo.Transact.Id),

            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }

        /// <summary>
        /// Flat form of the update. It reads no related objects, so it needs no non-null members,
        /// and its return value means the same as the object overload's.
        /// </summary>
        public int UpdateSydania_BuyCarInfo(int id, int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact)
        {
            string procName = "UpdateSydania_BuyCarInfo";
            // This is the object overload's parameter list with @id in front. Keep both lists
            // aligned with the UpdateSydania_BuyCarInfo procedure.
            SqlParameter[] parameters =
            {
new SqlParameter("@id",id),
new SqlParameter("@Sydania", sydania),
new SqlParameter("@Brand", brand),
new SqlParameter("@Series", series),
new SqlParameter("@carType", carType),
new SqlParameter("@count", count),
new SqlParameter("@buyTime", buyTime),
new SqlParameter("@isCommon", isCommon),
new SqlParameter("@isGroup", isGroup),
new SqlParameter("@isSpecial", isSpecial),
new SqlParameter("@remark", remark),
new SqlParameter("@applyTime", applyTime),
new SqlParameter("@price", price),
new SqlParameter("@gearbox", gearbox),
new SqlParameter("@carShape", carShape),
new SqlParameter("@size", size),
new SqlParameter("@seatCount", seatCount),
new SqlParameter("@displacement", displacement),
new SqlParameter("@transact",transact),

            };
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }
        #endregion

        #region 删除信息
        /// <summary>
        /// Deletes by primary key and returns the count ExecuteCommand reports, which the caller
        /// can compare with 1 to see whether a row was removed.
        /// </summary>
        public int DeleteSydania_BuyCarInfoById(int id)
        {
            string procName = "DeleteSydania_BuyCarInfoById";
            SqlParameter[] parameters =
            {
                new SqlParameter("@id",id)
            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record that references the given user id, so the count can exceed 1. For
        /// example, three requests by user 5 give a result of 3 if the procedure reports them.
        /// </summary>
        public int DeleteSydania_BuyCarInfoBySydaniaUserInfo(int sydania)
        {
            string procName = "DeleteSydania_BuyCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Sydania",sydania)
            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }

        public int DeleteSydania_BuyCarInfoByCarBrandInfo(int brand)
        {
            string procName = "DeleteSydania_BuyCarInfoByCarBrandInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Brand",brand)
            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }

        public int DeleteSydania_BuyCarInfoByCarSeriesInfo(int series)
        {
            string procName = "DeleteSydania_BuyCarInfoByCarSeriesInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Series",series)
            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }

        public int DeleteSydania_BuyCarInfoByTransactInfo(int transact)
        {
            string procName = "DeleteSydania_BuyCarInfoByTransactInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@transact",transact)
            };
            int count = DBHelper.ExecuteCommand(procName, parameters);
            return count;
        }
        #endregion

        #region 根据条件查询
        /// <summary>
        /// Returns the first matching row as a fully built object, or null when the procedure
        /// returns no rows. Every column read below is cast directly, so a DBNull in any of them,
        /// including the string columns such as remark, throws InvalidCastException instead of
        /// producing null.
        /// </summary>
        public Model.Sydania_BuyCarInfo GetSydania_BuyCarInfoById(int id)
        {
            string procName = "GetSydania_BuyCarInfoById";
            SqlParameter[] parameters =
            {
                new SqlParameter("@id",id)
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            // Callers must check for null. No related lookups run on a miss, because the services
            // are created only after this test.
            if (dt.Rows.Count == 0)
                return null;
            Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
                // Only the first row is used, so any further rows the procedure returns are
                // ignored.
                System.Data.DataRow row = dt.Rows[0];
                    // Unboxing with (int) needs the column to arrive as exactly Int32. A bigint or
                    // smallint column type would throw InvalidCastException here even for valid
                    // ids.
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    // Id comes from the row itself, not from the id argument, so the returned
                    // object carries the stored key.
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    // BuyTime is kept as text and copied without parsing, while ApplyTime below is
                    // a real DateTime. The two time fields therefore follow different format
                    // rules.
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    // A SQL decimal or money column arrives as System.Decimal, which this cast
                    // needs. A float column would fail here.
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
              return sydania_BuyCarInfo;
           }

        /// <summary>
        /// Returns every record for one user, or an empty list when there are none, never null. The
        /// four lookup services are created once per call and reused for every row.
        /// </summary>
        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySydaniaUserInfo(int sydania)
        {
            string procName = "GetSydania_BuyCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Sydania",sydania)
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            // Each row triggers four lookup calls on top of the one query. For example, 10 rows
            // mean 40 lookups, so cost grows with the size of the result.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    // The mapping is identical to GetSydania_BuyCarInfoById, including the
                    // exact-type casts. A change to the columns must be repeated in every read
                    // method.
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }

        /// <summary>
        /// Returns an empty list when nothing matches. The row mapping is the same as in
        /// GetSydania_BuyCarInfoById, including its non-null column requirements.
        /// </summary>
        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarBrandInfo(int brand)
        {
            string procName = "GetSydania_BuyCarInfoByCarBrandInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Brand",brand)
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            // Same per-row work as the user query: four lookups and a direct cast of every column.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }

        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarSeriesInfo(int series)
        {
            string procName = "GetSydania_BuyCarInfoByCarSeriesInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@Series",series)
            };
            // The result table is walked in the order the procedure returns it, and that order is
            // kept in the list.
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }

        /// <summary>
        /// Lists the records for one transact id. The lookup service is named transact1 because the
        /// parameter already uses the name transact.
        /// </summary>
        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByTransactInfo(int transact)
        {
            string procName = "GetSydania_BuyCarInfoByTransactInfo";
            SqlParameter[] parameters =
            {
                new SqlParameter("@transact",transact)
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            // This instance resolves the transact column of each row. It is separate from the
            // method's int argument, which only filters the query.
            TransactInfoService transact1 = new TransactInfoService();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact1.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }

        #endregion

        #region Public 方法
        /// <summary>
        /// Returns every record. The procedure takes no arguments, so an empty parameter array is
        /// passed rather than null.
        /// </summary>
        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfos()
        {
            string procName ="GetSydania_BuyCarInfos";
            SqlParameter[] parameters =
            {
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            // With no filter this loop runs once per stored record, and each pass makes four
            // lookup calls.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }
        
        /// <summary>
        /// Returns one page of requests and passes the total row count out through count. How
        /// pageIndex is based and how pages are cut is left to the GetSydania_BuyCarInfoByPages
        /// procedure; this method only passes the two numbers along.
        /// </summary>
        public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The procedure must declare @pageIndex, @pageSize and an output @count.
            string procName = "GetSydania_BuyCarInfoByPages";
            // The total is declared as an Int32 output with no input value. Its Value is filled by
            // the command, so it can only be read after GetTable has run.
            SqlParameter total = new SqlParameter();
            total.DbType = System.Data.DbType.Int32;
            total.ParameterName = "@count";
            total.Direction = System.Data.ParameterDirection.Output;
            // total must stay at index 2, because the count is read back through parameters[2]
            // rather than through the total variable. Reordering this array would read the wrong
            // parameter.
            SqlParameter[] parameters =
            {
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                    total,
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    // This row column is the request's own count field. It is unrelated to the out
                    // parameter count, which holds the total number of records.
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            // Read after the rows are mapped. If the procedure leaves the output as DBNull,
            // ToString gives an empty string and int.Parse throws FormatException. For example,
            // with 23 records the caller gets 23 here while the list holds only the current page.
            count = int.Parse(parameters[2].Value.ToString());
            return collection;
        }
       /// <summary>
       /// Sends the enum member's name as text, so the procedure must recognise each
       /// Sydania_BuyCarInfoFields name. Renaming an enum member changes the string that is sent.
       /// </summary>
       public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySorted(Model.Sydania_BuyCarInfoFields sydania_BuyCarInfoFields)
        {
            // Sorting happens entirely inside GetSydania_BuyCarInfoBySorted. This method only
            // forwards the field name and maps the rows in the order they come back.
            string procName = "GetSydania_BuyCarInfoBySorted";
            SqlParameter[] parameters =
            {
                new SqlParameter("@orderField",sydania_BuyCarInfoFields.ToString()),
            };
            // The returned list keeps the table's row order, so the sort the procedure applies
            // survives into the result.
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }
       /// <summary>
       /// Like the single-field sort, but the direction is also sent as the SortOrderEnum member's
       /// name. If a value is not a defined member, Enum.ToString yields its number as text instead
       /// of a name.
       /// </summary>
       public IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySortedAndOrder(Model.Sydania_BuyCarInfoFields sydania_BuyCarInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetSydania_BuyCarInfoBySortedAndOrder";
            SqlParameter[] parameters =
            {
                new SqlParameter("@orderField",sydania_BuyCarInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
            };
            System.Data.DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Sydania_BuyCarInfo> collection = new List<Model.Sydania_BuyCarInfo>();
            SydaniaUserInfoService Sydania = new SydaniaUserInfoService();
            CarBrandInfoService Brand = new CarBrandInfoService();
            CarSeriesInfoService Series = new CarSeriesInfoService();
            TransactInfoService transact = new TransactInfoService();
            // Mapping and lookup cost are the same as in every other read method. Only the row
            // order differs.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Model.Sydania_BuyCarInfo sydania_BuyCarInfo = new Model.Sydania_BuyCarInfo();
                    sydania_BuyCarInfo.Sydania = Sydania.GetSydaniaUserInfoById((int) row["Sydania"]);
                    sydania_BuyCarInfo.Brand = Brand.GetCarBrandInfoById((int) row["Brand"]);
                    sydania_BuyCarInfo.Series = Series.GetCarSeriesInfoById((int) row["Series"]);
                    sydania_BuyCarInfo.Transact = transact.GetTransactInfoById((int) row["transact"]);
                    sydania_BuyCarInfo.Id = (int) row["id"];
                    sydania_BuyCarInfo.CarType = (string) row["carType"];
                    sydania_BuyCarInfo.Count = (int) row["count"];
                    sydania_BuyCarInfo.BuyTime = (string) row["buyTime"];
                    sydania_BuyCarInfo.IsCommon = (bool) row["isCommon"];
                    sydania_BuyCarInfo.IsGroup = (bool) row["isGroup"];
                    sydania_BuyCarInfo.IsSpecial = (bool) row["isSpecial"];
                    sydania_BuyCarInfo.Remark = (string) row["remark"];
                    sydania_BuyCarInfo.ApplyTime = (DateTime) row["applyTime"];
                    sydania_BuyCarInfo.Price = (decimal) row["price"];
                    sydania_BuyCarInfo.Gearbox = (string) row["gearbox"];
                    sydania_BuyCarInfo.CarShape = (string) row["carShape"];
                    sydania_BuyCarInfo.Size = (string) row["size"];
                    sydania_BuyCarInfo.SeatCount = (int) row["seatCount"];
                    sydania_BuyCarInfo.Displacement = (string) row["displacement"];
                collection.Add(sydania_BuyCarInfo);
            }
            return collection;
        }
        #endregion
    }
}
