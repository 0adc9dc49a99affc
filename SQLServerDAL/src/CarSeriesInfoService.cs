/*
 * Maps car-series records between CarSeriesInfo objects and the database through DBHelper: each
 * method names a command, builds SqlParameter values from its arguments, and runs it with
 * GetScalar, ExecuteCommand or GetTable. Reads turn every returned row into a new CarSeriesInfo.
 * They fill its CarBrand by calling CarBrandInfoService.GetCarBrandInfoById with the row's
 * CarBrand id, so brands are loaded one row at a time. Writes send only the brand's integer id,
 * and inserts take the new key from the scalar the command returns. No state is kept between
 * calls, and each read creates its own CarBrandInfoService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;
namespace SQLServerDAL
{
    public class CarSeriesInfoService : ICarSeriesInfoService
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="carSeriesInfo"> 对象实例</param>
        /// <returns> 增加后的对象实例 </returns>
        public CarSeriesInfo AddCarSeriesInfo(CarSeriesInfo carSeriesInfo)
        {
            // The command text and the parameter names "@seriesName" and "@CarBrand" must match
            // what the database command expects; a mismatch fails only when the command runs, not
            // at compile time.
            string cmdText = "AddCarSeriesInfo";
            // CarBrand must be set because its Id is read here; a null CarBrand throws
            // NullReferenceException before any database call.
            SqlParameter[] parameters = {                                                
				new SqlParameter("@seriesName", carSeriesInfo.SeriesName),                                                
				new SqlParameter("@CarBrand", carSeriesInfo.CarBrand.Id) };
            // The scalar becomes the new key through ToString and int.Parse: a result of 42 gives
            // Id 42, a null result throws NullReferenceException, and text that is not an integer
            // throws FormatException.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            carSeriesInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is returned, now carrying its Id, so anyone holding the
            // argument sees the new key.
            return carSeriesInfo;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="seriesName"></param>
		/// <param name="carBrand"></param>
        /// <returns> 增加后的对象实例 </returns>
        public CarSeriesInfo AddCarSeriesInfo(string seriesName, int carBrand)
        {
            string cmdText = "AddCarSeriesInfo";
            SqlParameter[] parameters = {                                                
				new SqlParameter("@seriesName", seriesName),                                                
				new SqlParameter("@CarBrand", carBrand) };
			CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
            // The brand is fetched before the insert runs, so this lookup happens even if the
            // insert then throws, and CarBrand holds whatever GetCarBrandInfoById returns for that
            // id.
            CarBrandInfoService carBrand_Service = new CarBrandInfoService();
			carSeriesInfo.CarBrand = carBrand_Service.GetCarBrandInfoById(carBrand);
			carSeriesInfo.SeriesName = seriesName;
            // Same key rule as the other overload: the scalar is parsed with int.Parse, and a null
            // or non-integer result throws.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            carSeriesInfo.Id = int.Parse(obj.ToString());
            return carSeriesInfo;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="carSeriesInfo"> 对象实例</param>
        /// <returns> 影响的行数 </returns>
        public int UpdateCarSeriesInfo(CarSeriesInfo carSeriesInfo)
        {
            string cmdText = "UpdateCarSeriesInfo";
            // @id selects the record to change; CarBrand must be non-null because its Id is read
            // here, and all three values go to the command together.
            SqlParameter[] parameters = {                        				new SqlParameter("@id", carSeriesInfo.Id),                                                
				new SqlParameter("@seriesName", carSeriesInfo.SeriesName),                                                
				new SqlParameter("@CarBrand", carSeriesInfo.CarBrand.Id) };
            // The value from ExecuteCommand is passed straight back; nothing here checks it or
            // throws when it is zero.
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
		/// <param name="seriesName"></param>
		/// <param name="carBrand"></param>
        /// <returns> 影响的行数 </returns>
        public int UpdateCarSeriesInfo(int id, string seriesName, int carBrand)
        {
            // Uses the same command and parameter names as the object overload but takes raw ids,
            // so no brand lookup is made and carBrand is not checked against existing brands in
            // this method.
            string cmdText = "UpdateCarSeriesInfo";
            SqlParameter[] parameters = {                        				new SqlParameter("@id", id),                                                
				new SqlParameter("@seriesName", seriesName),                                                
				new SqlParameter("@CarBrand", carBrand) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
       
        
        /// <summary>
        /// 按照编号删除指定的车系列表
        /// </summary>
		/// <param name="id"></param>
		/// <returns>影响的行数</returns>
        public int DeleteCarSeriesInfoById(int id)
        {
            string cmdText = "DeleteCarSeriesInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        
        /// <summary>
        /// 按照编号删除指定的车系列表
        /// </summary>
		/// <param name="carBrand"></param>
		/// <returns>影响的行数</returns>
        public int DeleteCarSeriesInfoByCarBrandInfo(int carBrand)
        {
            // Keyed on the brand id rather than a series id, through a separate command; the
            // result is whatever ExecuteCommand returns for it.
            string cmdText = "DeleteCarSeriesInfoByCarBrandInfo";
            SqlParameter[] parameters = { new SqlParameter("@CarBrand", carBrand) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        
                
        /// <summary>
        /// 按照编号返回指定的车系列表对象实体
        /// </summary>
		/// <param name="id"></param>
		/// <returns>对象实体</returns>
        public CarSeriesInfo GetCarSeriesInfoById(int id)
        {
            string cmdText = "GetCarSeriesInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // An unknown id yields null rather than an exception, so callers must check the result
            // before use.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
            CarBrandInfoService service = new CarBrandInfoService();

			// Only the first row is read; any further rows the command returns are ignored.
			DataRow row = table.Rows[0];            
			// Each cast needs the column to hold a boxed int or string, so a DBNull in CarBrand,
			// id or seriesName throws InvalidCastException.
			carSeriesInfo.CarBrand=service.GetCarBrandInfoById((int)row["CarBrand"]);            
			carSeriesInfo.Id = (int)row["id"];            
			carSeriesInfo.SeriesName = (string)row["seriesName"];            
            return carSeriesInfo;
        }
                
        /// <summary>
        /// 按照编号返回指定的车系列表对象实体
        /// </summary>
		/// <param name="carBrand"></param>
		/// <returns>对象实体</returns>
        public IList<CarSeriesInfo> GetCarSeriesInfoByCarBrandInfo(int carBrand)
        {
            string cmdText = "GetCarSeriesInfoByCarBrandInfo";
            SqlParameter[] parameters = { new SqlParameter("@CarBrand", carBrand) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // An empty result gives an empty list, never null.
            IList<CarSeriesInfo> list = new List<CarSeriesInfo>();
            CarBrandInfoService service = new CarBrandInfoService();
            // Each row costs one GetCarBrandInfoById call, so 50 series under one brand fetch that
            // same brand 50 times, each time into a separate object.
            foreach(DataRow row in table.Rows)
            {
                CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
                carSeriesInfo.CarBrand = service.GetCarBrandInfoById((int)row["CarBrand"]);
				carSeriesInfo.Id = (int)row["id"];                
				carSeriesInfo.SeriesName = (string)row["seriesName"];                
                list.Add(carSeriesInfo);
            }
            return list;
        }
        /// <summary>
        /// 返回所有的车系列表对象实体
        /// </summary>
		/// <returns>对象实体集</returns>
        public IList<CarSeriesInfo> GetCarSeriesInfos()
        {
            string cmdText = "GetCarSeriesInfos";
            // The command takes no inputs, so an empty array is passed.
            SqlParameter[] parameters = { };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<CarSeriesInfo> list = new List<CarSeriesInfo>();
            CarBrandInfoService service = new CarBrandInfoService();
            // List order is the row order the command returns; nothing is sorted here.
            foreach(DataRow row in table.Rows)
            {
                CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
                carSeriesInfo.CarBrand = service.GetCarBrandInfoById((int)row["CarBrand"]);
				carSeriesInfo.Id = (int)row["id"];                
				carSeriesInfo.SeriesName = (string)row["seriesName"];                
                list.Add(carSeriesInfo);
            }
            return list;
        }
        
        /// <summary>
        /// 按照指定的页码数和页尺寸返回车系列表的对象集（分页）
        /// </summary>
        /// <param name="pageIndex">指定的页码数</param>
        /// <param name="pageSize">指定的页尺寸</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>对象集</returns>
        public IList<CarSeriesInfo> GetCarSeriesInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetCarSeriesInfoByPages";
            // The @count output parameter is built without a value; DbType Int32 and Direction
            // Output let the command fill its Value, which is read after execution.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName="@count";
            paramCount.Direction = ParameterDirection.Output;
            // paramCount must stay third in this array because the total is read back from
            // parameters[2] below.
            SqlParameter[] parameters = { 
                new SqlParameter("@pageIndex", pageIndex),                 
                new SqlParameter("@pageSize", pageSize), paramCount };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<CarSeriesInfo> list = new List<CarSeriesInfo>();
            CarBrandInfoService service = new CarBrandInfoService();
            foreach(DataRow row in table.Rows)
            {
                CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
                carSeriesInfo.CarBrand = service.GetCarBrandInfoById((int)row["CarBrand"]);
				carSeriesInfo.Id = (int)row["id"];                
				carSeriesInfo.SeriesName = (string)row["seriesName"];                
                list.Add(carSeriesInfo);
            }

            // Read only after GetTable returns, then turned into text and parsed: a total of 137
            // gives count 137, while a DBNull Value becomes an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        /// <summary>
        /// 按照编码自定义排序返回指定的车系列表的对象实体集，并且是带有编码自定义排序条件。
        /// </summary>
        /// <param name="carSeriesInfoFields">编码自定义排序条件</param>
        /// <returns>对象实体集</returns>
        public IList<CarSeriesInfo> GetCarSeriesInfoBySorted(CarSeriesInfoFields carSeriesInfoFields) 
        {
            string cmdText = "GetCarSeriesInfoBySorted";
            // The enum is sent as its member name through ToString, so the command receives the
            // field name as text rather than its numeric value.
            SqlParameter[] parameters = { new SqlParameter("@orderField", carSeriesInfoFields.ToString()) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<CarSeriesInfo> list = new List<CarSeriesInfo>();
            CarBrandInfoService service = new CarBrandInfoService();
            foreach(DataRow row in table.Rows)
            {
                CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
                carSeriesInfo.CarBrand = service.GetCarBrandInfoById((int)row["CarBrand"]);
				carSeriesInfo.Id = (int)row["id"];                
				carSeriesInfo.SeriesName = (string)row["seriesName"];                
                list.Add(carSeriesInfo);
            }
            return list;
        }
        /// <summary>
        /// 按照编码自定义排序返回指定的车系列表的对象实体集，并且是带有编码自定义排序条件。
        /// </summary>
        /// <param name="carSeriesInfoFields">编码自定义排序条件</param>
        /// <param name="sortOrderEnum"></param>
        /// <returns>对象实体集</returns>
        public IList<CarSeriesInfo> GetCarSeriesInfoBySortedAndOrder(CarSeriesInfoFields carSeriesInfoFields, SortOrderEnum sortOrderEnum) 
        {
            string cmdText = "GetCarSeriesInfoBySortedAndOrder";
            // Both enums are sent as member names, the field to order by as @orderField and the
            // direction as @SortOrderEnum.
            SqlParameter[] parameters = { new SqlParameter("@orderField", carSeriesInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<CarSeriesInfo> list = new List<CarSeriesInfo>();
            CarBrandInfoService service = new CarBrandInfoService();
            foreach(DataRow row in table.Rows)
            {
                CarSeriesInfo carSeriesInfo = new CarSeriesInfo();
                carSeriesInfo.CarBrand = service.GetCarBrandInfoById((int)row["CarBrand"]);
				carSeriesInfo.Id = (int)row["id"];                
				carSeriesInfo.SeriesName = (string)row["seriesName"];                
                list.Add(carSeriesInfo);
            }
            return list;
        }
        
    }
}
