/*
 * Reads and writes study-car records by handing a command name and a SqlParameter array to
 * DBHelper, then turning the results into Beltefen_StudyCarInfo objects. Inserts read the new id
 * back as a scalar. Updates and deletes return whatever DBHelper.ExecuteCommand reports. Every
 * read maps each DataRow the same way and fills Province, City and Beltefen through separate
 * ProvinceInfoService, CityInfoService and BeltefenUserInfoService lookups, so N rows cost 3N
 * extra lookups. No state is kept between calls: each method builds its own parameters and
 * services, so the methods can be called in any order.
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
	/// 数据访问类:Beltefen_StudyCarInfoService
	/// </summary>
	public class Beltefen_StudyCarInfoService:IBeltefen_StudyCarInfoService
	{				
		#region  成员方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(Model.Beltefen_StudyCarInfo beltefen_StudyCarInfo)
		{
			// The string is a command name, not SQL text, so every parameter name below must match
			// what that command declares.
			string sqlStr = "AddBeltefen_StudyCarInfo";
			// Province, City and Beltefen must be set before this call; a null reference throws here
			// before any database work is done.
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@linkMen",beltefen_StudyCarInfo.LinkMen),
				new SqlParameter("@province",beltefen_StudyCarInfo.Province.Id),
				new SqlParameter("@city",beltefen_StudyCarInfo.City.Id),
				new SqlParameter("@linkTel",beltefen_StudyCarInfo.LinkTel),
				new SqlParameter("@address",beltefen_StudyCarInfo.Address),
				new SqlParameter("@beltefen",beltefen_StudyCarInfo.Beltefen.Id)
			};
			//执行命令
			object obj = DBHelper.GetScalar(sqlStr, parameters);
			// Going through ToString lets the scalar come back as int or decimal, as long as it
			// has no fractional part: a decimal 42 prints as "42" and parses to 42. If the scalar
			// is null or empty, ToString or int.Parse throws and the object keeps its previous Id.
			beltefen_StudyCarInfo.Id = int.Parse(obj.ToString());
			// Returns the same instance the caller passed in, now carrying the Id, so the caller's
			// reference sees the change too.
			return beltefen_StudyCarInfo;
		}

		/// <summary>
		/// Takes bare foreign-key ids instead of a model object and builds the returned object
		/// itself.
		/// </summary>
		public Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(string linkMen, int province, int city, string linkTel, string address, int beltefen)
		{
			string sqlStr = "AddBeltefen_StudyCarInfo";
			// The parameters use the ids exactly as passed, whatever the lookups below return for
			// them.
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@beltefen",beltefen)
			};
			// The related Province, City and Beltefen objects are loaded before the insert runs, so an
			// insert that throws still costs three lookups. The returned object holds whatever
			// those lookups gave, which may differ from the bare ids passed in.
			Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			// Province, City and Beltefen are set from the lookup results, not built from the ids,
			// so the returned object carries the related records themselves.
			beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById(province);
			beltefen_StudyCarInfo.City = service2.GetCityInfoById(city);
			beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById(beltefen);
			beltefen_StudyCarInfo.LinkMen = linkMen;
			beltefen_StudyCarInfo.LinkTel = linkTel;
			beltefen_StudyCarInfo.Address = address;
			// The insert runs only after all three lookups and the plain field copies. If it
			// throws, the partly filled object is discarded and no Id is set.
			object obj = DBHelper.GetScalar(sqlStr, parameters);
			// Parsed the same way as in the model-based overload, so int or whole-number decimal
			// scalars both work.
			beltefen_StudyCarInfo.Id = int.Parse(obj.ToString());
			return beltefen_StudyCarInfo;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBeltefen_StudyCarInfo(Model.Beltefen_StudyCarInfo beltefen_StudyCarInfo)
		{
			// Same command name for both update overloads, so both send the same seven parameters,
			// including @id to select the row.
			string sqlStr = "UpdateBeltefen_StudyCarInfo";
			// Every column is written, so fields left unset on the object overwrite the stored
			// values. Province, City and Beltefen must be non-null.
			SqlParameter[] parameters= new SqlParameter[] {
				/*更新所有字段*/
				new SqlParameter("@id",beltefen_StudyCarInfo.Id),
				new SqlParameter("@linkMen",beltefen_StudyCarInfo.LinkMen),
				new SqlParameter("@province",beltefen_StudyCarInfo.Province.Id),
				new SqlParameter("@city",beltefen_StudyCarInfo.City.Id),
				new SqlParameter("@linkTel",beltefen_StudyCarInfo.LinkTel),
				new SqlParameter("@address",beltefen_StudyCarInfo.Address),
				new SqlParameter("@beltefen",beltefen_StudyCarInfo.Beltefen.Id)
			};
			//执行命令,返回修改结果条数
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}

		/// <summary>
		/// Unlike the insert overload, no related objects are looked up here: the ids go straight
		/// into the parameters.
		/// </summary>
		public int UpdateBeltefen_StudyCarInfo(int id, string linkMen, int province, int city, string linkTel, string address, int beltefen)
		{
			string sqlStr = "UpdateBeltefen_StudyCarInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@id",id),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@beltefen",beltefen)
			};
			// Returns whatever ExecuteCommand reports. The existing comments treat it as the count
			// of changed rows, which is 0 when no row has the given id.
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}

		/// <summary>
		/// Id删除一条数据
		/// </summary>
		public int DeleteBeltefen_StudyCarInfoById(int id)
		{
			// Removes at most the rows matching this id. The returned value lets callers tell
			// whether anything was removed.
			string sqlStr = "DeleteBeltefen_StudyCarInfoById";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@id",id)
			};
			//执行命令,返回修改结果条数
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}
	 	/// <summary>
		/// ProvinceInfo删除一条数据
		/// </summary>
		public int DeleteBeltefen_StudyCarInfoByProvinceInfo(int province)
		{
			// Matches on the province column, so one call can remove many records and the returned
			// value can be greater than 1.
			string sqlStr = "DeleteBeltefen_StudyCarInfoByProvinceInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@province",province)
			};
			//执行命令,返回修改结果条数
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}
	 	/// <summary>
		/// CityInfo删除一条数据
		/// </summary>
		public int DeleteBeltefen_StudyCarInfoByCityInfo(int city)
		{
			// Same pattern keyed on the city column, so it may also remove several records in one
			// call.
			string sqlStr = "DeleteBeltefen_StudyCarInfoByCityInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@city",city)
			};
			//执行命令,返回修改结果条数
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}
	 	/// <summary>
		/// BeltefenUserInfo删除一条数据
		/// </summary>
		public int DeleteBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen)
		{
			// Keyed on the beltefen column, so it removes every record that refers to that id.
			string sqlStr = "DeleteBeltefen_StudyCarInfoByBeltefenUserInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@beltefen",beltefen)
			};
			//执行命令,返回修改结果条数
			return DBHelper.ExecuteCommand(sqlStr, parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Beltefen_StudyCarInfo GetBeltefen_StudyCarInfoById(int id)
		{
			string sqlStr = "GetBeltefen_StudyCarInfoById";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@id",id)
			};
			// The whole result set is loaded into a DataTable before mapping.
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			// No match gives null rather than an exception, so callers must check for null before
			// using the result.
			if (table.Rows.Count == 0)
			{
				return null;
			}
			Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			// Only the first row is read. If the command returned more than one, the rest are
			// ignored.
			DataRow row = table.Rows[0];
			// The (int) and (string) casts need non-null columns of exactly those types. A DBNull
			// or differently typed value throws InvalidCastException here.
			beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
			beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
			beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
			beltefen_StudyCarInfo.Id = (int)row["id"];
			beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
			beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
			beltefen_StudyCarInfo.Address = (string)row["address"];
			return beltefen_StudyCarInfo;
		}
		/// <summary>
		/// ProvinceInfo返回多条数据
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByProvinceInfo(int province)
		{
			string sqlStr = "GetBeltefen_StudyCarInfoByProvinceInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@province",province)
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			// An empty table gives an empty list, never null, so callers can iterate without a
			// check.
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			// The three services are created once per call and reused for every row, but each row
			// still triggers its own three lookups.
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			// Rows are added in the order the command returns them. No sorting or de-duplication
			// happens here.
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			return list;
		}
		/// <summary>
		/// CityInfo返回多条数据
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByCityInfo(int city)
		{
			// Same mapping as the province query; only the command name and the filter parameter
			// differ.
			string sqlStr = "GetBeltefen_StudyCarInfoByCityInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@city",city)
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			return list;
		}
		/// <summary>
		/// BeltefenUserInfo返回多条数据
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen)
		{
			// Filtered by the beltefen id. The mapping below matches the other list queries, so a
			// change to the row layout must be made in every copy.
			string sqlStr = "GetBeltefen_StudyCarInfoByBeltefenUserInfo";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@beltefen",beltefen)
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			return list;
		}
		/// <summary>
		/// 得到全部
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfos()
		{
			// Returns every record the command yields, with no filter.
			string sqlStr = "GetBeltefen_StudyCarInfos";
			// An empty array is passed because the command takes no inputs. Each returned row
			// still costs three lookups.
			SqlParameter[] parameters= new SqlParameter[] {
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			return list;
		}
		/// <summary>
		/// 分页技术
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlStr = "GetBeltefen_StudyCarInfoByPages";
			// @count is an output parameter. It has no useful Value until the command has run, so
			// it must be read only after GetTable.
			SqlParameter countParameter = new SqlParameter();
			// DbType is set explicitly because an output parameter has no value to infer its type
			// from.
			countParameter.DbType = DbType.Int32;
			countParameter.ParameterName = "@count";
			countParameter.Direction = ParameterDirection.Output;
			// countParameter must stay at index 2, because count is read back through
			// parameters[2] below.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countParameter
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			// Reads the total written back into countParameter, not the number of rows on this
			// page. For example, a page of 10 rows out of 57 stored gives list.Count 10 and count
			// 57. An empty or null Value makes this throw.
			count = int.Parse(parameters[2].Value.ToString());
			return list;
		}
		/// <summary>
		/// 排序技术
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySorted(Model.Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields)
		{
			// Sorting is done by the command. Rows are mapped in the order they arrive.
			string sqlStr = "GetBeltefen_StudyCarInfoBySorted";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@orderField",beltefen_StudyCarInfoFields.ToString())
			};
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			return list;
		}
		/// <summary>
		/// Same as the single-argument sort, but also passes a direction.
		/// </summary>
		public IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySortedAndOrder(Model.Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sqlStr = "GetBeltefen_StudyCarInfoBySortedAndOrder";
			SqlParameter[] parameters= new SqlParameter[] {
				new SqlParameter("@orderField",beltefen_StudyCarInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			// The table comes back already ordered by the command, and the loop below keeps that
			// order.
			DataTable table = DBHelper.GetTable(sqlStr, parameters);
			List<Beltefen_StudyCarInfo> list = new List<Beltefen_StudyCarInfo>();
			ProvinceInfoService service1 = new ProvinceInfoService();
			CityInfoService service2 = new CityInfoService();
			BeltefenUserInfoService service4 = new BeltefenUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Beltefen_StudyCarInfo beltefen_StudyCarInfo = new Beltefen_StudyCarInfo();
				beltefen_StudyCarInfo.Province = service1.GetProvinceInfoById((int)row["province"]);
				beltefen_StudyCarInfo.City = service2.GetCityInfoById((int)row["city"]);
				beltefen_StudyCarInfo.Beltefen = service4.GetBeltefenUserInfoById((int)row["beltefen"]);
				beltefen_StudyCarInfo.Id = (int)row["id"];
				beltefen_StudyCarInfo.LinkMen = (string)row["linkMen"];
				beltefen_StudyCarInfo.LinkTel = (string)row["linkTel"];
				beltefen_StudyCarInfo.Address = (string)row["address"];
				list.Add(beltefen_StudyCarInfo);
			}
			// The list order is the command's sort order. An empty result gives an empty list.
			return list;
		}
		#endregion  成员方法
	}
}
