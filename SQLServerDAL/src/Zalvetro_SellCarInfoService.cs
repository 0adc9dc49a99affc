/*
 * Stores and loads sale offers through DBHelper, with one named command per method. Writes send
 * the car and zalvetro keys as plain integers. Reads take those keys from each DataRow and call
 * Zalvetro_NewCarInfoService and ZalvetroUserInfoService to fill Car and Zalvetro with whole
 * objects. Each list read creates one instance of each of those services and reuses it for every
 * row, so a result of n rows costs 2n more lookups after the main query. Deletes can target a
 * single id or either foreign key, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access for sale offers. Each row holds the car and zalvetro foreign keys, which are turned
	/// back into full objects through the related services.
	/// </summary>
	public class Zalvetro_SellCarInfoService : IZalvetro_SellCarInfoService
	{
		/// <summary>
		/// 新增一条Cscc_SellCarInfo数据
		/// </summary>
		/// <param name="zalvetro_SellCarInfo">表的实体</param>
		/// <returns>Zalvetro_SellCarInfo类实例</returns>
		public Model.Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo)
		{
			string sqlString = @"AddZalvetro_SellCarInfo";
			// Car and Zalvetro must not be null, because their Id is read here. A missing one
			// throws NullReferenceException before the database is reached.
			SqlParameter[] parameters = {
					new SqlParameter("@car",zalvetro_SellCarInfo.Car.Id),
					new SqlParameter("@zalvetro",zalvetro_SellCarInfo.Zalvetro.Id),
					new SqlParameter("@yourPrice",zalvetro_SellCarInfo.YourPrice),
					new SqlParameter("@remark",zalvetro_SellCarInfo.Remark)
										};

			object rt = DBHelper.GetScalar(sqlString, parameters);
			// Only Id changes. Car and Zalvetro keep the objects the caller passed, and they are
			// not reloaded.
			zalvetro_SellCarInfo.Id = int.Parse(rt.ToString());

			return zalvetro_SellCarInfo;
		}


		/// <summary>
		/// 新增一条Cscc_SellCarInfo数据
		/// </summary>
		/// <returns>Zalvetro_SellCarInfo类实例</returns>
		public Model.Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(int car, int zalvetro, decimal yourPrice, string remark)
		{
			string sqlString = @"AddZalvetro_SellCarInfo";
			// This overload takes raw keys, so the caller needs no related objects beforehand.
			SqlParameter[] parameters = {
					new SqlParameter("@car",car),
					new SqlParameter("@zalvetro",zalvetro),
					new SqlParameter("@yourPrice",yourPrice),
					new SqlParameter("@remark",remark)
										};

			Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
			// Both lookups run before the insert. An id with no row yields a null Car or Zalvetro,
			// because the shown Get methods for this table return null for a missing key. The
			// insert itself is still attempted.
			zalvetro_SellCarInfo.Car = new Zalvetro_NewCarInfoService().GetZalvetro_NewCarInfoById(car);
			zalvetro_SellCarInfo.Zalvetro = new ZalvetroUserInfoService().GetZalvetroUserInfoById(zalvetro);
			zalvetro_SellCarInfo.YourPrice = yourPrice;
			zalvetro_SellCarInfo.Remark = remark;

			// The insert runs only after both lookups have finished, so if either lookup throws,
			// nothing is inserted.
			object rt = DBHelper.GetScalar(sqlString, parameters);
			// The scalar is parsed the same way as in the entity overload: null or non-integer
			// text throws, and no object is returned.
			zalvetro_SellCarInfo.Id = int.Parse(rt.ToString());

			return zalvetro_SellCarInfo;
		}

		
		/// <summary>
		/// 修改Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="zalvetro_SellCarInfo">表的实体</param>
		/// <returns>操作记录数</returns>
		public int UpdateZalvetro_SellCarInfo(Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo)
		{
			string sqlString = @"UpdateZalvetro_SellCarInfo";
			// Unlike the key-based overload below, this one needs Car and Zalvetro loaded, but it
			// sends only their Id; the other fields of those objects are ignored.
			SqlParameter[] parameters = {
					new SqlParameter("@id",zalvetro_SellCarInfo.Id),
					new SqlParameter("@car",zalvetro_SellCarInfo.Car.Id),
					new SqlParameter("@zalvetro",zalvetro_SellCarInfo.Zalvetro.Id),
					new SqlParameter("@yourPrice",zalvetro_SellCarInfo.YourPrice),
					new SqlParameter("@remark",zalvetro_SellCarInfo.Remark)
										};

			// The reported count is returned as is; a result of 0 raises no exception.
			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 修改Cscc_SellCarInfo记录
		/// </summary>
		/// <returns>操作记录数</returns>
		public int UpdateZalvetro_SellCarInfo(int id, int car, int zalvetro, decimal yourPrice, string remark)
		{
			string sqlString = @"UpdateZalvetro_SellCarInfo";
			// Takes the same parameters as the entity overload, but from plain keys, so no related
			// objects need to be loaded.
			SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@car",car),
					new SqlParameter("@zalvetro",zalvetro),
					new SqlParameter("@yourPrice",yourPrice),
					new SqlParameter("@remark",remark)
										};

			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 按照编号删除一条Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>操作记录数</returns>
		public int DeleteZalvetro_SellCarInfoById(int id)
		{
			// Only the primary key is sent; the related car and user rows are not touched by this
			// method.
			string sqlString = @"DeleteZalvetro_SellCarInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)
										};

			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 按照外键Cscc_NewCarInfo的Id删除Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="car">外键Cscc_NewCarInfo的Id</param>
		/// <returns>操作记录数</returns>
		public int DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car)
		{
			// The car key is the only filter sent to the command, and the return value is whatever
			// row count the command reports.
			string sqlString = @"DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@car", car)
										};

			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 按照外键CsccUserInfo的Id删除Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="zalvetro">外键CsccUserInfo的Id</param>
		/// <returns>操作记录数</returns>
		public int DeleteZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro)
		{
			// Works like the car-keyed delete, but filters on the zalvetro key instead.
			string sqlString = @"DeleteZalvetro_SellCarInfoByZalvetroUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@zalvetro", zalvetro)
										};

			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}
		

		/// <summary>
		/// 按照编号查询Cscc_SellCarInfo表的更多字段信息
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类</returns>
		public Model.Zalvetro_SellCarInfo GetZalvetro_SellCarInfoById(int id)
		{
			string sqlString = @"GetZalvetro_SellCarInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)
										};
			
			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			// When no offer is found the method returns null, and no related lookups are made.
			if (dt.Rows.Count == 0) {
				return null;
			}

			Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo ();
			// The helper services are created only after a row has been found.
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			DataRow dr = dt.Rows [0];
			// If the car or zalvetro column holds DBNull, the (int) cast throws
			// InvalidCastException before any lookup runs.
			zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
			zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
			zalvetro_SellCarInfo.Id = (int)dr ["id"];
			// This cast needs a column that maps to decimal, such as SQL decimal or money; a float
			// column would throw InvalidCastException. A DBNull remark throws in the same way on
			// the next line.
			zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
			zalvetro_SellCarInfo.Remark = (string)dr ["remark"];

			return zalvetro_SellCarInfo;
		}
		

		/// <summary>
		/// 按照非空的外键Cscc_NewCarInfo的Id查询Cscc_SellCarInfo表的更多字段信息
		/// </summary>
		/// <param name="car">外键Cscc_NewCarInfo的Id</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car)
		{
			string sqlString = @"GetZalvetro_SellCarInfoByZalvetro_NewCarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@car", car)
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo> ();
			// Both helper services are created once and reused for every row, not once per row.
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			// Each row triggers two more lookups, so 20 matching offers cost 40 calls after this
			// query.
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add (zalvetro_SellCarInfo);
			}

			// An empty result gives an empty list, never null.
			return list;
		}


		/// <summary>
		/// 按照非空的外键CsccUserInfo的Id查询Cscc_SellCarInfo表的更多字段信息
		/// </summary>
		/// <param name="zalvetro">外键CsccUserInfo的Id</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro)
		{
			string sqlString = @"GetZalvetro_SellCarInfoByZalvetroUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@zalvetro", zalvetro)
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo> ();
			// Mirrors the car-keyed read; only the filter sent to the command differs.
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo ();
				// Car is still loaded for every row, even though the offers here are selected by
				// their zalvetro key.
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add (zalvetro_SellCarInfo);
			}

			// An empty list means the query returned no rows for this key.
			return list;
		}

	
		/// <summary>
		/// 查询所有Cscc_SellCarInfo记录
		/// </summary>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfos()
		{
			string sqlString = @"GetZalvetro_SellCarInfos";
			SqlParameter[] parameters = {
										};

			// The array passed is empty, so the command receives no inputs.
			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo> ();
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			// With no filter, the number of lookups grows with the whole table: 100 offers cost
			// 200 more calls.
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add (zalvetro_SellCarInfo);
			}

			return list;
		}


		/// <summary>
		/// 按分页来获取Cscc_SellCarInfo列表
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="count">总记录数（out）</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlString = @"GetZalvetro_SellCarInfoByPages";
			// This parameter is output-only; the procedure fills it during the GetTable call.
			SqlParameter countParam = new SqlParameter {
							DbType = DbType.Int32,
							ParameterName = "@count",
							Direction = ParameterDirection.Output
					};
			SqlParameter[] parameters = {
							new SqlParameter("@pageIndex", pageIndex),
							new SqlParameter("@pageSize", pageSize),
							countParam
					};

			// The count is read only after every row has been mapped. If a related lookup throws,
			// the method exits with the exception, and the caller gets neither a list nor a count.
			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo>();
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add(zalvetro_SellCarInfo);
			}

			// parameters[2] is countParam. count is whatever the procedure writes to @count,
			// separate from list.Count, so the two need not match. An unset value is DBNull, and
			// int.Parse rejects its text with FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return list;
		}

		
		/// <summary>
		/// 按排序查询所有Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="zalvetro_SellCarInfoFields">排序字段枚举值</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySorted(Model.Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields)
		{
			string sqlString = @"GetZalvetro_SellCarInfoBySorted";
			// The field enum is sent by member name, not by number.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", zalvetro_SellCarInfoFields.ToString())
										};

			// Any ordering comes from the procedure alone, because the loop keeps rows in the
			// order the table holds them.
			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo> ();
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add (zalvetro_SellCarInfo);
			}

			return list;
		}


		/// <summary>
		/// 按某字段排序方式查询所有Cscc_SellCarInfo记录
		/// </summary>
		/// <param name="zalvetro_SellCarInfoFields">排序字段枚举值</param>
		/// <param name="sortOrderEnum">排序方式枚举值</param>
		/// <returns>Zalvetro_SellCarInfo表的实体类的列表</returns>
		public IList<Model.Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySortedAndOrder(Model.Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sqlString = @"GetZalvetro_SellCarInfoBySortedAndOrder";
			// Both the field and the direction are sent as enum member names, so the procedure
			// must recognise those exact names.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", zalvetro_SellCarInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Zalvetro_SellCarInfo> list = new List<Model.Zalvetro_SellCarInfo> ();
			Zalvetro_NewCarInfoService zalvetro_NewCarInfo_DAL = new Zalvetro_NewCarInfoService ();
			ZalvetroUserInfoService zalvetroUserInfo_DAL = new ZalvetroUserInfoService ();
			// Each row again costs one car lookup and one user lookup, so a sorted read of the
			// whole table is as costly as the unsorted one.
			foreach (DataRow dr in dt.Rows) {
				Model.Zalvetro_SellCarInfo zalvetro_SellCarInfo = new Model.Zalvetro_SellCarInfo();
				zalvetro_SellCarInfo.Car = zalvetro_NewCarInfo_DAL.GetZalvetro_NewCarInfoById ((int)dr ["car"]);
				zalvetro_SellCarInfo.Zalvetro = zalvetroUserInfo_DAL.GetZalvetroUserInfoById ((int)dr ["zalvetro"]);
				zalvetro_SellCarInfo.Id = (int)dr ["id"];
				zalvetro_SellCarInfo.YourPrice = (decimal)dr ["yourPrice"];
				zalvetro_SellCarInfo.Remark = (string)dr ["remark"];
				list.Add (zalvetro_SellCarInfo);
			}

			return list;
		}
	}
}
