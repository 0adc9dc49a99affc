/*
 * Maps used-car listings between UsedCarInfo objects and the database through DBHelper, with one
 * named database routine per operation. Writes flatten an entity or a set of loose arguments into
 * a SqlParameter array, sending only the Id of each related brand, series, province, city and
 * branch object, and get back either a new key or a row count. Reads turn each DataRow into a new
 * UsedCarInfo by casting columns directly, and rebuild related objects by calling the matching
 * lookup service for each id. The class keeps no fields between calls, so each method stands alone
 * and the methods can be called in any order.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 二手车信息数据层接口实现类
    /// </summary>
    public class UsedCarInfoService : IUsedCarInfoService
    {
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="usedCarInfo">实体，编号自动增长</param>
        /// <returns>返回插入的实体</returns>
        public UsedCarInfo AddUsedCarInfo(UsedCarInfo usedCarInfo)
        {
            //sql语句，存储过程名称
            string sql = "AddUsedCarInfo";
            //参数
            SqlParameter[] paras = {
                                       new SqlParameter("@carType",usedCarInfo.CarType),
                                       new SqlParameter("@carShape",usedCarInfo.CarShape),
                                       new SqlParameter("@carBrand",usedCarInfo.CarBrand.Id),
                                       new SqlParameter("@carSeries",usedCarInfo.CarSeries.Id),
                                       new SqlParameter("@gearbox",usedCarInfo.Gearbox),
                                       new SqlParameter("@size",usedCarInfo.Size),
                                       new SqlParameter("@seatCount",usedCarInfo.SeatCount),
                                       new SqlParameter("@displacement",usedCarInfo.Displacement),
                                       new SqlParameter("@detailedParameter",usedCarInfo.DetailedParameter),
                                       new SqlParameter("@introduce",usedCarInfo.Introduce),
                                       new SqlParameter("@logo",usedCarInfo.Logo),
                                       new SqlParameter("@estimatedprice",usedCarInfo.Estimatedprice),
                                       new SqlParameter("@usedYear",usedCarInfo.UsedYear),
                                       new SqlParameter("@usedHowLong",usedCarInfo.UsedHowLong),
                                       new SqlParameter("@drivers",usedCarInfo.Drivers),
                                       new SqlParameter("@branchName",usedCarInfo.BranchName),
                                       new SqlParameter("@linkMen",usedCarInfo.LinkMen),
                                       new SqlParameter("@linkTel",usedCarInfo.LinkTel),
                                       new SqlParameter("@newCarPrice",usedCarInfo.NewCarPrice),
                                       new SqlParameter("@remark",usedCarInfo.Remark),
                                       new SqlParameter("@province",usedCarInfo.Province.Id),
                                       new SqlParameter("@city",usedCarInfo.City.Id),
                                       new SqlParameter("@isAuditing",usedCarInfo.IsAuditing),
                                       new SqlParameter("@buyTime",usedCarInfo.BuyTime),
                                       new SqlParameter("@carColor",usedCarInfo.CarColor),
                                       new SqlParameter("@isCompleteProcedure",usedCarInfo.IsCompleteProcedure),
                                       new SqlParameter("@isLicensePlate",usedCarInfo.IsLicensePlate),
                                       new SqlParameter("@replyTime",usedCarInfo.ReplyTime),
                                       new SqlParameter("@usedBranch",usedCarInfo.UsedBranch.Id)};
            //调用
            object scalar = SQLServerDAL.DBHelper.GetScalar(sql, paras);
            // The routine's scalar result becomes the new key by way of its text. ToString then
            // Int32.Parse accepts any value that prints as a whole number within Int32 range: a
            // boxed int 42 and a decimal 42 both print as "42" and give Id = 42. Text such as
            // "42.5" makes Parse throw FormatException before Id is assigned. A DBNull result
            // prints as an empty string and also throws FormatException. A null result throws
            // NullReferenceException at ToString.
            usedCarInfo.Id = Int32.Parse(scalar.ToString());
            // The method returns the same instance the caller passed in, now holding the new Id.
            // No copy is made, so every reference to that object sees the key. CarBrand,
            // CarSeries, Province, City and UsedBranch must all be non-null before the call,
            // because the parameter array above reads each one's Id. A null in any of them throws
            // before the database is contacted.
            return usedCarInfo;
        }

        /// <summary>
        /// 增
        /// </summary>
        /// <returns>返回插入的实体</returns>
        public UsedCarInfo AddUsedCarInfo(string carType, string carShape, int carBrand, int carSeries, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string introduce, string logo, decimal estimatedprice, string usedYear, string usedHowLong, string drivers, string branchName, string linkMen, string linkTel, string newCarPrice, string remark, int province, int city, bool isAuditing, string buyTime, string carColor, bool isCompleteProcedure, bool isLicensePlate, DateTime replyTime, int usedBranch)
        {
            //sql语句，存储过程名称
            string sql = "AddUsedCarInfo";
            //参数
            SqlParameter[] paras = {
                                       new SqlParameter("@carType",
                                           carType),
                                       new SqlParameter("@carShape",
                                           carShape),
                                       new SqlParameter("@carBrand",
                                           carBrand),
                                       new SqlParameter("@carSeries",
                                           carSeries),
                                       new SqlParameter("@gearbox",
                                           gearbox),
                                       new SqlParameter("@size",
                                           size),
                                       new SqlParameter("@seatCount",
                                           seatCount),
                                       new SqlParameter("@displacement",
                                           displacement),
                                       new SqlParameter("@detailedParameter",
                                           detailedParameter),
                                       new SqlParameter("@introduce",
                                           introduce),
                                       new SqlParameter("@logo",
                                           logo),
                                       new SqlParameter("@estimatedprice",
                                           estimatedprice),
                                       new SqlParameter("@usedYear",
                                           usedYear),
                                       new SqlParameter("@usedHowLong",
                                           usedHowLong),
                                       new SqlParameter("@drivers",
                                           drivers),
                                       new SqlParameter("@branchName",
                                           branchName),
                                       new SqlParameter("@linkMen",
                                           linkMen),
                                       new SqlParameter("@linkTel",
                                           linkTel),
                                       new SqlParameter("@newCarPrice",
                                           newCarPrice),
                                       new SqlParameter("@remark",
                                           remark),
                                       new SqlParameter("@province",
                                           province),
                                       new SqlParameter("@city",
                                           city),
                                       new SqlParameter("@isAuditing",
                                           isAuditing),
                                       new SqlParameter("@buyTime",
                                           buyTime),
                                       new SqlParameter("@carColor",
                                           carColor),
                                       new SqlParameter("@isCompleteProcedure",
                                           isCompleteProcedure),
                                       new SqlParameter("@isLicensePlate",
                                           isLicensePlate),
                                       new SqlParameter("@replyTime",
                                           replyTime),
                                       new SqlParameter("@usedBranch",
                                           usedBranch)};
            // This overload starts from raw values rather than an entity, so it builds a fresh
            // UsedCarInfo. The object it returns carries full related objects fetched from their
            // services, not just the ids it received.
            UsedCarInfo usedCarInfo = new UsedCarInfo();
            // The five lookup services are created for this call only. Nothing is cached between
            // calls, so two inserts with the same brand id look that brand up twice.
            CarBrandInfoService carBrandInfoService = 
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = 
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService = 
                new ProvinceInfoService();
            CityInfoService cityInfoService = 
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // Related objects are resolved from the id arguments before the insert runs. Whatever
            // each lookup returns for an id is stored as it is. If any lookup throws, the insert
            // further down is never reached and no row is written.
            usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
            usedCarInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            usedCarInfo.City = cityInfoService.GetCityInfoById(city);
            usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById(usedBranch);
            // Plain columns are copied straight from the arguments, one property per parameter. Id
            // is not touched here and keeps its default until the insert below returns the new
            // key.
            usedCarInfo.CarType = carType;
            usedCarInfo.CarShape = carShape;
            usedCarInfo.Gearbox = gearbox;
            usedCarInfo.Size = size;
            // SeatCount is the only plain int column besides the key. Every other descriptive
            // field except the price, the flags and ReplyTime is a string, so values such as
            // displacement and buy time are stored as text.
            usedCarInfo.SeatCount = seatCount;
            usedCarInfo.Displacement = displacement;
            usedCarInfo.DetailedParameter = detailedParameter;
            usedCarInfo.Introduce = introduce;
            usedCarInfo.Logo = logo;
            // Estimatedprice is the only decimal property, so it is also the only price that
            // comparison-based filters such as the money selectors further down can use.
            // NewCarPrice is stored as a string.
            usedCarInfo.Estimatedprice = estimatedprice;
            usedCarInfo.UsedYear = usedYear;
            usedCarInfo.UsedHowLong = usedHowLong;
            usedCarInfo.Drivers = drivers;
            usedCarInfo.BranchName = branchName;
            usedCarInfo.LinkMen = linkMen;
            usedCarInfo.LinkTel = linkTel;
            usedCarInfo.NewCarPrice = newCarPrice;
            usedCarInfo.Remark = remark;
            // The caller supplies IsAuditing and it is not forced to any value here. The same flag
            // therefore reaches both the parameter array and the returned object.
            usedCarInfo.IsAuditing = isAuditing;
            usedCarInfo.BuyTime = buyTime;
            usedCarInfo.CarColor = carColor;
            usedCarInfo.IsCompleteProcedure = isCompleteProcedure;
            usedCarInfo.IsLicensePlate = isLicensePlate;
            // Each property set in this block mirrors a parameter in the array above. The returned
            // object therefore reflects exactly the values that were sent for insertion.
            usedCarInfo.ReplyTime = replyTime;
            //调用
            object scalar = SQLServerDAL.DBHelper.GetScalar(sql, paras);
            // The same key rule applies as in the entity overload: the scalar's text must parse as
            // an Int32, and Id is assigned only when the parse succeeds.
            usedCarInfo.Id = Int32.Parse(scalar.ToString());
            // The caller receives the newly built object with its key set. The row is not read
            // back, so the object holds the values as they were sent.
            return usedCarInfo;
        }

        /// <summary>
        /// 改
        /// </summary>
        /// <param name="usedCarInfo">实体</param>
        /// <returns>返回受影响行数</returns>
        public int UpdateUsedCarInfo(UsedCarInfo usedCarInfo)
        {
            //sql语句，存储过程名称
            string sql = "UpdateUsedCarInfo";
            //参数
            SqlParameter[] paras = {
                                       new SqlParameter("@id",usedCarInfo.Id),
                                       new SqlParameter("@carType",usedCarInfo.CarType),
                                       new SqlParameter("@carShape",usedCarInfo.CarShape),
                                       new SqlParameter("@carBrand",usedCarInfo.CarBrand.Id),
                                       new SqlParameter("@carSeries",usedCarInfo.CarSeries.Id),
                                       new SqlParameter("@gearbox",usedCarInfo.Gearbox),
                                       new SqlParameter("@size",usedCarInfo.Size),
                                       new SqlParameter("@seatCount",usedCarInfo.SeatCount),
                                       new SqlParameter("@displacement",usedCarInfo.Displacement),
                                       new SqlParameter("@detailedParameter",usedCarInfo.DetailedParameter),
                                       new SqlParameter("@introduce",usedCarInfo.Introduce),
                                       new SqlParameter("@logo",usedCarInfo.Logo),
                                       new SqlParameter("@estimatedprice",usedCarInfo.Estimatedprice),
                                       new SqlParameter("@usedYear",usedCarInfo.UsedYear),
                                       new SqlParameter("@usedHowLong",usedCarInfo.UsedHowLong),
                                       new SqlParameter("@drivers",usedCarInfo.Drivers),
                                       new SqlParameter("@branchName",usedCarInfo.BranchName),
                                       new SqlParameter("@linkMen",usedCarInfo.LinkMen),
                                       new SqlParameter("@linkTel",usedCarInfo.LinkTel),
                                       new SqlParameter("@newCarPrice",usedCarInfo.NewCarPrice),
                                       new SqlParameter("@remark",usedCarInfo.Remark),
                                       new SqlParameter("@province",usedCarInfo.Province.Id),
                                       new SqlParameter("@city",usedCarInfo.City.Id),
                                       new SqlParameter("@isAuditing",usedCarInfo.IsAuditing),
                                       new SqlParameter("@buyTime",usedCarInfo.BuyTime),
                                       new SqlParameter("@carColor",usedCarInfo.CarColor),
                                       new SqlParameter("@isCompleteProcedure",usedCarInfo.IsCompleteProcedure),
                                       new SqlParameter("@isLicensePlate",usedCarInfo.IsLicensePlate),
                                       new SqlParameter("@replyTime",usedCarInfo.ReplyTime),
                                       new SqlParameter("@usedBranch",usedCarInfo.UsedBranch.Id)};
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // The count from ExecuteCommand is passed back unchanged. The row to change is chosen
            // only by the @id value, so an entity whose Id was never set sends the property's
            // default as the key. As with insertion, all five related objects must be non-null,
            // because their Id values are read when the array is built.
            return res;
        }

        /// <summary>
        /// 改
        /// </summary>
        /// <param name="id">所更新二手车信息编号</param>
        /// <returns>返回受影响行数</returns>
        public int UpdateUsedCarInfo(int id, string carType, string carShape, int carBrand, int carSeries, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string introduce, string logo, decimal estimatedprice, string usedYear, string usedHowLong, string drivers, string branchName, string linkMen, string linkTel, string newCarPrice, string remark, int province, int city, bool isAuditing, string buyTime, string carColor, bool isCompleteProcedure, bool isLicensePlate, DateTime replyTime, int usedBranch)
        {
            //sql语句，存储过程名称
            string sql = "UpdateUsedCarInfo";
            //参数
            SqlParameter[] paras = {
                                       new SqlParameter("@id",
                                           id),
                                       new SqlParameter("@carType",
                                           carType),
                                       new SqlParameter("@carShape",
                                           carShape),
                                       new SqlParameter("@carBrand",
                                           carBrand),
                                       new SqlParameter("@carSeries",
                                           carSeries),
                                       new SqlParameter("@gearbox",
                                           gearbox),
                                       new SqlParameter("@size",
                                           size),
                                       new SqlParameter("@seatCount",
                                           seatCount),
                                       new SqlParameter("@displacement",
                                           displacement),
                                       new SqlParameter("@detailedParameter",
                                           detailedParameter),
                                       new SqlParameter("@introduce",
                                           introduce),
                                       new SqlParameter("@logo",
                                           logo),
                                       new SqlParameter("@estimatedprice",
                                           estimatedprice),
                                       new SqlParameter("@usedYear",
                                           usedYear),
                                       new SqlParameter("@usedHowLong",
                                           usedHowLong),
                                       new SqlParameter("@drivers",
                                           drivers),
                                       new SqlParameter("@branchName",
                                           branchName),
                                       new SqlParameter("@linkMen",
                                           linkMen),
                                       new SqlParameter("@linkTel",
                                           linkTel),
                                       new SqlParameter("@newCarPrice",
                                           newCarPrice),
                                       new SqlParameter("@remark",
                                           remark),
                                       new SqlParameter("@province",
                                           province),
                                       new SqlParameter("@city",
                                           city),
                                       new SqlParameter("@isAuditing",
                                           isAuditing),
                                       new SqlParameter("@buyTime",
                                           buyTime),
                                       new SqlParameter("@carColor",
                                           carColor),
                                       new SqlParameter("@isCompleteProcedure",
                                           isCompleteProcedure),
                                       new SqlParameter("@isLicensePlate",
                                           isLicensePlate),
                                       new SqlParameter("@replyTime",
                                           replyTime),
                                       new SqlParameter("@usedBranch",
                                           usedBranch)};
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This overload uses the same routine and parameter names as the entity overload.
            // Renaming a parameter in the routine therefore affects both overloads, and both
            // arrays would need the same change.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoById(int id)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoById";
            //参数
            SqlParameter[] paras = { new SqlParameter("@id", id) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This removes a listing by its primary key. The count from ExecuteCommand is returned
            // as it is, with no check or translation.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="carBrand">外键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoByCarBrandInfo(int carBrand)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoByCarBrandInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@carBrand", carBrand) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This deletion matches on the brand key rather than the listing key, so one call can
            // remove many listings. The returned count can be zero, one or more.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="carSeries">外键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoByCarSeriesInfo(int carSeries)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoByCarSeriesInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@carSeries", carSeries) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This follows the same pattern keyed on the series id. Any number of rows may match,
            // including none.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="province">外键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoByProvinceInfo(int province)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoByProvinceInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@province", province) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This is keyed on the province id, so a single call can cover every listing recorded
            // under that province.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="city">外键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoByCityInfo(int city)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoByCityInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@city", city) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This is keyed on the city id, sent under the name @city, which must match the name
            // the routine declares.
            return res;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="usedBranch">外键</param>
        /// <returns>返回受影响行数</returns>
        public int DeleteUsedCarInfoByUsedCarBranchInfo(int usedBranch)
        {
            //sql语句，存储过程名称
            string sql = "DeleteUsedCarInfoByUsedCarBranchInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@usedBranch", usedBranch) };
            //调用
            int res = SQLServerDAL.DBHelper.ExecuteCommand(sql, paras);
            // This is keyed on the branch id, which travels as @usedBranch, the same name the
            // insert and update arrays use for UsedBranch.Id.
            return res;
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>所输入该主键对应的二手车信息</returns>
        public UsedCarInfo GetUsedCarInfoById(int id)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoById";
            //参数
            SqlParameter[] paras = { new SqlParameter("@id", id) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // An empty table means no listing has this key. The method reports that by returning
            // null rather than throwing, so callers must check for null before they touch the
            // result.
            if (dt.Rows.Count == 0) { return null; }
            // The entity and its lookup services are created only after the empty check. A miss
            // therefore costs just the one table read.
            UsedCarInfo usedCarInfo = new UsedCarInfo();
            CarBrandInfoService carBrandInfoService = 
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = 
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService = 
                new ProvinceInfoService();
            CityInfoService cityInfoService = 
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // Only the first row is mapped, and any further rows the routine returns are ignored.
            DataRow dr = dt.Rows[0];
            // Column values arrive boxed, so the (int) cast unboxes and succeeds only when the
            // column holds a CLR Int32. A DBNull, a long or a short in that column throws
            // InvalidCastException. The id is then handed to the matching service to fetch the
            // related object.
            usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
            usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
            usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
            // Id is read from the row itself rather than copied from the argument.
            usedCarInfo.Id = (int)dr["id"];
            // String casts need a non-null value too. A DBNull in any text column throws
            // InvalidCastException rather than producing null or an empty string, so every string
            // column read here must hold a value.
            usedCarInfo.CarType = (string)dr["carType"];
            usedCarInfo.CarShape = (string)dr["carShape"];
            usedCarInfo.Gearbox = (string)dr["gearbox"];
            usedCarInfo.Size = (string)dr["size"];
            // SeatCount uses the same Int32 unboxing rule as the key columns, so the column must
            // arrive as a CLR Int32.
            usedCarInfo.SeatCount = (int)dr["seatCount"];
            usedCarInfo.Displacement = (string)dr["displacement"];
            usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
            usedCarInfo.Introduce = (string)dr["introduce"];
            usedCarInfo.Logo = (string)dr["logo"];
            // SQL Server decimal and money columns arrive as System.Decimal, which this cast
            // needs. A float column would arrive as Double and make the cast throw.
            usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
            usedCarInfo.UsedYear = (string)dr["usedYear"];
            usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
            usedCarInfo.Drivers = (string)dr["drivers"];
            usedCarInfo.BranchName = (string)dr["branchName"];
            usedCarInfo.LinkMen = (string)dr["linkMen"];
            usedCarInfo.LinkTel = (string)dr["linkTel"];
            usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
            usedCarInfo.Remark = (string)dr["remark"];
            // SQL Server bit columns arrive as Boolean, which this cast and the two other flag
            // casts below rely on.
            usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
            usedCarInfo.BuyTime = (string)dr["buyTime"];
            usedCarInfo.CarColor = (string)dr["carColor"];
            usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
            usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
            // ReplyTime is the only DateTime read from the row, and it needs a date/time column
            // holding a value.
            usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
            // All thirty mapped properties are filled at this point: five related objects, the key
            // and twenty-four plain values. The top-ten and selector reads near the end fill only
            // a handful.
            return usedCarInfo;
        }

        /// <summary>
        /// 外键查询，按外键carBrand查询
        /// </summary>
        /// <param name="carBrand">外键</param>
        /// <returns>所输入该外键对应的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByCarBrandInfo(int carBrand)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByCarBrandInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@carBrand", carBrand) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The list is created before the loop, so an empty table gives an empty list and never
            // null. Callers can iterate the result without a null check.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            // The services are created once per call and reused for every row, rather than rebuilt
            // inside the loop.
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // Each row costs five lookup calls on top of the single table read. For example, a
            // brand with 20 listings gives 20 rows and 100 lookups.
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                // This mapping block repeats the single-row mapping in GetUsedCarInfoById field
                // for field. A column added to the model has to be added to each copy for the
                // reads to stay consistent.
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                // Rows are appended in the order the table returns them. No sorting or
                // de-duplication happens here.
                list.Add(usedCarInfo);
            }
            // The result is exposed as IList, but the object is a List that the caller can still
            // modify.
            return list;
        }

        /// <summary>
        /// 外键查询，按外键carSeries查询
        /// </summary>
        /// <param name="carSeries">外键</param>
        /// <returns>所输入该外键对应的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByCarSeriesInfo(int carSeries)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByCarSeriesInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@carSeries", carSeries) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The structure matches the brand query, and only the routine name and the filter
            // parameter differ.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // Every row again costs five lookups, including a series lookup that repeats the same
            // series id on each row of this result.
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // An empty list means no listings matched the series id.
            return list;
        }

        /// <summary>
        /// 外键查询，按外键province查询
        /// </summary>
        /// <param name="province">外键</param>
        /// <returns>所输入该外键对应的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByProvinceInfo(int province)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByProvinceInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@province", province) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The province filter uses the same full mapping and the same five lookups per row.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                // On each row the province lookup repeats the filtered id, so every listing gets
                // its own province object built from that one id.
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // Rows come back in whatever order the routine produces.
            return list;
        }

        /// <summary>
        /// 外键查询，按外键city查询
        /// </summary>
        /// <param name="city">外键</param>
        /// <returns>所输入该外键对应的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByCityInfo(int city)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByCityInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@city", city) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The city filter is mapped in full, with every property including ReplyTime and the
            // flags.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // An empty list means the city id matched nothing.
            return list;
        }

        /// <summary>
        /// 外键查询，按外键usedBranch查询
        /// </summary>
        /// <param name="usedBranch">外键</param>
        /// <returns>所输入该外键对应的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByUsedCarBranchInfo(int usedBranch)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByUsedCarBranchInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@usedBranch", usedBranch) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The branch filter, sent as @usedBranch, uses the same full mapping.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // The result is built in the same way as the other foreign-key reads.
            return list;
        }

        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns>返回所有的二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfos()
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfos";
            //参数
            SqlParameter[] paras = {};
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // An empty parameter array is sent, so the routine gets no filter and every row it
            // returns is mapped. The lookup count grows with the table: 500 listings mean 2,500
            // lookup calls.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // The whole result is materialised in memory before it is returned.
            return list;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="count">总数</param>
        /// <returns>当前页对象集</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByPages";
            //参数
            SqlParameter pm = new SqlParameter();
            // The @count parameter carries no input value. It is typed Int32 and marked Output so
            // the routine can fill it during execution.
            pm.DbType = DbType.Int32;
            pm.ParameterName = "@count";
            pm.Direction = ParameterDirection.Output;
            // Position matters here. The output parameter is the third element, which is why
            // paras[2] is read below, so moving it in the array would read another parameter's
            // value instead.
            SqlParameter[] paras = {
                                       new SqlParameter("@pageIndex", pageIndex),
                                       new SqlParameter("@pageSize", pageSize),pm };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The list holds only the rows of the requested page. The paging itself is done by the
            // routine from @pageIndex and @pageSize.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // The output value is read only after GetTable has run, because it is set during
            // execution. Its text is parsed, so a reported value of 57 gives count = 57. If the
            // routine leaves @count unset, Value comes back as DBNull, which prints as an empty
            // string and makes int.Parse throw FormatException.
            count = int.Parse(paras[2].Value.ToString());
            // The list covers one page while count carries the total reported by the routine. For
            // example, a count of 57 with pageSize 10 spans (57 + 10 - 1) / 10 = 6 pages, and the
            // last of them holds 7 rows.
            return list;
        }

        /// <summary>
        /// 查询所有对象，并进行指定字段排序
        /// </summary>
        /// <param name="usedCarInfoFields">排序字段值</param>
        /// <returns>返回指定字段排序后的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoBySorted(UsedCarInfoFields usedCarInfoFields)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoBySorted";
            //参数
            SqlParameter[] paras = { 
                                       new SqlParameter("@orderField",usedCarInfoFields.ToString())
                                   };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The sort column travels as text from the enum's ToString, which gives the member's
            // name. Renaming an enum member therefore changes what the routine receives, and a
            // value with no defined member is sent as its number in text form.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // The rows keep the order the routine sorted them into, because the loop preserves
            // that order as it builds the list.
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // The list order is the sort order the routine applied.
            return list;
        }

        /// <summary>
        /// 查询所有对象，并进行指定字段排序、或指定排序方式
        /// </summary>
        /// <param name="usedCarInfoFields">排序字段值</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>返回指定字段排序后，并指定排序方式的所有二手车信息</returns>
        public IList<UsedCarInfo> GetUsedCarInfoBySortedAndOrder(UsedCarInfoFields usedCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoBySortedAndOrder";
            //参数
            SqlParameter[] paras = { new SqlParameter("@orderField",usedCarInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            
            // Both the field and the direction are sent as enum member names. Renaming a member of
            // either enum changes the text the routine has to recognise.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            ProvinceInfoService provinceInfoService =
                new ProvinceInfoService();
            CityInfoService cityInfoService =
                new CityInfoService();
            UsedCarBranchInfoService usedCarBranchInfoService =
                new UsedCarBranchInfoService();
            // The loop does no ordering of its own, so the requested order depends entirely on the
            // rows the routine returns.
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCarInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCarInfo.UsedBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedBranch"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.CarShape = (string)dr["carShape"];
                usedCarInfo.Gearbox = (string)dr["gearbox"];
                usedCarInfo.Size = (string)dr["size"];
                usedCarInfo.SeatCount = (int)dr["seatCount"];
                usedCarInfo.Displacement = (string)dr["displacement"];
                usedCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                usedCarInfo.Introduce = (string)dr["introduce"];
                usedCarInfo.Logo = (string)dr["logo"];
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.UsedYear = (string)dr["usedYear"];
                usedCarInfo.UsedHowLong = (string)dr["usedHowLong"];
                usedCarInfo.Drivers = (string)dr["drivers"];
                usedCarInfo.BranchName = (string)dr["branchName"];
                usedCarInfo.LinkMen = (string)dr["linkMen"];
                usedCarInfo.LinkTel = (string)dr["linkTel"];
                usedCarInfo.NewCarPrice = (string)dr["newCarPrice"];
                usedCarInfo.Remark = (string)dr["remark"];
                usedCarInfo.IsAuditing = (bool)dr["isAuditing"];
                usedCarInfo.BuyTime = (string)dr["buyTime"];
                usedCarInfo.CarColor = (string)dr["carColor"];
                usedCarInfo.IsCompleteProcedure = (bool)dr["isCompleteProcedure"];
                usedCarInfo.IsLicensePlate = (bool)dr["isLicensePlate"];
                usedCarInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(usedCarInfo);
            }
            // The returned list keeps the routine's order and holds fully mapped entities.
            return list;
        }

        /// <summary>
        /// 根据回复时间倒序选出最热门的10辆二手车作为省展示
        /// </summary>
        /// <param name="province">外键</param>
        /// <returns>返回回复时间倒序排列的前10辆二手车</returns>
        public IList<UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo(int province)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@province", province) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // Only the brand and series services are created, because these rows map just six
            // properties.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // Province, City, UsedBranch, ReplyTime and the other unread properties stay at
                // whatever UsedCarInfo's constructor leaves. Before one of these objects goes to
                // UpdateUsedCarInfo, Province, City and UsedBranch must be set, since that method
                // reads their Id.
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                // Estimatedprice is read here, so these summaries can show a price. The selector
                // reads below leave it at its default.
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // Ordering and the row limit come from the routine. The loop keeps the rows in order
            // and adds no cap of its own.
            return list;
        }

        /// <summary>
        /// 根据回复时间倒序选出最热门的10辆二手车作为市展示
        /// </summary>
        /// <param name="city">外键</param>
        /// <returns>返回回复时间倒序排列的前10辆二手车</returns>
        public IList<UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndCityInfo(int city)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoTop10ByReplyTimeAndCityInfo";
            //参数
            SqlParameter[] paras = { new SqlParameter("@city", city) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // This is the city counterpart of the province top-ten read and fills the same six
            // properties.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.Estimatedprice = (decimal)dr["estimatedprice"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // The result is sized by the routine and holds summaries rather than full entities.
            return list;
        }

        /// <summary>
        /// 按照省份搜索二手车选择器-车型分类
        /// </summary>
        /// <param name="province">外键，所在省份(必选)</param>
        /// <param name="carShape">车型分类(非必选)</param>
        /// <returns>符合该省份和车型分类选择器搜索结果</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByProvinceInfoAndShapeNotAll(int province, string carShape)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByProvinceInfoAndShapeNotAll";
            //参数
            SqlParameter[] paras = { new SqlParameter("@province", province), new SqlParameter("@carShape", carShape) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // carShape is passed as it is given. A null string gives a parameter whose Value is
            // null, and ADO.NET does not send such a parameter at all, unlike one holding
            // DBNull.Value. Whether an empty shape means no filter is up to the routine.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // Selector results fill five properties: brand, series, Id, CarType and Logo.
                // Estimatedprice and every location field are not read, so they keep their
                // defaults.
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // Each row still costs two lookups, one for the brand and one for the series.
            return list;
        }

        /// <summary>
        /// 按照市搜索二手车选择器-车型分类
        /// </summary>
        /// <param name="city">外键，所在城市(必选)</param>
        /// <param name="carShape">车型分类(非必选)</param>
        /// <returns>符合该城市和车型分类选择器搜索结果</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByCityInfoAndShapeNotAll(int city, string carShape)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByCityInfoAndShapeNotAll";
            //参数
            SqlParameter[] paras = { new SqlParameter("@city", city), new SqlParameter("@carShape", carShape) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // This is the same as the province shape selector but keyed on the city id.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // The result uses the same five-property projection as the province selector.
            return list;
        }

        /// <summary>
        /// 按照省份搜索二手车选择器-价格
        /// </summary>
        /// <param name="province">外键，所在省份(必选)</param>
        /// <param name="minPrice">最低价(非必选)</param>
        /// <param name="maxPrice">最高价(非必选)</param>
        /// <returns>符合该省份和价格选择器搜索结果</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByProvinceInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice, int province)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByProvinceInfoAndMoneyNotAll";
            //参数
            SqlParameter[] paras = { new SqlParameter("@province", province), 
                                       new SqlParameter("@minPrice", minPrice),
                                       new SqlParameter("@maxPrice", maxPrice) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // The C# signature lists the prices before the location id. SqlClient binds parameters
            // by name, though, so their order in the array does not change which value reaches
            // @minPrice, @maxPrice or @province. A price of 0 is sent as a real value, and any
            // meaning of zero as "no bound" would come from the routine.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // This uses the same projection as the shape selectors, so the price used for
                // filtering is not copied onto the returned objects.
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // The result holds summaries whose price property is left at its default.
            return list;
        }

        /// <summary>
        /// 按照市搜索二手车选择器-价格
        /// </summary>
        /// <param name="city">外键，所在城市(必选)</param>
        /// <param name="minPrice">最低价(非必选)</param>
        /// <param name="maxPrice">最高价(非必选)</param>
        /// <returns>符合该市和价格选择器搜索结果</returns>
        public IList<UsedCarInfo> GetUsedCarInfoByCityInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice, int city)
        {
            //sql语句，存储过程名称
            string sql = "GetUsedCarInfoByCityInfoAndMoneyNotAll";
            //参数
            SqlParameter[] paras = { new SqlParameter("@city", city), 
                                       new SqlParameter("@minPrice", minPrice),
                                       new SqlParameter("@maxPrice", maxPrice) };
            //调用
            DataTable dt = SQLServerDAL.DBHelper.GetTable(sql, paras);
            // This is the city counterpart of the money selector, with the same name-bound
            // parameters and the same projection.
            List<UsedCarInfo> list = new List<UsedCarInfo>();
            CarBrandInfoService carBrandInfoService =
                new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =
                new CarSeriesInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCarInfo usedCarInfo = new UsedCarInfo();
                usedCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                usedCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                usedCarInfo.Id = (int)dr["id"];
                usedCarInfo.CarType = (string)dr["carType"];
                usedCarInfo.Logo = (string)dr["logo"];
                list.Add(usedCarInfo);
            }
            // The returned summaries carry brand, series, Id, CarType and Logo only.
            return list;
        }
    }
}
