/*
 * Moves car records between Model.Zalvetro_CarInfo objects and the database by naming one database
 * command per operation and handing it a SqlParameter array through DBHelper. Writes send the
 * brand, series and Zalvetro links only as their integer ids. Every read turns each returned row
 * back into a model and rebuilds those three links by calling CarBrandInfoService,
 * CarSeriesInfoService and ZalvetroUserInfoService with the ids stored in the row. Inserts take
 * the new id from the scalar result, updates and deletes pass back the count from
 * DBHelper.ExecuteCommand, and reads walk a DataTable. The class has no fields, so its methods
 * share no state and can be called in any order.
 */
using System;
using System.Data.SqlClient;
using IDAL;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Zalvetro_CarInfoService
	/// </summary>
	public class Zalvetro_CarInfoService:IZalvetro_CarInfoService
	{
		#region  增删改操作//Add/Update/Delete
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Zalvetro_CarInfo AddZalvetro_CarInfo(Model.Zalvetro_CarInfo zalvetro_CarInfo)
        {
            // Both AddZalvetro_CarInfo overloads use this command name, so a change to the
            // command's parameter list has to be made in both parameter arrays.
            string procedureName = "AddZalvetro_CarInfo";
			// Parameter names must match the procedure's declared names. CarBrand, CarSeries and
			// Zalvetro must be set, since only their Id is sent and a null one throws
			// NullReferenceException here.
			SqlParameter[] parameters = {
					new SqlParameter("@carType", zalvetro_CarInfo.CarType),		
					new SqlParameter("@carShape", zalvetro_CarInfo.CarShape),		
					new SqlParameter("@carBrand", zalvetro_CarInfo.CarBrand.Id),		
					new SqlParameter("@carSeries", zalvetro_CarInfo.CarSeries.Id),		
					new SqlParameter("@price", zalvetro_CarInfo.Price),		
					new SqlParameter("@gearbox", zalvetro_CarInfo.Gearbox),		
					new SqlParameter("@size", zalvetro_CarInfo.Size),		
					new SqlParameter("@seatCount", zalvetro_CarInfo.SeatCount),		
					new SqlParameter("@zalvetro", zalvetro_CarInfo.Zalvetro.Id),		
					new SqlParameter("@displacement", zalvetro_CarInfo.Displacement),		
					new SqlParameter("@detailedParameter", zalvetro_CarInfo.DetailedParameter),		
					new SqlParameter("@logo", zalvetro_CarInfo.Logo),		
					new SqlParameter("@click", zalvetro_CarInfo.Click),		
					new SqlParameter("@releaseTime", zalvetro_CarInfo.ReleaseTime)			
				};

            // The object from GetScalar is treated as the new record's id, because the next line
            // parses it straight into Id.
            object obj = DBHelper.GetScalar(procedureName, parameters);  
            // The value goes through ToString and int.Parse, so a numeric result of any type
            // works: a boxed decimal 17 becomes "17" and then 17. A null result throws
            // NullReferenceException and non-integer text throws FormatException. In both cases Id
            // is never assigned, so the caller's object keeps its old Id when no usable id comes
            // back.
            zalvetro_CarInfo.Id= int.Parse(obj.ToString());     
            // Returns the same instance that was passed in, now carrying its Id, so the caller's
            // own reference already sees the new id.
            return zalvetro_CarInfo;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Zalvetro_CarInfo AddZalvetro_CarInfo( string carType, string carShape, int carBrand, int carSeries, decimal price, string gearbox, string size, int seatCount, int zalvetro, string displacement, string detailedParameter, string logo, int click, System.DateTime releaseTime)
		{
			// Takes raw ids instead of a model, so the caller needs no related objects; the
			// parameter names and their order match the model overload above.
			string procedureName = "AddZalvetro_CarInfo";
            // A null string argument leaves that parameter's Value null, which ADO.NET treats as
            // not supplied rather than as SQL NULL. Callers should pass DBNull-safe values or
            // non-null strings here and in the other write methods.
            SqlParameter[] parameters = {
                    new SqlParameter("@carType", carType),		
					new SqlParameter("@carShape", carShape),		
					new SqlParameter("@carBrand", carBrand),		
					new SqlParameter("@carSeries", carSeries),		
					new SqlParameter("@price", price),		
					new SqlParameter("@gearbox", gearbox),		
					new SqlParameter("@size", size),		
					new SqlParameter("@seatCount", seatCount),		
					new SqlParameter("@zalvetro", zalvetro),		
					new SqlParameter("@displacement", displacement),		
					new SqlParameter("@detailedParameter", detailedParameter),		
					new SqlParameter("@logo", logo),		
					new SqlParameter("@click", click),		
					new SqlParameter("@releaseTime", releaseTime)			
				};

            // The model is filled before the insert runs, so the three lookups below happen even
            // when the insert afterwards throws.
            Model.Zalvetro_CarInfo zalvetro_CarInfo =new Zalvetro_CarInfo();
            CarBrandInfoService carBrandInfoService =new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService =new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            // The ids are resolved through the other services only to fill the returned object.
            // The database receives the raw ints from the parameter array, so each property simply
            // holds whatever that service returns for its id.
            zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
			zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
			zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
			zalvetro_CarInfo.CarType= carType;
			zalvetro_CarInfo.CarShape= carShape;
			zalvetro_CarInfo.Price= price;
			zalvetro_CarInfo.Gearbox= gearbox;
			zalvetro_CarInfo.Size= size;
			zalvetro_CarInfo.SeatCount= seatCount;
			zalvetro_CarInfo.Displacement= displacement;
			zalvetro_CarInfo.DetailedParameter= detailedParameter;
			zalvetro_CarInfo.Logo= logo;
			zalvetro_CarInfo.Click= click;
			zalvetro_CarInfo.ReleaseTime= releaseTime;

            // Runs after every other property is set, so Id is the last one assigned and keeps its
            // default value if GetScalar or int.Parse throws.
            object obj = DBHelper.GetScalar(procedureName, parameters);            
            zalvetro_CarInfo.Id= int.Parse(obj.ToString());   
            return zalvetro_CarInfo;
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_CarInfo(Model.Zalvetro_CarInfo zalvetro_CarInfo)
        {
            // Unlike the insert, the update sends @id first and reads no value back besides the
            // count.
            string procedureName = "UpdateZalvetro_CarInfo";
			// Every column is sent, so properties left unset on the model are written with their
			// in-memory defaults rather than skipped. For example, a model with Click never
			// assigned sends 0 for @click. CarBrand, CarSeries and Zalvetro must be non-null,
			// since only their Id is read.
			SqlParameter[] parameters = {
					new SqlParameter("@id", zalvetro_CarInfo.Id),		
					new SqlParameter("@carType", zalvetro_CarInfo.CarType),		
					new SqlParameter("@carShape", zalvetro_CarInfo.CarShape),		
					new SqlParameter("@carBrand", zalvetro_CarInfo.CarBrand.Id),		
					new SqlParameter("@carSeries", zalvetro_CarInfo.CarSeries.Id),		
					new SqlParameter("@price", zalvetro_CarInfo.Price),		
					new SqlParameter("@gearbox", zalvetro_CarInfo.Gearbox),		
					new SqlParameter("@size", zalvetro_CarInfo.Size),		
					new SqlParameter("@seatCount", zalvetro_CarInfo.SeatCount),		
					new SqlParameter("@zalvetro", zalvetro_CarInfo.Zalvetro.Id),		
					new SqlParameter("@displacement", zalvetro_CarInfo.Displacement),		
					new SqlParameter("@detailedParameter", zalvetro_CarInfo.DetailedParameter),		
					new SqlParameter("@logo", zalvetro_CarInfo.Logo),		
					new SqlParameter("@click", zalvetro_CarInfo.Click),		
					new SqlParameter("@releaseTime", zalvetro_CarInfo.ReleaseTime)			
				};

			// The count is returned unchecked, so a caller that needs to know whether anything
			// changed must test the value itself.
			int result= DBHelper.ExecuteCommand(procedureName, parameters);  //返回影响行数      
			return  result;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_CarInfo( int id, string carType, string carShape, int carBrand, int carSeries, decimal price, string gearbox, string size, int seatCount, int zalvetro, string displacement, string detailedParameter, string logo, int click, System.DateTime releaseTime)
		{
			// Uses the same command and parameter order as the model overload, but the caller
			// passes the related ids directly and no lookups run.
			string procedureName = "UpdateZalvetro_CarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),		
					new SqlParameter("@carType", carType),		
					new SqlParameter("@carShape", carShape),		
					new SqlParameter("@carBrand", carBrand),		
					new SqlParameter("@carSeries", carSeries),		
					new SqlParameter("@price", price),		
					new SqlParameter("@gearbox", gearbox),		
					new SqlParameter("@size", size),		
					new SqlParameter("@seatCount", seatCount),		
					new SqlParameter("@zalvetro", zalvetro),		
					new SqlParameter("@displacement", displacement),		
					new SqlParameter("@detailedParameter", detailedParameter),		
					new SqlParameter("@logo", logo),		
					new SqlParameter("@click", click),		
					new SqlParameter("@releaseTime", releaseTime)			
				};

			 // Only the count is passed back; no model is built or changed by this overload.
			 int result= DBHelper.ExecuteCommand(procedureName, parameters);  //返回影响行数        
             return result;
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteZalvetro_CarInfoById(int id)
        {
            // Deletes by the record's own id and passes the command's count back as is.
            string procedureName = "DeleteZalvetro_CarInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};

			int result= DBHelper.ExecuteCommand(procedureName, parameters);	//返回影响行数  
			return  result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteZalvetro_CarInfoByCarBrandInfo(int carBrand)
        {
            // Filters by brand id rather than record id, so one call may touch several records,
            // and the returned count reflects all of them.
            string procedureName = "DeleteZalvetro_CarInfoByCarBrandInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@carBrand", carBrand)			};

			int result = DBHelper.ExecuteCommand(procedureName, parameters);	//返回影响行数  
			return  result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteZalvetro_CarInfoByCarSeriesInfo(int carSeries)
        {
            // Filters by series id, so the result counts every record sent to the command under
            // that series.
            string procedureName = "DeleteZalvetro_CarInfoByCarSeriesInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@carSeries", carSeries)			};

			int result = DBHelper.ExecuteCommand(procedureName, parameters);	//返回影响行数  
			return  result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteZalvetro_CarInfoByZalvetroUserInfo(int zalvetro)
        {
            // Filters by the Zalvetro user id; like the other filtered deletes, the count can be
            // greater than one.
            string procedureName = "DeleteZalvetro_CarInfoByZalvetroUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro", zalvetro)			};

			int result = DBHelper.ExecuteCommand(procedureName, parameters);	//返回影响行数  
			return  result;
        }

		#endregion  增删改操作

		#region  查询操作//Select

		/// <summary>
		/// 获取一条数据
		/// </summary>
		/// <returns></returns>
        public Model.Zalvetro_CarInfo GetZalvetro_CarInfoById(int id)
        {
            // Reads at most one record, looked up by its id.
            string procedureName = "GetZalvetro_CarInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};

            Model.Zalvetro_CarInfo zalvetro_CarInfo = null;
			// The columns are read by name below, so the command's result must use exactly these
			// column names, matched case-insensitively by DataRow.
			DataTable table = DBHelper.GetTable(procedureName, parameters);
            // A missing record gives null rather than an empty model, so callers must check for
            // null before use.
            if (table.Rows.Count == 0)
                return null;

            // The helper services are created only after a row is known to exist, so a miss costs
            // no extra lookups.
            zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            // Only the first row is mapped; any further rows in the table are ignored.
            DataRow row = table.Rows[0];
            // Each related object is fetched through its own service, which means three further
            // reads for this single record.
            zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                // Direct unboxing casts need the exact CLR type. A DBNull in any column throws
                // InvalidCastException, and so does an id column that arrives as long instead of
                // int. For example, a row whose logo is NULL cannot be loaded by this method.
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                // The price must arrive boxed as decimal; a value boxed as double would fail this
                // cast even though it is numeric.
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                // The releaseTime value is unboxed as DateTime; a DateTimeOffset value would throw
                // here.
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                		
			return zalvetro_CarInfo;
		}
        /// <summary>
        /// 获取Cscc_CarInfo集合
        /// </summary>
        /// <param name="carBrand"></param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByCarBrandInfo(int carBrand)
        {
            // Returns every record linked to one brand id.
            string procedureName = "GetZalvetro_CarInfoByCarBrandInfo";
            SqlParameter[] parameters = {
                        new SqlParameter("@carBrand", carBrand)
                        };

            // The whole result is loaded into a DataTable before any mapping starts.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            // A result with no rows returns this empty list, never null.
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            // The services are created once per call and reused for every row of the loop.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            // Each row costs three service calls, so a table of 20 rows means 60 lookups on top of
            // this query.
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                // The mapping repeats the one in GetZalvetro_CarInfoById, so a column change has
                // to be copied into every read method in this class.
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                // Records are added in the table's row order, so any ordering comes from the
                // command.
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            return zalvetro_CarInfoList;
        }
        /// <summary>
        /// 获取Cscc_CarInfo集合
        /// </summary>
        /// <param name="carSeries"></param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByCarSeriesInfo(int carSeries)
        {
            // Returns every record linked to one series id, mapped the same way as the brand
            // query.
            string procedureName = "GetZalvetro_CarInfoByCarSeriesInfo";
            SqlParameter[] parameters = {
                        new SqlParameter("@carSeries", carSeries)
                        };

            // Column names and types must match those expected by the brand query, since the
            // mapping below is identical.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            return zalvetro_CarInfoList;
        }
        /// <summary>
        /// 获取Cscc_CarInfo集合
        /// </summary>
        /// <param name="zalvetro"></param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByZalvetroUserInfo(int zalvetro)
        {
            // Returns every record linked to one Zalvetro user id.
            string procedureName = "GetZalvetro_CarInfoByZalvetroUserInfo";
            SqlParameter[] parameters = {
                        new SqlParameter("@zalvetro", zalvetro)
                        };

            // As in the other list reads, an empty table yields an empty list, and each row
            // triggers three lookups.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            return zalvetro_CarInfoList;
        }
        /// <summary>
        /// 获取Cscc_CarInfo集合
        /// </summary>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfos()
        {
            // Fetches every record with no filter, so the lookup cost grows with the size of the
            // whole table.
            string procedureName = "GetZalvetro_CarInfos";
            // An empty array is still passed, so DBHelper receives no parameters rather than null.
            SqlParameter[] parameters = {};

            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            return zalvetro_CarInfoList;
        }
        /// <summary>
        /// 获取Cscc_CarInfo集合
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每一页大小</param>
        /// <param name="count">总数</param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of records and reports a total through count.
            string procedureName = "GetZalvetro_CarInfoByPages";
			// Built by hand because an output parameter needs its direction and type set, and it
			// carries no value in.
			SqlParameter outParameter = new SqlParameter();
            outParameter.DbType = DbType.Int32;
            outParameter.ParameterName = "@count";
            // With Output direction, the parameter is filled in by the command instead of being
            // sent to it.
            outParameter.Direction = ParameterDirection.Output;

            // outParameter must stay at index 2, because the total is read back later through
            // parameters[2].
            SqlParameter[] parameters = {
                        new SqlParameter("@pageIndex", pageIndex),
                        new SqlParameter("@pageSize", pageSize),                       
                        outParameter
                        };

            // The output value is read only after GetTable has finished, and not inside the row
            // loop.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            // If the command leaves @count unset, Value is DBNull, int.Parse throws, and no list
            // is returned. Otherwise a returned 45 becomes count 45, whatever pageSize was.
            count = int.Parse(parameters[2].Value.ToString());
            return zalvetro_CarInfoList;
        }

        /// <summary>
        /// 获取Cscc_CarInfo集合，排序
        /// </summary>
        /// <param name="zalvetro_CarInfoFields"></param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoBySorted(Model.Zalvetro_CarInfoFields zalvetro_CarInfoFields)
        {
            // Sorts by one field chosen from Zalvetro_CarInfoFields.
            string procedureName = "GetZalvetro_CarInfoBySorted";
            // The enum is sent as text through ToString, which gives a named member's name rather
            // than its number. A value with no named member is sent as its digits instead.
            SqlParameter[] parameters = {
                        new SqlParameter("@orderField", zalvetro_CarInfoFields.ToString())                       
                        };

            // The list keeps the row order from the command, which is what carries the sort.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            return zalvetro_CarInfoList;
        }
        /// <summary>
        /// 获取Cscc_CarInfo集合，排序
        /// </summary>
        /// <param name="zalvetro_CarInfoFields"></param>
        /// <param name="sortOrderEnum"></param>
        /// <returns></returns>
        public IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoBySortedAndOrder(Model.Zalvetro_CarInfoFields zalvetro_CarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Like the sorted read, but with the sort direction passed in as well.
            string procedureName = "GetZalvetro_CarInfoBySortedAndOrder";
            // Both enums travel as member-name text. The second name is @SortOrderEnum, unlike the
            // camelCase names used elsewhere, and it must match the command exactly as written.
            SqlParameter[] parameters = {
                        new SqlParameter("@orderField", zalvetro_CarInfoFields.ToString()),
                        new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())                      
                        };

            // The mapping below is identical to the other reads, so the same column name and type
            // rules apply.
            DataTable table = DBHelper.GetTable(procedureName, parameters);
            List<Model.Zalvetro_CarInfo> zalvetro_CarInfoList = new List<Model.Zalvetro_CarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Zalvetro_CarInfo zalvetro_CarInfo = new Model.Zalvetro_CarInfo();
                zalvetro_CarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                zalvetro_CarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                zalvetro_CarInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
                zalvetro_CarInfo.Id = (int)row["id"];
                zalvetro_CarInfo.CarType = (string)row["carType"];
                zalvetro_CarInfo.CarShape = (string)row["carShape"];
                zalvetro_CarInfo.Price = (decimal)row["price"];
                zalvetro_CarInfo.Gearbox = (string)row["gearbox"];
                zalvetro_CarInfo.Size = (string)row["size"];
                zalvetro_CarInfo.SeatCount = (int)row["seatCount"];
                zalvetro_CarInfo.Displacement = (string)row["displacement"];
                zalvetro_CarInfo.DetailedParameter = (string)row["detailedParameter"];
                zalvetro_CarInfo.Logo = (string)row["logo"];
                zalvetro_CarInfo.Click = (int)row["click"];
                zalvetro_CarInfo.ReleaseTime = (DateTime)row["releaseTime"];
                zalvetro_CarInfoList.Add(zalvetro_CarInfo);
            }
            // The returned list is new on each call; changing it does not affect the database or
            // later calls.
            return zalvetro_CarInfoList;
        }
		#endregion  查询操作
	}
}
