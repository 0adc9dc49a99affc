/*
 * Reads and writes sell-carport records, with every operation running a named stored procedure
 * through DBHelper and passing values as SqlParameters. The two add methods return the entity with
 * the id taken from the scalar the procedure yields. Updates and deletes pass back
 * DBHelper.ExecuteCommand's integer unchanged. Reads turn each DataRow into an entity, and
 * ProvinceInfoService and CityInfoService turn the stored province and city ids into objects, with
 * one lookup of each per row. No state is shared between calls, since each method builds its own
 * parameters and lookup services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using IDAL;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Midalio_SellCarportInfoService
	/// </summary>
	public class Midalio_SellCarportInfoService : IMidalio_SellCarportInfoService
	{
   		/// <summary>
		/// 增加一条数据,并返回实体
		/// </summary>
		public Midalio_SellCarportInfo AddMidalio_SellCarportInfo(Midalio_SellCarportInfo midalio_SellCarportInfo)
		{
			// The procedure name and the parameter names must match the database side exactly,
			// because each is sent as plain text.
			string storedProcName = "AddMidalio_SellCarportInfo";
			// Only the ids of Province and City are sent, so both must be non-null here or reading
			// .Id throws NullReferenceException before the database is reached.
			SqlParameter[] parameters = {
					new SqlParameter("@address", midalio_SellCarportInfo.Address) ,            
					new SqlParameter("@linkMen", midalio_SellCarportInfo.LinkMen) ,            
					new SqlParameter("@linkTel", midalio_SellCarportInfo.LinkTel) ,            
					new SqlParameter("@replyTime", midalio_SellCarportInfo.ReplyTime) ,            
					new SqlParameter("@sellTime", midalio_SellCarportInfo.SellTime) ,            
					new SqlParameter("@hirePrice", midalio_SellCarportInfo.HirePrice) ,            
					new SqlParameter("@sellPrice", midalio_SellCarportInfo.SellPrice) ,            
					new SqlParameter("@province", midalio_SellCarportInfo.Province.Id) ,            
					new SqlParameter("@city", midalio_SellCarportInfo.City.Id)             
			};

			// The new id is read as text and parsed: a scalar of 42 or "42" gives Id 42. A null
			// result throws on ToString, and a DBNull gives "", which int.Parse rejects.
			object obj = DBHelper.GetScalar(storedProcName, parameters);
            // The id is written into the same instance the caller passed in, so the caller's
            // object changes and is also the return value.
            midalio_SellCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_SellCarportInfo;
		}
        
        /// <summary>
		/// 增加一条数据,并返回实体
		/// </summary>
		public Midalio_SellCarportInfo AddMidalio_SellCarportInfo(string address,string linkMen,string linkTel,string replyTime,string sellTime,string hirePrice,string sellPrice,int province,int city)
		{
			// Takes raw values instead of an entity, so the province and city arrive as ids and
			// the entity returned has to be assembled here.
			string storedProcName = "AddMidalio_SellCarportInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@address", address) ,            
					new SqlParameter("@linkMen", linkMen) ,            
					new SqlParameter("@linkTel", linkTel) ,            
					new SqlParameter("@replyTime", replyTime) ,            
					new SqlParameter("@sellTime", sellTime) ,            
					new SqlParameter("@hirePrice", hirePrice) ,            
					new SqlParameter("@sellPrice", sellPrice) ,            
					new SqlParameter("@province", province) ,            
					new SqlParameter("@city", city)
			};

            // The entity is filled before the insert runs. That costs two extra reads, for
            // province and city, even if the insert later fails. The property gets whatever the
            // lookup returns for that id, while the insert itself uses the raw id.
            Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById(city);
            midalio_SellCarportInfo.Address = address;
            midalio_SellCarportInfo.LinkMen = linkMen;
            midalio_SellCarportInfo.LinkTel = linkTel;
            midalio_SellCarportInfo.ReplyTime = replyTime;
            midalio_SellCarportInfo.SellTime = sellTime;
            midalio_SellCarportInfo.HirePrice = hirePrice;
            midalio_SellCarportInfo.SellPrice = sellPrice;
            // Same id rule as the entity overload: the scalar must print as a whole number or
            // int.Parse throws, and here the object was built inside this method.
            object obj = DBHelper.GetScalar(storedProcName, parameters);
            midalio_SellCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_SellCarportInfo;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateMidalio_SellCarportInfo(Midalio_SellCarportInfo midalio_SellCarportInfo)
		{
			// @id picks the row to change and every other column is overwritten from the entity.
			// Province and City must be non-null because their ids are read.
			string storedProcName = "UpdateMidalio_SellCarportInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", midalio_SellCarportInfo.Id) ,            
					new SqlParameter("@address", midalio_SellCarportInfo.Address) ,            
					new SqlParameter("@linkMen", midalio_SellCarportInfo.LinkMen) ,            
					new SqlParameter("@linkTel", midalio_SellCarportInfo.LinkTel) ,            
					new SqlParameter("@replyTime", midalio_SellCarportInfo.ReplyTime) ,            
					new SqlParameter("@sellTime", midalio_SellCarportInfo.SellTime) ,            
					new SqlParameter("@hirePrice", midalio_SellCarportInfo.HirePrice) ,            
					new SqlParameter("@sellPrice", midalio_SellCarportInfo.SellPrice) ,            
					new SqlParameter("@province", midalio_SellCarportInfo.Province.Id) ,            
					new SqlParameter("@city", midalio_SellCarportInfo.City.Id)             
			};

			// The integer from DBHelper.ExecuteCommand is handed back as is, so any meaning it
			// carries is set there and by the procedure.
			int Result = DBHelper.ExecuteCommand(storedProcName, parameters);
			return Result;
		}
        
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateMidalio_SellCarportInfo(int id,string address,string linkMen,string linkTel,string replyTime,string sellTime,string hirePrice,string sellPrice,int province,int city)
		{
			// Unlike the raw-value add overload, no province or city lookups run here; the ids go
			// straight to the procedure and nothing is built or returned but the integer.
			string storedProcName = "UpdateMidalio_SellCarportInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id) ,            
					new SqlParameter("@address", address) ,            
					new SqlParameter("@linkMen", linkMen) ,            
					new SqlParameter("@linkTel", linkTel) ,            
					new SqlParameter("@replyTime", replyTime) ,            
					new SqlParameter("@sellTime", sellTime) ,            
					new SqlParameter("@hirePrice", hirePrice) ,            
					new SqlParameter("@sellPrice", sellPrice) ,            
					new SqlParameter("@province", province) ,            
					new SqlParameter("@city", city)             
			};

			int Result = DBHelper.ExecuteCommand(storedProcName, parameters);
			return Result;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteMidalio_SellCarportInfoById(int id)
		{
			// Removes the record whose id matches; the call does not check beforehand that such a
			// row exists.
			string storedProcName = "DeleteMidalio_SellCarportInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};

			int Result = DBHelper.ExecuteCommand(storedProcName, parameters);
			return Result;
		}
        
        /// <summary>
		/// 筛选删除一条或多条数据
		/// </summary>
		public int DeleteMidalio_SellCarportInfoByProvinceInfo(int province)
		{
			// Filters on the province id, so every record sharing it can be removed in one call.
			string storedProcName = "DeleteMidalio_SellCarportInfoByProvinceInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@province", province)			};

			int Result = DBHelper.ExecuteCommand(storedProcName, parameters);
			return Result;
		}
        
        /// <summary>
		/// 筛选删除一条或多条数据
		/// </summary>
		public int DeleteMidalio_SellCarportInfoByCityInfo(int city)
		{
			// Filters on the city id, so one call may remove several records.
			string storedProcName = "DeleteMidalio_SellCarportInfoByCityInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@city", city)			};

			int Result = DBHelper.ExecuteCommand(storedProcName, parameters);
			return Result;
		}
        
        /// <summary>
		/// 得到一个实体对象
		/// </summary>
		public Midalio_SellCarportInfo GetMidalio_SellCarportInfoById(int id)
		{
			// Builds the single entity for one id, using the same row-to-object mapping as the
			// list methods below.
			string storedProcName = "GetMidalio_SellCarportInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			// An empty result gives null rather than an exception, so callers must check for null
			// before using the entity.
			if (table.Rows.Count == 0)
			{
				return null;
			}
			else
			{
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                // Only the first row is read, and any further rows the procedure returns are
                // ignored.
                DataRow dr = table.Rows[0];
                // The direct casts require non-null columns of the exact types: a DBNull in
                // province, city or id throws InvalidCastException on the (int) cast, and a null
                // text column throws on the (string) cast.
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				// A column name missing from the result set makes the DataRow indexer throw
				// ArgumentException, so the procedure's column names must match these strings.
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];
				return midalio_SellCarportInfo;
			}
		}
		/// <summary>
		/// 根据外键得到列表-省
		/// </summary>
		public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByProvinceInfo(int province)
		{
			// Lists the records filed under one province id, using the same mapping as the
			// single-record read.
			string storedProcName = "GetMidalio_SellCarportInfoByProvinceInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@province", province)			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // With no matching rows the loop never runs and an empty list is returned, never null.
            IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            // The two services are created once per call and reused, but each row still triggers
            // its own two lookups: 50 rows means 100 lookups.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			foreach(DataRow dr in table.Rows) {
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];

				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
			return midalio_SellCarportInfoList;
		}
		/// <summary>
		/// 根据外键得到列表-市
		/// </summary>
		public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByCityInfo(int city)
		{
			// Same shape as the province list, but filtered by city id.
			string storedProcName = "GetMidalio_SellCarportInfoByCityInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@city", city)			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // An empty result gives an empty list, not null.
            IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			foreach(DataRow dr in table.Rows) {
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];

				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
			return midalio_SellCarportInfoList;
		}
        
        /// <summary>
		/// 得到一个对象实体的列表,查询全部，慎用
		/// </summary>
		public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfos()
		{
			// An empty parameter array is passed, so the procedure gets no filter and the whole
			// table is read and mapped.
			string storedProcName = "GetMidalio_SellCarportInfos";
			SqlParameter[] parameters = {			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			// Each row costs two lookups, so the cost grows with the full row count of the table.
			foreach (DataRow dr in table.Rows)
			{
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];

				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
			return midalio_SellCarportInfoList;
		}
        
        /// <summary>
		/// 得到一个对象实体的列表，用于绑定数据列表
		/// </summary>
		public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string storedProcName = "GetMidalio_SellCarportInfoByPages";
            // The count parameter is built on its own because it must be marked as output and read
            // after the procedure has run.
            SqlParameter countpara = new SqlParameter();
            countpara.DbType = DbType.Int32;
            countpara.ParameterName = "@count";
            countpara.Direction = ParameterDirection.Output;
 
			// Keep countpara third: its value is read back later by position as parameters[2], so
			// reordering this array would read the wrong parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex) ,            
					new SqlParameter("@pageSize", pageSize) , 
                    countpara
			};

			// The rows come back from the same call that fills the output count, so the count is
			// only valid once this line has run.
			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			// Each row on the page is mapped the same way as in the other list methods, with two
			// lookups per row.
			foreach (DataRow dr in table.Rows)
			{
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];
				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
            // The output value is parsed from text. If the procedure leaves it unset, a null
            // throws on ToString and a DBNull gives "", which int.Parse rejects.
            count = int.Parse(parameters[2].Value.ToString());
			return midalio_SellCarportInfoList;
		}

		/// <summary>
		/// 得到一个对象实体的列表，用于绑定数据列表
		/// </summary>
		public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySorted(Midalio_SellCarportInfoFields midalio_SellCarportInfoFields)
		{
			// The enum is sent by name through ToString, so the procedure receives a member name
			// as text. A value outside the defined members would be sent as its number instead.
			string storedProcName = "GetMidalio_SellCarportInfoBySorted";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", midalio_SellCarportInfoFields.ToString()) 			};

			// The ordering is applied by the procedure; this method only maps the rows in the
			// order they arrive.
			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			// List order is preserved because rows are added in the order the DataTable holds
			// them.
			foreach (DataRow dr in table.Rows)
			{
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];
 				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
			return midalio_SellCarportInfoList;
		}

        /// <summary>
		/// 得到一个对象实体的列表，用于绑定数据列表
		/// </summary>
        public IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySortedAndOrder(Midalio_SellCarportInfoFields midalio_SellCarportInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Both the field and the direction are sent as enum member names, and the direction
			// travels in a parameter named @SortOrderEnum, which must match the procedure's
			// parameter name.
			string storedProcName = "GetMidalio_SellCarportInfoBySortedAndOrder";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", midalio_SellCarportInfoFields.ToString()) 			,
                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) 
			};

			// As with the single-field sort, the order of the rows comes entirely from the
			// procedure.
			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			IList<Midalio_SellCarportInfo> midalio_SellCarportInfoList = new List<Midalio_SellCarportInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			// Rows are mapped with the same casts and lookups as elsewhere, so the same rules on
			// null columns and column names apply.
			foreach (DataRow dr in table.Rows)
			{
                Midalio_SellCarportInfo midalio_SellCarportInfo = new Midalio_SellCarportInfo();
                midalio_SellCarportInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                midalio_SellCarportInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_SellCarportInfo.Id = (int)dr["id"];
                midalio_SellCarportInfo.Address = (string)dr["address"];
                midalio_SellCarportInfo.LinkMen = (string)dr["linkMen"];
                midalio_SellCarportInfo.LinkTel = (string)dr["linkTel"];
                midalio_SellCarportInfo.ReplyTime = (string)dr["replyTime"];
                midalio_SellCarportInfo.SellTime = (string)dr["sellTime"];
                midalio_SellCarportInfo.HirePrice = (string)dr["hirePrice"];
                midalio_SellCarportInfo.SellPrice = (string)dr["sellPrice"];
 				midalio_SellCarportInfoList.Add(midalio_SellCarportInfo);
			}
			return midalio_SellCarportInfoList;
		}
	}
}
