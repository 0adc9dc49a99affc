/*
 * Reads and writes new-car records through named stored procedures run by DBHelper, converting
 * between Zalvetro_NewCarInfo objects and SQL parameters or DataTable rows. Each method names its
 * procedure, builds a SqlParameter array, and calls GetScalar for inserts, ExecuteCommand for
 * updates and deletes, or GetTable for reads. Read methods turn each DataRow into an entity and
 * replace the stored carBrand and carSeries ids with objects fetched through CarBrandInfoService
 * and CarSeriesInfoService. Writes send only those two ids. The class keeps no fields, and each
 * call creates its own helper services, so methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
    //Zalvetro_NewCarInfo
    public class Zalvetro_NewCarInfoService : IDAL.IZalvetro_NewCarInfoService
    {
        //增加(1)
        public Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo)
        {
            // Only the procedure name is sent and the SQL lives in the database, so every
            // parameter name below must match one the procedure declares. Renaming a parameter on
            // either side makes the call fail at run time.
            string cmdText = "AddZalvetro_NewCarInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
					new SqlParameter("@carType",zalvetro_NewCarInfo.CarType),
					new SqlParameter("@carShape",zalvetro_NewCarInfo.CarShape),
                    new SqlParameter("@carBrand",zalvetro_NewCarInfo.CarBrand.Id),
                    new SqlParameter("@carSeries",zalvetro_NewCarInfo.CarSeries.Id),
                    new SqlParameter("@ourPrice",zalvetro_NewCarInfo.OurPrice),
					new SqlParameter("@gearbox",zalvetro_NewCarInfo.Gearbox),
					new SqlParameter("@size",zalvetro_NewCarInfo.Size),
					new SqlParameter("@seatCount",zalvetro_NewCarInfo.SeatCount),
					new SqlParameter("@displacement",zalvetro_NewCarInfo.Displacement),
					new SqlParameter("@detailedParameter",zalvetro_NewCarInfo.DetailedParameter),
					new SqlParameter("@logo",zalvetro_NewCarInfo.Logo),
					new SqlParameter("@click",zalvetro_NewCarInfo.Click),
					new SqlParameter("@releaseTime",zalvetro_NewCarInfo.ReleaseTime),
					new SqlParameter("@replyTime",zalvetro_NewCarInfo.ReplyTime)};
            
            // The single value from GetScalar is taken to be the id of the inserted row. Nothing
            // else is read back, so any other values the procedure sets are not seen here.
            object result = DBHelper.GetScalar(cmdText, revalue);
            // The id passes through ToString and int.Parse, so any scalar whose text is a plain
            // integer works. For example, a boxed decimal 42 gives "42" and then Id 42. A null
            // scalar throws NullReferenceException before parsing, and text such as "42.5" makes
            // int.Parse throw FormatException.
            zalvetro_NewCarInfo.Id = int.Parse(result.ToString());
            // The same instance the caller passed in is returned, now holding the new id, so every
            // reference the caller holds to it sees the change. CarBrand and CarSeries must be
            // non-null on entry, because their Id properties are read while the parameters are
            // built.
            return zalvetro_NewCarInfo;
        }
        //增加(2)
        public Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(string carType, string carShape, int carBrand, int carSeries, decimal ourPrice, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string logo, int click, DateTime releaseTime, string replyTime)
        {
            // This overload uses the same procedure as the entity overload, so both must change
            // together when the procedure's parameter list changes. Brand and series arrive here
            // as plain ids.
            string cmdText = "AddZalvetro_NewCarInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
					new SqlParameter("@carType",carType),
					new SqlParameter("@carShape",carShape),
                    new SqlParameter("@carBrand",carBrand),
                    new SqlParameter("@carSeries",carSeries),
                    new SqlParameter("@ourPrice",ourPrice),
					new SqlParameter("@gearbox",gearbox),
					new SqlParameter("@size",size),
					new SqlParameter("@seatCount",seatCount),
					new SqlParameter("@displacement",displacement),
					new SqlParameter("@detailedParameter",detailedParameter),
					new SqlParameter("@logo",logo),
					new SqlParameter("@click",click),
					new SqlParameter("@releaseTime",releaseTime),
					new SqlParameter("@replyTime",replyTime)};
            // The returned entity is built from the arguments, not read back from the database, so
            // it reflects what was sent and not any value the procedure might change.
            Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
            // Fresh service instances are created for each call; nothing is shared between calls.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            // The brand and series lookups run before the insert, so a lookup that throws stops
            // the method before anything is written to the table.
            zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            // CarSeries is resolved from its id in the same way, so the caller gets a full series
            // object back although only the id was passed.
            zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
            // The remaining fields are copied one to one from the arguments, in the same order as
            // the parameter array, so the object and the stored row start out alike.
            zalvetro_NewCarInfo.CarType = carType;
            zalvetro_NewCarInfo.CarShape = carShape;
            zalvetro_NewCarInfo.OurPrice = ourPrice;
            zalvetro_NewCarInfo.Gearbox = gearbox;
            zalvetro_NewCarInfo.Size = size;
            zalvetro_NewCarInfo.SeatCount = seatCount;
            zalvetro_NewCarInfo.Displacement = displacement;
            zalvetro_NewCarInfo.DetailedParameter = detailedParameter;
            zalvetro_NewCarInfo.Logo = logo;
            zalvetro_NewCarInfo.Click = click;
            // ReleaseTime is sent as a DateTime while ReplyTime is sent as text, so any parsing or
            // formatting of ReplyTime is left to the procedure and to whoever reads it back.
            zalvetro_NewCarInfo.ReleaseTime = releaseTime;
            zalvetro_NewCarInfo.ReplyTime = replyTime;

            // The insert itself happens only here, after the in-memory object is fully filled. If
            // it throws, the half-returned object is never handed to the caller.
            object result = DBHelper.GetScalar(cmdText, revalue);
            // This follows the same parse rule as the entity overload. For example, a scalar whose
            // text is "7" sets Id to 7.
            zalvetro_NewCarInfo.Id = int.Parse(result.ToString());
            return zalvetro_NewCarInfo;
        }

        //修改(1)
        public int UpdateZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo)
        {
            // The update procedure takes the same fields as the insert plus @id, which selects the
            // row to change. Id and the Id values of CarBrand and CarSeries must be set, and the
            // two objects must be non-null.
            string cmdText = "UpdateZalvetro_NewCarInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@id",zalvetro_NewCarInfo.Id),
					new SqlParameter("@carType",zalvetro_NewCarInfo.CarType),
					new SqlParameter("@carShape",zalvetro_NewCarInfo.CarShape),
                    new SqlParameter("@carBrand",zalvetro_NewCarInfo.CarBrand.Id),
                    new SqlParameter("@carSeries",zalvetro_NewCarInfo.CarSeries.Id),
                    new SqlParameter("@ourPrice",zalvetro_NewCarInfo.OurPrice),
					new SqlParameter("@gearbox",zalvetro_NewCarInfo.Gearbox),
					new SqlParameter("@size",zalvetro_NewCarInfo.Size),
					new SqlParameter("@seatCount",zalvetro_NewCarInfo.SeatCount),
					new SqlParameter("@displacement",zalvetro_NewCarInfo.Displacement),
					new SqlParameter("@detailedParameter",zalvetro_NewCarInfo.DetailedParameter),
					new SqlParameter("@logo",zalvetro_NewCarInfo.Logo),
					new SqlParameter("@click",zalvetro_NewCarInfo.Click),
					new SqlParameter("@releaseTime",zalvetro_NewCarInfo.ReleaseTime),
					new SqlParameter("@replyTime",zalvetro_NewCarInfo.ReplyTime)};
            // The integer from ExecuteCommand is passed straight back without any check, so
            // callers decide what a zero or another count means.
            int result = DBHelper.ExecuteCommand(cmdText, revalue);
            return result;
        }
        //修改(2)
        public int UpdateZalvetro_NewCarInfo(int id, string carType, string carShape, int carBrand, int carSeries, decimal ourPrice, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string logo, int click, DateTime releaseTime, string replyTime)
        {
            // This overload has the same procedure and parameter order as the entity overload, but
            // brand and series are taken as raw ids, so no lookups are done and nothing is read
            // from the database before the update.
            string cmdText = "UpdateZalvetro_NewCarInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@id",id),
					new SqlParameter("@carType",carType),
					new SqlParameter("@carShape",carShape),
                    new SqlParameter("@carBrand",carBrand),
                    new SqlParameter("@carSeries",carSeries),
                    new SqlParameter("@ourPrice",ourPrice),
					new SqlParameter("@gearbox",gearbox),
					new SqlParameter("@size",size),
					new SqlParameter("@seatCount",seatCount),
					new SqlParameter("@displacement",displacement),
					new SqlParameter("@detailedParameter",detailedParameter),
					new SqlParameter("@logo",logo),
					new SqlParameter("@click",click),
					new SqlParameter("@releaseTime",releaseTime),
					new SqlParameter("@replyTime",replyTime)};
            // As with the entity overload, the result from ExecuteCommand goes back to the caller
            // unchanged.
            int result = DBHelper.ExecuteCommand(cmdText, revalue);
            return result;

        }
        //删除(1)
        public int DeleteZalvetro_NewCarInfoById(int id)
        {
            // The row is removed by primary id alone, and no check of related data is made here
            // before the procedure runs.
            string cmdText = "DeleteZalvetro_NewCarInfoById";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@id",id)};
            // The count from ExecuteCommand is returned as is, so a caller can tell from it
            // whether anything was removed.
            int result = DBHelper.ExecuteCommand(cmdText, revalue);
            return result;
        }

        //删除(2)
        public int DeleteZalvetro_NewCarInfoByCarBrandInfo(int carBrand)
        {
            // This deletes by brand id, so one call can remove many rows at once, namely every
            // record the procedure matches for that brand.
            string cmdText = "DeleteZalvetro_NewCarInfoByCarBrandInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carBrand",carBrand)};
            // The returned integer is again the raw ExecuteCommand result, unchecked.
            int result = DBHelper.ExecuteCommand(cmdText, revalue);
            return result;
        }

        //删除(3)
        public int DeleteZalvetro_NewCarInfoByCarSeriesInfo(int carSeries)
        {
            // This deletes by series id. Like the brand variant, it can affect any number of rows.
            string cmdText = "DeleteZalvetro_NewCarInfoByCarSeriesInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carSeries",carSeries)};
            // The result is passed back unchanged for the caller to interpret.
            int result = DBHelper.ExecuteCommand(cmdText, revalue);
            return result;
        }

        //根据ID得到实体
        public Zalvetro_NewCarInfo GetZalvetro_NewCarInfoById(int id)
        {
            // This fetches one record by id and expands its brand and series into full objects.
            string cmdText = "GetZalvetro_NewCarInfoById";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@id",id)};
            
            // GetTable returns the procedure's result set as a DataTable, and the rows are read
            // only after the call completes.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            // When no row matches, the method returns null instead of throwing, so every caller
            // must check for null before using the result.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
                CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
                // Only the first row is used. If the procedure returns more than one row, the
                // others are ignored.
                DataRow dr = table.Rows[0];
                // Each cast unboxes the column value exactly. A SQL int column arrives as a boxed
                // Int32 and casts cleanly, but a smallint or bigint column, or a NULL (DBNull),
                // throws InvalidCastException. This costs one extra lookup for the brand and
                // another for the series.
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                // A NULL in any string column arrives as DBNull.Value, and casting that to string
                // throws InvalidCastException. So every string column read here must hold a value.
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                // A SQL money or decimal column arrives as System.Decimal, which this cast needs.
                // A float column would arrive as Double and fail.
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                // ReleaseTime must come back as a SQL date or time type that maps to DateTime.
                // ReplyTime, just below, is read as text.
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                return zalvetro_NewCarInfo;
            }
        }


        //根据CarBrandInfo得到实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int carBrand)
        {
            // This returns every record for one brand, fully filled, including DetailedParameter.
            string cmdText = "GetZalvetro_NewCarInfoByCarBrandInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carBrand",carBrand)};

            // An empty result set gives an empty table, and the loop below then returns an empty
            // list, never null.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            // The two services are created once, before the loop, and reused for every row. Each
            // row still costs two lookups: for example, 15 rows lead to 30 extra calls.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // Rows are added in the order the procedure returns them, and no sorting is done here.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                // A failed cast on any row ends the whole method with an exception, so no partial
                // list is returned.
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                // Each row produces a new object, so the objects in the list are independent of
                // one another.
                list.Add(zalvetro_NewCarInfo);
            }
            // The list type is List<Zalvetro_NewCarInfo> but is exposed as IList, so callers can
            // add or remove items.
            return list;
        }

        //根据CarBrandInfo得到实体只有部分参数
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int carBrand, int type)
        {
            // This calls the ExceptPara variant of the brand query, which is given the same single
            // @carBrand parameter as the full version.
            string cmdText = "GetZalvetro_NewCarInfoByCarBrandInfoExceptPara";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carBrand",carBrand)};

            // The result table is read the same way as in the full brand query.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // The loop matches the full version except that DetailedParameter is never read, so
            // the procedure need not return that column.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                // DetailedParameter is skipped, so it keeps the value a newly built
                // Zalvetro_NewCarInfo starts with.
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            // An empty result gives an empty list, as in the other list readers.
            return list;
        }

        //根据CarSeriesInfo得到实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int carSeries)
        {
            // This returns every record for one series, with all fields filled.
            string cmdText = "GetZalvetro_NewCarInfoByCarSeriesInfo";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carSeries",carSeries)};

            // The rows come back in whatever order the procedure chooses.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            // The lookups are shared across rows, as in the brand query, at two lookups per row.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                // DetailedParameter is read here, so this procedure must return that column.
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            // An empty result gives an empty list, never null.
            return list;
        }

        //根据CarSeriesInfo得到只包含部分参数实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int carSeries, int type)
        {
            // This calls the ExceptPara series procedure, with the same @carSeries parameter as
            // the full version.
            string cmdText = "GetZalvetro_NewCarInfoByCarSeriesInfoExceptPara";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@carSeries",carSeries)};

            // The rows are converted exactly as in the brand ExceptPara reader.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // DetailedParameter is not read in this loop, so the procedure may leave that column
            // out.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            // Every returned object leaves DetailedParameter unset.
            return list;
        }


        //得到所有实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos()
        {
            // This loads every record in the table with all fields filled, and each row triggers a
            // brand lookup and a series lookup.
            string cmdText = "GetZalvetro_NewCarInfos";
            // An empty array, not null, is passed, so the procedure is called with no parameters.
            SqlParameter[] revalue = new SqlParameter[0];
            
            // The whole result set is held in memory at once, so large tables give correspondingly
            // large tables and lists.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //得到包含所有实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos(int type)
        {
             // This calls the ExceptPara procedure with no parameters and returns all records
             // without DetailedParameter.
             string cmdText = "GetZalvetro_NewCarInfosExceptPara";
            // Again an empty parameter array is passed, not null.
            SqlParameter[] revalue = new SqlParameter[0];
            
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                // DetailedParameter is skipped in this loop and stays at its starting value.
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //分页得到实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // This fetches one page of records and, through the out parameter, a total count from
            // the same procedure call.
            string cmdText = "GetZalvetro_NewCarInfoByPages";
            // @count is built by hand because it needs Direction set to Output. The constructor
            // that takes a value would make an input parameter.
            SqlParameter param = new SqlParameter();
            // Declaring Int32 tells SqlClient the type of the value coming back, since no input
            // value is given from which to infer it.
            param.DbType = DbType.Int32;
            param.ParameterName = "@count";
            param.Direction = ParameterDirection.Output;
            // The order matters because the output parameter is read later by position, as
            // revalue[2]. Inserting a parameter before it would make the code read the wrong one.
            SqlParameter[] revalue ={
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                    param
			 };
        
            // pageIndex and pageSize are passed as given, so the procedure decides whether pages
            // start at 0 or 1 and how it handles a size of zero.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // Only the rows of the requested page are in the table, and each of them is fully
            // filled.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            // The count is read from the same SqlParameter object after GetTable returns, so it
            // depends on the value being written back to that object. If it is still DBNull, its
            // text is empty and int.Parse throws FormatException. A value of 37 gives count 37.
            count = int.Parse(revalue[2].Value.ToString());
            return list;
        }

        //按条件排序
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySorted(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields)
        {
            // This fetches all records, ordered by a column chosen with an enum value.
            string cmdText = "GetZalvetro_NewCarInfoBySorted";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@orderField",zalvetro_NewCarInfoFields.ToString())};

            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // The rows are added in the order the procedure sorts them, and no reordering happens
            // here.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //按条件排序 以及升降序
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySortedAndOrder(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // This works like the sorted query and also sends a direction.
            string cmdText = "GetZalvetro_NewCarInfoBySortedAndOrder";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@orderField",zalvetro_NewCarInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // The rows are filled in full, in the order the procedure returns them.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Gearbox = (string)dr["gearbox"];
                zalvetro_NewCarInfo.Size = (string)dr["size"];
                zalvetro_NewCarInfo.SeatCount = (int)dr["seatCount"];
                zalvetro_NewCarInfo.Displacement = (string)dr["displacement"];
                zalvetro_NewCarInfo.DetailedParameter = (string)dr["detailedParameter"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReleaseTime = (DateTime)dr["releaseTime"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //获取10条按日期排序的实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByReplyTime()
        {
            // The list holds exactly as many rows as the procedure returns, and no limit is
            // applied in this code.
            string cmdText = "GetZalvetro_NewCarInfoTop10ByReplyTime";
            // The procedure is called with no parameters, through an empty array.
            SqlParameter[] revalue = new SqlParameter[0];
            
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // Only the basic display fields are read in this loop.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                // Gearbox, Size, SeatCount, Displacement, DetailedParameter and ReleaseTime are
                // not read, so the procedure need not return them and they keep their starting
                // values.
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //获取10条按点击率排序的实体
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByClick()
        {
            // As with the reply-time list, the length of the result is set by the procedure alone.
            string cmdText = "GetZalvetro_NewCarInfoTop10ByClick";
            SqlParameter[] revalue = new SqlParameter[0];
            
            // The rows keep the order the procedure returns them in.
            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                zalvetro_NewCarInfo.CarShape = (string)dr["carShape"];
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                // This reads the same subset as the reply-time query: id, type, shape, price,
                // logo, clicks and reply time, plus brand and series.
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                zalvetro_NewCarInfo.Click = (int)dr["click"];
                zalvetro_NewCarInfo.ReplyTime = (string)dr["replyTime"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //按车身形式获取车型图片和价格和ID
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByShape(string shape)
        {
            // This matches on body shape through the @shape text parameter.
            string cmdText = "GetZalvetro_NewCarInfoByShape";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@shape",shape)};

            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // Each row fills only id, type, price, logo and the brand and series objects. Every
            // other property keeps its starting value.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                // CarShape is not read back, even though the query filters on it.
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                list.Add(zalvetro_NewCarInfo);
            }
            return list;
        }

        //按价格范围获取车型图片和价格和ID
        public IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByMoney(decimal minPrice, decimal maxPrice)
        {
            // This selects records by price range. Whether the bounds are inclusive is decided by
            // the procedure.
            string cmdText = "GetZalvetro_NewCarInfoByMoney";
            //给存储过程赋值
            SqlParameter[] revalue ={
                    new SqlParameter("@minPrice",minPrice),
                    new SqlParameter("@maxPrice",maxPrice)};

            DataTable table = DBHelper.GetTable(cmdText, revalue);
            List<Zalvetro_NewCarInfo> list = new List<Zalvetro_NewCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();

            // Each row fills the same reduced set as the shape query: id, type, price, logo, brand
            // and series.
            foreach (DataRow dr in table.Rows)
            {
                Zalvetro_NewCarInfo zalvetro_NewCarInfo = new Zalvetro_NewCarInfo();
                zalvetro_NewCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["carBrand"]);
                zalvetro_NewCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dr["carSeries"]);
                zalvetro_NewCarInfo.Id = (int)dr["id"];
                zalvetro_NewCarInfo.CarType = (string)dr["carType"];
                // OurPrice again needs a decimal-typed column for the cast to succeed.
                zalvetro_NewCarInfo.OurPrice = (decimal)dr["ourPrice"];
                zalvetro_NewCarInfo.Logo = (string)dr["logo"];
                list.Add(zalvetro_NewCarInfo);
            }
            // An empty range gives an empty list, never null.
            return list;
        }
    }
}
