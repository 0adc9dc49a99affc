/*
 * Reads and writes order rows through DBHelper and turns them into Dorlarel_OrderInfo objects
 * whose Province, City and Htrid hold full objects rather than keys. On the way in, those objects
 * are reduced to their Id values. On the way out, each row's "province", "city" and "htrid" keys
 * are resolved through ProvinceInfoService, CityInfoService and Dorlarel_TrainInfoService, and
 * each of those calls is a separate lookup. Inserts take the new key from GetScalar, updates and
 * deletes return ExecuteCommand's integer, and reads give null for a missing single row or an
 * empty list. The class holds no fields, and the helper services are created inside each method.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 表Hyrc_OrderInfo数据访问实现类
	/// </summary>
	public class Dorlarel_OrderInfoService : IDorlarel_OrderInfoService
	{
		#region Add

        /// <summary>
        /// 添加 根据Hyrc_OrderInfo
        /// </summary>
        /// <returns>Dorlarel_OrderInfo</returns>
		public Model.Dorlarel_OrderInfo AddDorlarel_OrderInfo(Model.Dorlarel_OrderInfo dorlarel_OrderInfo)
		{
			string commandText = "AddDorlarel_OrderInfo";
            // Province, City and Htrid are dereferenced for their Id here. If any of them is null,
            // NullReferenceException is thrown before the database is touched.
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@province",dorlarel_OrderInfo.Province.Id),

						  new SqlParameter("@city",dorlarel_OrderInfo.City.Id),

						  new SqlParameter("@linkMen",dorlarel_OrderInfo.LinkMen),

						  new SqlParameter("@linkTel",dorlarel_OrderInfo.LinkTel),

						  new SqlParameter("@htrid",dorlarel_OrderInfo.Htrid.Id)
                                  };
			// The scalar result becomes the new key through ToString and int.Parse, so a value of
			// 42 in any numeric type gives 42. A null result or non-integer text throws, and the
			// object keeps its previous Id.
			object id = DBHelper.GetScalar(commandText, parm);
			// The caller's instance is updated in place and returned, so the argument and the
			// result are the same object.
			dorlarel_OrderInfo.Id = int.Parse(id.ToString());
			return dorlarel_OrderInfo;
		}

        /// <summary>
        /// 添加 根据省ID,市ID,联系人,联系人方式,订单的火车旅程ID
        /// </summary>
        /// <returns>Dorlarel_OrderInfo</returns>
        public Model.Dorlarel_OrderInfo AddDorlarel_OrderInfo(int province,int city,string linkMen,string linkTel,int htrid)
        {
			string commandText = "AddDorlarel_OrderInfo";
            // The keys are sent as given, and nothing here checks that they exist before the
            // insert.
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@province",province),

						  new SqlParameter("@city",city),

						  new SqlParameter("@linkMen",linkMen),

						  new SqlParameter("@linkTel",linkTel),

						  new SqlParameter("@htrid",htrid)
                                  };
			// A new set of helper services is created on every call. None of them is shared with
			// other methods.
			Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			// The three lookups run before the insert, so an exception from any of them stops the
			// method before a row is written. The returned object carries whatever those services
			// return for the keys, not values read back from the new row.
			dorlarel_OrderInfo.Province = _province.GetProvinceInfoById(province);dorlarel_OrderInfo.City = _city.GetCityInfoById(city);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById(htrid);
			dorlarel_OrderInfo.LinkMen = linkMen;dorlarel_OrderInfo.LinkTel = linkTel;
			// The insert runs only after the object has been filled, and then the key is attached.
			object id = DBHelper.GetScalar(commandText, parm);
			dorlarel_OrderInfo.Id = int.Parse(id.ToString());
            return dorlarel_OrderInfo;		
        }

		#endregion

		#region Update

        /// <summary>
        /// 更新 根据订单实体类
        /// </summary>
        /// <returns>int</returns>
        public int UpdateDorlarel_OrderInfo(Model.Dorlarel_OrderInfo dorlarel_OrderInfo)
		{
             string commandText = "UpdateDorlarel_OrderInfo";
            // Like the add overload, this one needs non-null Province, City and Htrid objects.
            // Only their Id values reach the command.
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",dorlarel_OrderInfo.Id),

						  new SqlParameter("@province",dorlarel_OrderInfo.Province.Id),

						  new SqlParameter("@city",dorlarel_OrderInfo.City.Id),

						  new SqlParameter("@linkMen",dorlarel_OrderInfo.LinkMen),

						  new SqlParameter("@linkTel",dorlarel_OrderInfo.LinkTel),

						  new SqlParameter("@htrid",dorlarel_OrderInfo.Htrid.Id)
                                  };
			// ExecuteCommand's integer is returned without change.
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}

        /// <summary>
        /// 更新 根据订单ID,省市ID,联系人,联系人方式,线路的火车程ID
        /// </summary>
        /// <returns>int</returns>
        public int UpdateDorlarel_OrderInfo(int id,int province,int city,string linkMen,string linkTel,int htrid)
        {
			string commandText = "UpdateDorlarel_OrderInfo";
            // The same command and parameter names as the object overload, so both overloads stay
            // interchangeable.
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id),

						  new SqlParameter("@province",province),

						  new SqlParameter("@city",city),

						  new SqlParameter("@linkMen",linkMen),

						  new SqlParameter("@linkTel",linkTel),

						  new SqlParameter("@htrid",htrid)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
            return result;
        }


#endregion

		#region Delete
        /// <summary>
        /// 删除 根据订单ID
        /// </summary>
        /// <returns>int</returns>
		public int DeleteDorlarel_OrderInfoById(int id)
		{
			string commandText = "DeleteDorlarel_OrderInfoById";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}


        /// <summary>
        /// 删除 根据省ID
        /// </summary>
        /// <returns>int</returns>
		public int DeleteDorlarel_OrderInfoByProvinceInfo(int province)
		{
			// Removes every order whose province key matches, not just one row. The integer from
			// ExecuteCommand is passed back.
			string commandText = "DeleteDorlarel_OrderInfoByProvinceInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@province",province)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}


        /// <summary>
        /// 删除 根据市ID
        /// </summary>
        /// <returns>int</returns>
		public int DeleteDorlarel_OrderInfoByCityInfo(int city)
		{
			// As with the province delete, all orders with this city key are affected.
			string commandText = "DeleteDorlarel_OrderInfoByCityInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@city",city)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}


        /// <summary>
        /// 删除 根据火车程ID
        /// </summary>
        /// <returns>int</returns>
		public int DeleteDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid)
		{
			// Affects all orders that point at the given train key.
			string commandText = "DeleteDorlarel_OrderInfoByDorlarel_TrainInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@htrid",htrid)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}

		#endregion

        #region GetModel
        /// <summary>
        /// 获得一个Hyrc_OrderInfo实体
        /// </summary>
		public Model.Dorlarel_OrderInfo GetDorlarel_OrderInfoById(int id)
		{
			string commandText = "GetDorlarel_OrderInfoById";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id)
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			// A missing row returns null before any helper service is built, so a miss costs only
			// this one query.
			if (dt.Rows.Count == 0)
			    return null;
			Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
			// Only the first row is used, and its three keys are resolved with one lookup each.
			System.Data.DataRow row = dt.Rows[0];ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			// Direct casts need int columns. A DBNull key throws InvalidCastException before the
			// scalar fields below are filled.
			dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
			dorlarel_OrderInfo.Id = (int)row["id"];
			// LinkMen and LinkTel must be non-null strings in the row. A DBNull value throws
			// InvalidCastException.
			dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
			dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
			return dorlarel_OrderInfo;
		}

        #endregion


		#region GetModelList

        /// <summary>
        /// 获得 根据省ID的Hyrc_OrderInfo实体集合
        /// </summary>
        public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByProvinceInfo(int province)
        {
			string commandText = "GetDorlarel_OrderInfoByProvinceInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@province",province)
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			// The helper services are created once, before the loop, and reused for every row.
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				// Each row costs three extra lookups, so 20 matching rows mean one list query plus
				// 60 lookups. If any lookup throws, the whole call fails and no partial list is
				// returned.
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
			dorlarel_OrderInfo.Id = (int)row["id"];
			dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
			dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			// No matches give an empty list, never null.
			return listhyrc_OrderInfo;
        }


        /// <summary>
        /// 获得 根据市ID的Hyrc_OrderInfo实体集合
        /// </summary>
        public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByCityInfo(int city)
        {
			string commandText = "GetDorlarel_OrderInfoByCityInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@city",city)
                                  };
			// Filters on the city key, and rows are resolved the same way as in the province
			// query.
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
			dorlarel_OrderInfo.Id = (int)row["id"];
			dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
			dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			return listhyrc_OrderInfo;
        }


        /// <summary>
        /// 获得 根据火车程ID的Hyrc_OrderInfo实体集合
        /// </summary>
        public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid)
        {
			string commandText = "GetDorlarel_OrderInfoByDorlarel_TrainInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@htrid",htrid)
                                  };
			// Filters on the train key, and each row still gets its own train lookup even though
			// every row shares the same key.
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
			dorlarel_OrderInfo.Id = (int)row["id"];
			dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
			dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			return listhyrc_OrderInfo;
        }


		/// <summary>
        /// 获得Hyrc_OrderInfo实体列表
        /// </summary>
		/// <returns></returns>
		public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfos()
		{
			string commandText = "GetDorlarel_OrderInfos";
        	// An empty parameter array runs the command with no arguments. Every row in the table
        	// is loaded and fully resolved, so the cost grows with three lookups per row.
        	SqlParameter[] parm = new SqlParameter[] {};
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();
			ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
				dorlarel_OrderInfo.Id = (int)row["id"];
				dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
				dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			return listhyrc_OrderInfo;
		}


        /// <summary>
        /// 获得一个Hyrc_OrderInfo实体列（带分页）
        /// </summary>
		public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string commandText = "GetDorlarel_OrderInfoByPages";
			// An Int32 output parameter left without a value, so the command can report the total
			// number of orders next to the page it returns.
			SqlParameter countpm = new SqlParameter();
			countpm.DbType = System.Data.DbType.Int32;
			countpm.ParameterName = "@count";
			countpm.Direction = System.Data.ParameterDirection.Output;
			// countpm must stay third, because the count is read back as parm[2].
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@pageIndex", pageIndex),
						  new SqlParameter("@pageSize", pageSize),
						  countpm
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();
			ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
				dorlarel_OrderInfo.Id = (int)row["id"];
				dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
				dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			// Read after GetTable, because output values are filled once the command has executed.
			// A null Value throws here, after all the row lookups have already run.
			count = int.Parse(parm[2].Value.ToString());
			return listhyrc_OrderInfo;
		}


        /// <summary>
        /// 获得排序的Hyrc_OrderInfo实体列
        /// </summary>
		public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySorted(Model.Dorlarel_OrderInfoFields dorlarel_OrderInfoFields)
		{
			// The procedure receives the enum member's name as a string, so renaming a member of
			// Dorlarel_OrderInfoFields changes the value sent and must match what the procedure
			// accepts.
			string commandText = "GetDorlarel_OrderInfoBySorted";
			// Only the field is sent, so the direction is whatever the command uses by default.
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@orderField", dorlarel_OrderInfoFields.ToString()),
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();
			ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
				dorlarel_OrderInfo.Id = (int)row["id"];
				dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
				dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			return listhyrc_OrderInfo;
		}


        /// <summary>
        /// 获得排序的Hyrc_OrderInfo实体列（可指定升降序）
        /// </summary>
		public IList<Model.Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySortedAndOrder(Model.Dorlarel_OrderInfoFields dorlarel_OrderInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string commandText = "GetDorlarel_OrderInfoBySortedAndOrder";
			// SortOrderEnum is also sent by member name, so its names must be what the command
			// accepts for the direction.
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@orderField", dorlarel_OrderInfoFields.ToString()),
						  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_OrderInfo> listhyrc_OrderInfo = new List<Model.Dorlarel_OrderInfo>();
			ProvinceInfoService _province = new ProvinceInfoService();CityInfoService _city = new CityInfoService();Dorlarel_TrainInfoService _htrid = new Dorlarel_TrainInfoService();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_OrderInfo dorlarel_OrderInfo = new Model.Dorlarel_OrderInfo();
				// The same three-lookups-per-row resolution as the other lists. The sort applies
				// to the rows the command returns, and the lookups do not reorder them.
				dorlarel_OrderInfo.Province = _province.GetProvinceInfoById((int)row["province"]);dorlarel_OrderInfo.City = _city.GetCityInfoById((int)row["city"]);dorlarel_OrderInfo.Htrid = _htrid.GetDorlarel_TrainInfoById((int)row["htrid"]);
				dorlarel_OrderInfo.Id = (int)row["id"];
				dorlarel_OrderInfo.LinkMen = (string)row["linkMen"];
				dorlarel_OrderInfo.LinkTel = (string)row["linkTel"];
				listhyrc_OrderInfo.Add(dorlarel_OrderInfo);
			}
			// Keeps the order in which the command returned the rows.
			return listhyrc_OrderInfo;
		}
 
		#endregion

}
}
