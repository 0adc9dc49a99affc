/*
 * Reads and writes Selrolio_NeedCarInfo records in SQL Server. Each method hands DBHelper the name
 * of a database procedure, never SQL text, along with an array of SqlParameters. Writes reduce the
 * related brand, series, selrolio user and transact objects to their ids. Reads turn each returned
 * row back into a model object and reload those four related objects by id through the sibling
 * services, one call each per row. The class keeps no state between calls, and every method
 * creates its own helper services.
 */
using System;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
	/// <summary>
	/// Implements ISelrolio_NeedCarInfoService with no fields, so any instance can be created and
	/// used per call without setup or shared state.
	/// </summary>
	public class Selrolio_NeedCarInfoService : ISelrolio_NeedCarInfoService
	{
		/// <summary>
		/// Requires CarBrand, CarSeries, Selrolio and Transact to be non-null, because only their
		/// Id values are sent. A null one throws NullReferenceException before anything reaches the
		/// database. The same instance that was passed in is returned, with its Id filled in.
		/// </summary>
		public Model.Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo)
		{
			string sql = "AddSelrolio_NeedCarInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
                    new SqlParameter("@carBrand", selrolio_NeedCarInfo.CarBrand.Id),
                    new SqlParameter("@carSeries", selrolio_NeedCarInfo.CarSeries.Id),
                    new SqlParameter("@carType", selrolio_NeedCarInfo.CarType),
                    new SqlParameter("@selrolio", selrolio_NeedCarInfo.Selrolio.Id),
                    new SqlParameter("@remark", selrolio_NeedCarInfo.Remark),
                    new SqlParameter("@transact", selrolio_NeedCarInfo.Transact.Id)
			};
			// The scalar is expected to be the new row id. Going through ToString and int.Parse
			// accepts any numeric type: a decimal 42 becomes "42" and parses, where an (int)
			// unboxing cast would throw. A null result throws NullReferenceException, and
			// non-numeric text throws FormatException.
			object result = DBHelper.GetScalar(sql, parms);
			selrolio_NeedCarInfo.Id = int.Parse(result.ToString());
			return selrolio_NeedCarInfo;
		}

		/// <summary>
		/// Overload for callers that hold only raw ids. It builds the returned model itself by
		/// loading each related object, then runs the same insert procedure as the overload above.
		/// </summary>
		public Model.Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(int carBrand, int carSeries, string carType, int selrolio, string remark, int transact)
		{
			string sql = "AddSelrolio_NeedCarInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@carBrand",carBrand),
					new SqlParameter("@carSeries",carSeries),
					new SqlParameter("@carType",carType),
					new SqlParameter("@selrolio",selrolio),
					new SqlParameter("@remark",remark),
					new SqlParameter("@transact",transact)
				};
            // The four lookups run before the insert. If one of them throws, no row is written.
            // The parameters sent to the database are the raw ids given by the caller, not the Ids
            // of whatever the lookups return.
            Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
            CarBrandInfoService carBrandService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService();
            TransactInfoService transactService = new TransactInfoService();

            selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById(carBrand);
            selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById(carSeries);
            selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById(selrolio);
            selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById(transact);
            selrolio_NeedCarInfo.CarType = carType;
            selrolio_NeedCarInfo.Remark = remark;
            
            // The Id is set only after the insert succeeds. The caller therefore gets a model
            // whose related objects came from the lookups and whose Id came from the database.
            object result = DBHelper.GetScalar(sql, parms);
			selrolio_NeedCarInfo.Id = int.Parse(result.ToString());
            return selrolio_NeedCarInfo;
		}

		/// <summary>
		/// Sends every field, including Id, so the procedure can match the existing row. As with
		/// the insert, the four related objects must be non-null. The object is not re-read
		/// afterwards, and any change made by the database is not reflected in it.
		/// </summary>
		public int UpdateSelrolio_NeedCarInfo(Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo)
		{
			string sql = "UpdateSelrolio_NeedCarInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
                    new SqlParameter("@id", selrolio_NeedCarInfo.Id),
                    new SqlParameter("@carBrand", selrolio_NeedCarInfo.CarBrand.Id),
                    new SqlParameter("@carSeries", selrolio_NeedCarInfo.CarSeries.Id),
                    new SqlParameter("@carType", selrolio_NeedCarInfo.CarType),
                    new SqlParameter("@selrolio", selrolio_NeedCarInfo.Selrolio.Id),
                    new SqlParameter("@remark", selrolio_NeedCarInfo.Remark),
                    new SqlParameter("@transact", selrolio_NeedCarInfo.Transact.Id)
			};
			// The count reported by DBHelper.ExecuteCommand is passed straight back to the caller
			// without any check.
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		/// <summary>
		/// Raw-id overload of the update. No model is built and no related objects are loaded; only
		/// the count from ExecuteCommand is returned.
		/// </summary>
		public int UpdateSelrolio_NeedCarInfo(int id, int carBrand, int carSeries, string carType, int selrolio, string remark, int transact)
		{
			string sql = "UpdateSelrolio_NeedCarInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@id",id),
					new SqlParameter("@carBrand",carBrand),
					new SqlParameter("@carSeries",carSeries),
					new SqlParameter("@carType",carType),
					new SqlParameter("@selrolio",selrolio),
					new SqlParameter("@remark",remark),
					new SqlParameter("@transact",transact)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		/// <summary>
		/// Deletes by primary key and returns ExecuteCommand's count unchanged.
		/// </summary>
		public int DeleteSelrolio_NeedCarInfoById(int id)
		{
			string sql = "DeleteSelrolio_NeedCarInfoById";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@id",id)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		/// <summary>
		/// Deletes every row the procedure matches on the brand id, unlike the id-based delete,
		/// which targets one record. The count may be zero or more.
		/// </summary>
		public int DeleteSelrolio_NeedCarInfoByCarBrandInfo(int carBrand)
		{
			string sql = "DeleteSelrolio_NeedCarInfoByCarBrandInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@carBrand",carBrand)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		/// <summary>
		/// Bulk delete keyed on the car series id; it follows the same pattern as the brand delete
		/// above.
		/// </summary>
		public int DeleteSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries)
		{
			string sql = "DeleteSelrolio_NeedCarInfoByCarSeriesInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@carSeries",carSeries)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		public int DeleteSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio)
		{
			string sql = "DeleteSelrolio_NeedCarInfoBySelrolioUserInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@selrolio",selrolio)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		public int DeleteSelrolio_NeedCarInfoByTransactInfo(int transact)
		{
			string sql = "DeleteSelrolio_NeedCarInfoByTransactInfo";
				SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@transact",transact)
				};
			int result = DBHelper.ExecuteCommand(sql, parms);
			return result;
		}

		/// <summary>
		/// Returns null when the procedure yields no rows. Otherwise it builds one model from the
		/// first row.
		/// </summary>
		public Model.Selrolio_NeedCarInfo GetSelrolio_NeedCarInfoById(int id)
		{
			string sql = "GetSelrolio_NeedCarInfoById";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@id",id)
			};
			DataTable dt = DBHelper.GetTable(sql, parms);			
			// This row-count check is the only path that yields null. Every other outcome either
			// returns a populated object or throws.
			if(dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
				CarBrandInfoService carBrandService = new CarBrandInfoService(); 
				CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
				SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
				TransactInfoService transactService = new TransactInfoService(); 
				// Only row 0 is read. If the procedure returns more than one row for the id, the
				// extra rows are silently ignored.
				DataRow dr = dt.Rows[0];
                // The (int) and (string) casts unbox directly, so the columns must hold int and
                // string values. A DBNull in any of them throws InvalidCastException rather than
                // leaving the property empty. This applies to remark and carType as well.
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				return selrolio_NeedCarInfo;
			}
		}

        /// <summary>
        /// Returns an empty list, never null, when no rows match. Each row costs four further
        /// service calls to rebuild its related objects.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarBrandInfo(int carBrand)
		{
			string sql = "GetSelrolio_NeedCarInfoByCarBrandInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@carBrand", carBrand)
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			// The four helper services are created once, outside the loop, and reused for every
			// row instead of being rebuilt per row.
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			// Rows are mapped in the order the procedure returns them; no sorting or deduplication
			// happens here.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        /// <summary>
        /// Same row-to-model mapping as the brand query, filtered by car series id.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries)
		{
			string sql = "GetSelrolio_NeedCarInfoByCarSeriesInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@carSeries", carSeries)
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        /// <summary>
        /// Same mapping, filtered by the selrolio user id.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio)
		{
			string sql = "GetSelrolio_NeedCarInfoBySelrolioUserInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@selrolio", selrolio)
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        /// <summary>
        /// Same mapping, filtered by the transact id.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByTransactInfo(int transact)
		{
			string sql = "GetSelrolio_NeedCarInfoByTransactInfo";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@transact", transact)
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        /// <summary>
        /// Loads every record the procedure returns, with four related lookups per row, so its cost
        /// grows with the table size.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfos()
		{
			string sql = "GetSelrolio_NeedCarInfos";
			// The empty array is still passed because DBHelper.GetTable takes a parameter array;
			// the procedure expects no inputs.
			SqlParameter[] parms = new SqlParameter[]
			{
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        /// <summary>
        /// Returns one page of records and, through count, the total reported by the procedure. The
        /// meaning of pageIndex (for example, whether the first page is 0 or 1) is left to the
        /// procedure.
        /// </summary>
        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetSelrolio_NeedCarInfoByPages";
            // The output parameter is built by hand so that its type and Direction can be set. Its
            // Value is only filled in after the command has run, which is why it is read after
            // GetTable.
            SqlParameter parmCount = new SqlParameter();
            parmCount.DbType = System.Data.DbType.Int32;
            parmCount.ParameterName = "@count";
            parmCount.Direction = ParameterDirection.Output;
			// parmCount must stay at index 2 of this array, because the total is read back later
			// through parms[2].
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					parmCount
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			// Reordering the parameter array above would make this read the wrong parameter. If
			// the output comes back as DBNull, its ToString is not numeric and int.Parse throws
			// FormatException.
			count = int.Parse(parms[2].Value.ToString());
			return list;
		}

        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySorted(Model.Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields)
		{
			string sql = "GetSelrolio_NeedCarInfoBySorted";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@orderField",selrolio_NeedCarInfoFields.ToString())
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

        public IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySortedAndOrder(Model.Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sql = "GetSelrolio_NeedCarInfoBySortedAndOrder";
			SqlParameter[] parms = new SqlParameter[]
			{
					new SqlParameter("@orderField",selrolio_NeedCarInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable dt = DBHelper.GetTable(sql, parms);
			List<Model.Selrolio_NeedCarInfo> list = new List<Model.Selrolio_NeedCarInfo>();
			CarBrandInfoService carBrandService = new CarBrandInfoService(); 
			CarSeriesInfoService carSeriesService = new CarSeriesInfoService(); 
			SelrolioUserInfoService selrolioUserService = new SelrolioUserInfoService(); 
			TransactInfoService transactService = new TransactInfoService(); 
			// The loop mapping rows is identical to the other list queries, so any column rename
			// must be repeated in every one of these methods.
			foreach (DataRow dr in dt.Rows)
			{
				Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo = new Selrolio_NeedCarInfo();
                selrolio_NeedCarInfo.CarBrand = carBrandService.GetCarBrandInfoById((int)dr["carBrand"]);
                selrolio_NeedCarInfo.CarSeries = carSeriesService.GetCarSeriesInfoById((int)dr["carSeries"]);
                selrolio_NeedCarInfo.Selrolio = selrolioUserService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedCarInfo.Transact = transactService.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedCarInfo.Id = (int)dr["id"];
                selrolio_NeedCarInfo.CarType = (string)dr["carType"];
                selrolio_NeedCarInfo.Remark = (string)dr["remark"];
				
				list.Add(selrolio_NeedCarInfo);
			}
			return list;
		}

	}
}
