/*
 * Maps the ZalvetroUserInfo model to and from SQL Server through DBHelper, using one named command
 * per operation and binding its values to named parameters. Writes send each related Province,
 * City, Mo_Admin and Area as its Id. Full reads turn each returned row into a model, then fetch
 * those four related objects again by id through their own service classes, so each row costs four
 * more lookups. The class keeps no state, and every method builds its own parameters and helper
 * services, so the methods can be called in any order. Reads that return lists give an empty list
 * when nothing matches; only the single-row read returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// The class has no fields, so nothing carries over from one call to the next. Every method
    /// creates its own parameters and lookup services.
    /// </summary>
    public class ZalvetroUserInfoService : IZalvetroUserInfoService
    {

		#region IZalvetroUserInfoService 成员

		/// <summary>
		/// Inserts a row from a filled model. Province, City, Mo_Admin and Area must be non-null,
		/// because their Id is read while the parameter array is built. A missing one throws
		/// NullReferenceException before the database is reached. The new key goes into Id on the
		/// same instance that was passed in, and that instance is returned, so the caller's object
		/// is changed too.
		/// </summary>
		public ZalvetroUserInfo AddZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo)
		{
			// This command name is shared with the loose-value overload, which binds the same
			// twenty parameter names. A change to the command's parameter list has to be matched
			// in both places.
			string sql = "AddZalvetroUserInfo";

		    // Each value is bound to a parameter by name, and its SQL type is inferred from the
		    // .NET type of the value: bool becomes bit, DateTime becomes datetime, int becomes
		    // int.
		    SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@branchName", zalvetroUserInfo.BranchName),
				new SqlParameter("@province", zalvetroUserInfo.Province.Id),
				new SqlParameter("@city", zalvetroUserInfo.City.Id),
				new SqlParameter("@address", zalvetroUserInfo.Address),
				new SqlParameter("@linkMen", zalvetroUserInfo.LinkMen),
				new SqlParameter("@linkTel", zalvetroUserInfo.LinkTel),
				new SqlParameter("@linkMobile", zalvetroUserInfo.LinkMobile),
				new SqlParameter("@fax", zalvetroUserInfo.Fax),
				new SqlParameter("@postNum", zalvetroUserInfo.PostNum),
				new SqlParameter("@url", zalvetroUserInfo.Url),
				new SqlParameter("@introduce", zalvetroUserInfo.Introduce),
				new SqlParameter("@mo_Admin", zalvetroUserInfo.Mo_Admin.Id),
				new SqlParameter("@isAuditing", zalvetroUserInfo.IsAuditing),
				new SqlParameter("@registTime", zalvetroUserInfo.RegistTime),
				new SqlParameter("@click", zalvetroUserInfo.Click),
				new SqlParameter("@logo", zalvetroUserInfo.Logo),
				new SqlParameter("@isFaithUser", zalvetroUserInfo.IsFaithUser),
				new SqlParameter("@area", zalvetroUserInfo.Area.Id),
				new SqlParameter("@isDiamondUser", zalvetroUserInfo.IsDiamondUser),
				new SqlParameter("@userMoney", zalvetroUserInfo.UserMoney)};

            object obj=DBHelper.GetScalar(sql, parameters);
            // The scalar's text is parsed back to int. For example, a returned 57, whether boxed
            // as int or decimal, gives "57" and then 57. A DBNull gives an empty string, and
            // int.Parse then throws FormatException. A null result throws NullReferenceException
            // at ToString, and Id is left untouched in both cases.
            zalvetroUserInfo.Id = int.Parse(obj.ToString());
			return zalvetroUserInfo;
		}

		/// <summary>
		/// Inserts a row from loose values, with the related records given as ids. It builds a new
		/// model, looks up the four related objects, copies the other arguments in, then runs the
		/// same command as the entity overload. The returned model is a new instance, with Id set
		/// from the command's scalar.
		/// </summary>
		public ZalvetroUserInfo AddZalvetroUserInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, int area, bool isDiamondUser, int userMoney)
		{
			string sql = "AddZalvetroUserInfo";

			// The ids go into the command exactly as given. Nothing read by the lookups below is
			// sent, so what those lookups return does not change what is inserted.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@branchName", branchName),
				new SqlParameter("@province", province),
				new SqlParameter("@city", city),
				new SqlParameter("@address", address),
				new SqlParameter("@linkMen", linkMen),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@linkMobile", linkMobile),
				new SqlParameter("@fax", fax),
				new SqlParameter("@postNum", postNum),
				new SqlParameter("@url", url),
				new SqlParameter("@introduce", introduce),
				new SqlParameter("@mo_Admin", mo_Admin),
				new SqlParameter("@isAuditing", isAuditing),
				new SqlParameter("@registTime", registTime),
				new SqlParameter("@click", click),
				new SqlParameter("@logo", logo),
				new SqlParameter("@isFaithUser", isFaithUser),
				new SqlParameter("@area", area),
				new SqlParameter("@isDiamondUser", isDiamondUser),
				new SqlParameter("@userMoney", userMoney)};

			ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();
			// These four lookups run before the insert, so they happen even when the insert then
			// fails. Their results only fill the returned model.
			zalvetroUserInfo.Province = provinceService.GetProvinceInfoById(province);
			zalvetroUserInfo.City = cityService.GetCityInfoById(city);
			zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById(mo_Admin);
			zalvetroUserInfo.Area = areaService.GetAreaInfoById(area);

            zalvetroUserInfo.BranchName = branchName;
			zalvetroUserInfo.Address = address;
			zalvetroUserInfo.LinkMen = linkMen;
			zalvetroUserInfo.LinkTel = linkTel;
			zalvetroUserInfo.LinkMobile = linkMobile;
			zalvetroUserInfo.Fax = fax;
			zalvetroUserInfo.PostNum = postNum;
			zalvetroUserInfo.Url = url;
			zalvetroUserInfo.Introduce = introduce;
			zalvetroUserInfo.IsAuditing = isAuditing;
			zalvetroUserInfo.RegistTime = registTime;
			zalvetroUserInfo.Click = click;
			zalvetroUserInfo.Logo = logo;
			zalvetroUserInfo.IsFaithUser = isFaithUser;
			zalvetroUserInfo.IsDiamondUser = isDiamondUser;
			zalvetroUserInfo.UserMoney = userMoney;
			object obj = DBHelper.GetScalar(sql, parameters);
			// Same key parsing as the entity overload: the scalar's text must be a valid int, or
			// int.Parse throws and nothing is returned.
			zalvetroUserInfo.Id = int.Parse(obj.ToString());
			return zalvetroUserInfo;
		}

		/// <summary>
		/// Writes every column of the row whose key equals Id; there is no partial update. Any
		/// field left at its default on the model is written over the stored value, for example a
		/// Click of 0 or a null Logo. Province, City, Mo_Admin and Area must be non-null for the
		/// same reason as in the insert. The int from ExecuteCommand is returned unchanged, so what
		/// it counts is defined by DBHelper.
		/// </summary>
		public int UpdateZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo)
		{
			string sql = "UpdateZalvetroUserInfo";

		    // The twenty names match the insert, plus @id, which picks the row. A model that was
		    // never inserted still carries an Id of 0, and that is sent as it is.
		    SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@id", zalvetroUserInfo.Id),
				new SqlParameter("@branchName", zalvetroUserInfo.BranchName),
				new SqlParameter("@province", zalvetroUserInfo.Province.Id),
				new SqlParameter("@city", zalvetroUserInfo.City.Id),
				new SqlParameter("@address", zalvetroUserInfo.Address),
				new SqlParameter("@linkMen", zalvetroUserInfo.LinkMen),
				new SqlParameter("@linkTel", zalvetroUserInfo.LinkTel),
				new SqlParameter("@linkMobile", zalvetroUserInfo.LinkMobile),
				new SqlParameter("@fax", zalvetroUserInfo.Fax),
				new SqlParameter("@postNum", zalvetroUserInfo.PostNum),
				new SqlParameter("@url", zalvetroUserInfo.Url),
				new SqlParameter("@introduce", zalvetroUserInfo.Introduce),
				new SqlParameter("@mo_Admin", zalvetroUserInfo.Mo_Admin.Id),
				new SqlParameter("@isAuditing", zalvetroUserInfo.IsAuditing),
				new SqlParameter("@registTime", zalvetroUserInfo.RegistTime),
				new SqlParameter("@click", zalvetroUserInfo.Click),
				new SqlParameter("@logo", zalvetroUserInfo.Logo),
				new SqlParameter("@isFaithUser", zalvetroUserInfo.IsFaithUser),
				new SqlParameter("@area", zalvetroUserInfo.Area.Id),
				new SqlParameter("@isDiamondUser", zalvetroUserInfo.IsDiamondUser),
				new SqlParameter("@userMoney", zalvetroUserInfo.UserMoney)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
		}

		/// <summary>
		/// Loose-value form of the update. The related ids pass straight into the parameters, with
		/// no lookups and no model built, unlike the loose-value insert.
		/// </summary>
		public int UpdateZalvetroUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, int area, bool isDiamondUser, int userMoney)
		{
			string sql = "UpdateZalvetroUserInfo";

			// Parameter names and count must match the entity overload, since both call the same
			// command.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@id", id),
				new SqlParameter("@branchName", branchName),
				new SqlParameter("@province", province),
				new SqlParameter("@city", city),
				new SqlParameter("@address", address),
				new SqlParameter("@linkMen", linkMen),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@linkMobile", linkMobile),
				new SqlParameter("@fax", fax),
				new SqlParameter("@postNum", postNum),
				new SqlParameter("@url", url),
				new SqlParameter("@introduce", introduce),
				new SqlParameter("@mo_Admin", mo_Admin),
				new SqlParameter("@isAuditing", isAuditing),
				new SqlParameter("@registTime", registTime),
				new SqlParameter("@click", click),
				new SqlParameter("@logo", logo),
				new SqlParameter("@isFaithUser", isFaithUser),
				new SqlParameter("@area", area),
				new SqlParameter("@isDiamondUser", isDiamondUser),
				new SqlParameter("@userMoney", userMoney)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Removes a single row by its key and returns what ExecuteCommand reports, unchanged.
		/// </summary>
		public int DeleteZalvetroUserInfoById(int id)
		{
			string sql = "DeleteZalvetroUserInfoById";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@id",id)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Deletes by a foreign-key column, so one call can remove many rows: every one whose
		/// province column equals the argument. The four delete-by-related-record methods differ
		/// only in the command name and the single parameter.
		/// </summary>
		public int DeleteZalvetroUserInfoByProvinceInfo(int province)
		{
			string sql = "DeleteZalvetroUserInfoByProvinceInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@province",province)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Same pattern, filtered on the city column.
		/// </summary>
		public int DeleteZalvetroUserInfoByCityInfo(int city)
		{
			string sql = "DeleteZalvetroUserInfoByCityInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@city",city)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Same pattern, filtered on the mo_Admin column.
		/// </summary>
		public int DeleteZalvetroUserInfoByMo_AdminInfo(int mo_Admin)
		{
			string sql = "DeleteZalvetroUserInfoByMo_AdminInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@mo_Admin",mo_Admin)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Same pattern, filtered on the area column.
		/// </summary>
		public int DeleteZalvetroUserInfoByAreaInfo(int area)
		{
			string sql = "DeleteZalvetroUserInfoByAreaInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@area",area)};

			int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;
		}

		/// <summary>
		/// Reads one model by key. When the command returns several rows, only the first is mapped.
		/// </summary>
		public ZalvetroUserInfo GetZalvetroUserInfoById(int id)
		{
			string sql = "GetZalvetroUserInfoById";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@id",id)};

			DataTable dt = DBHelper.GetTable(sql, parameters);

			// Zero rows is the only case that gives null here, so callers have to check the result
			// before use.
			if (dt.Rows.Count == 0)
			{
				return null;
			}

			ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
			// Related objects come from their own services rather than from joined columns, so the
			// row only has to carry their ids.
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			// Rows[0] is safe because the early return above guarantees at least one row.
			DataRow row = dt.Rows[0];
			// Every column is cast directly, so a DBNull in any of them throws
			// InvalidCastException. A type mismatch throws too: a bigint id arrives boxed as long
			// and fails the (int) cast. Each listed column must be non-null and of the matching
			// SQL type.
			zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
			zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
			zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
			zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
			zalvetroUserInfo.Id = (int)row["id"];
			zalvetroUserInfo.BranchName = (string)row["branchName"];
			zalvetroUserInfo.Address = (string)row["address"];
			zalvetroUserInfo.LinkMen = (string)row["linkMen"];
			zalvetroUserInfo.LinkTel = (string)row["linkTel"];
			zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
			zalvetroUserInfo.Fax = (string)row["fax"];
			zalvetroUserInfo.PostNum = (int)row["postNum"];
			zalvetroUserInfo.Url = (string)row["url"];
			zalvetroUserInfo.Introduce = (string)row["introduce"];
			zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
			zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
			zalvetroUserInfo.Click = (int)row["click"];
			zalvetroUserInfo.Logo = (string)row["logo"];
			zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
			zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
			zalvetroUserInfo.UserMoney = (int)row["userMoney"];
			return zalvetroUserInfo;
		}

		/// <summary>
		/// Every matching row is fully mapped, with four related lookups each. For example, 100
		/// rows lead to 400 lookup calls after the one query.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoByProvinceInfo(int province)
		{
			string sql = "GetZalvetroUserInfoByProvinceInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@province",province)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			// The list is created before the loop, so zero rows give an empty list, never null.
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			// These services are created once per call and reused for every row in the loop.
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				// This mapping is a copy of the one in GetZalvetroUserInfoById. A column added to
				// the model has to be added to each copy of this block before every read returns
				// it.
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Same as the province read, but filtered on the city column. Mapping, cast rules and
		/// lookups per row are the same.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoByCityInfo(int city)
		{
			string sql = "GetZalvetroUserInfoByCityInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@city",city)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Same as the province read, but filtered on the mo_Admin column.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoByMo_AdminInfo(int mo_Admin)
		{
			string sql = "GetZalvetroUserInfoByMo_AdminInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@mo_Admin",mo_Admin)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Same as the province read, but filtered on the area column.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoByAreaInfo(int area)
		{
			string sql = "GetZalvetroUserInfoByAreaInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@area",area)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// No filter and no paging: the whole result is loaded into one DataTable and every row is
		/// mapped with four lookups. Time and memory grow with the size of the table.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfos()
		{
			string sql = "GetZalvetroUserInfos";

			// An empty array is passed, so the command receives no parameters at all.
			DataTable dt = DBHelper.GetTable(sql, new SqlParameter[0]);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

        public IList<ZalvetroUserInfo> GetZalvetroUserInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetZalvetroUserInfoByPages";

			// Built on its own lines because an output parameter needs Direction set. No input
			// value is given, and DbType Int32 declares the type expected back.
			SqlParameter countParameter = new SqlParameter();
			countParameter.DbType = DbType.Int32;
			countParameter.ParameterName = "@count";
			countParameter.Direction = ParameterDirection.Output;

			// countParameter must stay at index 2, because the total is read back through
			// parameters[2] after the query. Reordering this array would read a different
			// parameter.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countParameter};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			// Read only after GetTable has run, since an output value is filled when the command
			// completes. For example, a Value of 137 gives "137" and count 137. If the command
			// never sets @count, a DBNull value turns into an empty string and int.Parse throws
			// FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// The sort field is chosen by the caller, and the direction is left to the command. Each
		/// row gets the same full mapping and four lookups as the other full reads.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoBySorted(ZalvetroUserInfoFields zalvetroUserInfoFields)
		{
			string sql = "GetZalvetroUserInfoBySorted";

			// The enum member's name is sent as text, so the procedure must recognise every
			// ZalvetroUserInfoFields name. Renaming an enum member changes the value sent.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@orderField",zalvetroUserInfoFields.ToString())};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		public IList<ZalvetroUserInfo> GetZalvetroUserInfoBySortedAndOrder(ZalvetroUserInfoFields zalvetroUserInfoFields, SortOrderEnum sortOrderEnum)
		{
			string sql = "GetZalvetroUserInfoBySortedAndOrder";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@orderField",zalvetroUserInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Mo_Admin = adminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
				zalvetroUserInfo.Area = areaService.GetAreaInfoById((int)row["area"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfo.Address = (string)row["address"];
				zalvetroUserInfo.LinkMen = (string)row["linkMen"];
				zalvetroUserInfo.LinkTel = (string)row["linkTel"];
				zalvetroUserInfo.LinkMobile = (string)row["linkMobile"];
				zalvetroUserInfo.Fax = (string)row["fax"];
				zalvetroUserInfo.PostNum = (int)row["postNum"];
				zalvetroUserInfo.Url = (string)row["url"];
				zalvetroUserInfo.Introduce = (string)row["introduce"];
				zalvetroUserInfo.IsAuditing = (bool)row["isAuditing"];
				zalvetroUserInfo.RegistTime = (DateTime)row["registTime"];
				zalvetroUserInfo.Click = (int)row["click"];
				zalvetroUserInfo.Logo = (string)row["logo"];
				zalvetroUserInfo.IsFaithUser = (bool)row["isFaithUser"];
				zalvetroUserInfo.IsDiamondUser = (bool)row["isDiamondUser"];
				zalvetroUserInfo.UserMoney = (int)row["userMoney"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Only Province, City, Id and BranchName are filled in. The other fields keep their
		/// defaults, so these results must not be passed to UpdateZalvetroUserInfo, because that
		/// would overwrite the stored values. The result procedure needs to return only these four
		/// columns.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByProvinceInfoNotAll(int province)
		{
			// Despite the name, nothing here limits the count; the list holds however many rows
			// the command returns.
			string sql = "GetZalvetroUserInfoTop10ByProvinceInfoNotAll";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@province",province)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			// Mo_Admin and Area services are created here but are not called in the loop below.
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				// The province and city ids are still read from each row. A result without either
				// column makes the DataRow indexer throw ArgumentException. Only two lookups run
				// per row.
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Same partial mapping as the province top-10 read, but filtered by city. Any limit to ten
		/// rows comes from the command.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByCityInfoNotAll(int city)
		{
			string sql = "GetZalvetroUserInfoTop10ByCityInfoNotAll";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@city",city)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				// Only Province, City, Id and BranchName are set. Mo_Admin, Area and the other
				// fields keep their defaults, and the same caution about passing these results to
				// an update applies.
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		/// <summary>
		/// Selects rows by a car id and maps them in the same partial form as the top-10 reads:
		/// only Province, City, Id and BranchName are set. How a car id relates to these rows is
		/// defined by the command.
		/// </summary>
		public IList<ZalvetroUserInfo> GetZalvetroUserInfoByCarInfo(int car)
		{
			string sql = "GetZalvetroUserInfoByCarInfo";

			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@car",car)};

			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<ZalvetroUserInfo> zalvetroUserInfoList = new List<ZalvetroUserInfo>();
			ProvinceInfoService provinceService = new ProvinceInfoService();
			CityInfoService cityService = new CityInfoService();
			Mo_AdminInfoService adminService = new Mo_AdminInfoService();
			AreaInfoService areaService = new AreaInfoService();

			foreach (DataRow row in dt.Rows)
			{
				// As with the other partial reads, the result must still include the province,
				// city, id and branchName columns, or the DataRow indexer throws
				// ArgumentException.
				ZalvetroUserInfo zalvetroUserInfo = new ZalvetroUserInfo();
				zalvetroUserInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
				zalvetroUserInfo.City = cityService.GetCityInfoById((int)row["city"]);
				zalvetroUserInfo.Id = (int)row["id"];
				zalvetroUserInfo.BranchName = (string)row["branchName"];
				zalvetroUserInfoList.Add(zalvetroUserInfo);
			}
			return zalvetroUserInfoList;
		}

		#endregion
	}
}
