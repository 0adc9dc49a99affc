/*
 * Stores and loads BeltefenUserInfo records by calling named stored procedures through DBHelper:
 * GetScalar for inserts that hand back the new id, ExecuteCommand for updates and deletes, and
 * GetTable for every read. Each full read casts the row's columns by name into a new object, then
 * turns the province, city and mo_Admin ids into full objects through ProvinceInfoService,
 * CityInfoService and Mo_AdminInfoService. A read of N rows therefore makes 3N further lookups.
 * The Top10 and NotAll reads skip those lookups and fill only a few columns. No state is kept
 * between calls, so methods can be called in any order.
 */
namespace SQLServerDAL
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	/// <summary>
	/// Has no fields. Each method builds its own parameter array and helper services, so one
	/// instance can serve any number of calls.
	/// </summary>
	public class BeltefenUserInfoService : IBeltefenUserInfoService
	{
		#region AddBeltefenUserInfo
		//添加JsxxUserInfo
		public BeltefenUserInfo AddBeltefenUserInfo(BeltefenUserInfo beltefenUserInfo) {
			// The name must match a stored procedure in the database, and every "@" name below
			// must match one of its declared parameters, or the call fails at run time.
			string storedProcName = "AddBeltefenUserInfo";
			// Province, City and Mo_Admin must be non-null, because their Id is read here. If one
			// is null, a NullReferenceException is thrown before any database call is made.
			SqlParameter[] prams =
			{
				new SqlParameter("@branchName", beltefenUserInfo.BranchName), 
				new SqlParameter("@province", beltefenUserInfo.Province.Id), 
				new SqlParameter("@city", beltefenUserInfo.City.Id), 
				new SqlParameter("@linkMen", beltefenUserInfo.LinkMen), 
				new SqlParameter("@linkTel", beltefenUserInfo.LinkTel), 
				new SqlParameter("@linkMobile", beltefenUserInfo.LinkMobile), 
				new SqlParameter("@address", beltefenUserInfo.Address), 
				new SqlParameter("@introduce", beltefenUserInfo.Introduce), 
				new SqlParameter("@mo_Admin", beltefenUserInfo.Mo_Admin.Id), 
				new SqlParameter("@postNum", beltefenUserInfo.PostNum), 
				new SqlParameter("@fax", beltefenUserInfo.Fax), 
				new SqlParameter("@isAuditing", beltefenUserInfo.IsAuditing), 
				new SqlParameter("@registTime", beltefenUserInfo.RegistTime), 
				new SqlParameter("@click", beltefenUserInfo.Click), 
				new SqlParameter("@logo", beltefenUserInfo.Logo), 
				new SqlParameter("@isFaithUser", beltefenUserInfo.IsFaithUser)
			};
			// The scalar is read as the new row's id.
			object obj = DBHelper.GetScalar(storedProcName, prams);
			// The id goes through ToString and Int32.Parse, so a scalar of 42 becomes "42" and
			// then 42. A null scalar throws NullReferenceException, and text such as "42.5" throws
			// FormatException. The id is written into the object the caller passed in, so the
			// caller's instance changes and is returned.
			beltefenUserInfo.Id = Int32.Parse(obj.ToString());
			return beltefenUserInfo;
		}
		
		//重载 添加JsxxUserInfo
		public BeltefenUserInfo AddBeltefenUserInfo(string branchName, int province, int city, string linkMen, string linkTel, string linkMobile, string address, string introduce, int mo_Admin, int postNum, string fax, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser) {
			// Takes the foreign keys as plain ids, so the caller doesn't need loaded Province,
			// City or Mo_Admin objects.
			string storedProcName = "AddBeltefenUserInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@branchName", branchName), 
				new SqlParameter("@province", province), 
				new SqlParameter("@city", city), 
				new SqlParameter("@linkMen", linkMen), 
				new SqlParameter("@linkTel", linkTel), 
				new SqlParameter("@linkMobile", linkMobile), 
				new SqlParameter("@address", address), 
				new SqlParameter("@introduce", introduce), 
				new SqlParameter("@mo_Admin", mo_Admin), 
				new SqlParameter("@postNum", postNum), 
				new SqlParameter("@fax", fax), 
				new SqlParameter("@isAuditing", isAuditing), 
				new SqlParameter("@registTime", registTime), 
				new SqlParameter("@click", click), 
				new SqlParameter("@logo", logo), 
				new SqlParameter("@isFaithUser", isFaithUser)
			};
			// The returned object is built from the arguments, not read back from the table. Any
			// defaults or changes the procedure applies are not reflected in it.
			BeltefenUserInfo beltefenUserInfo = new BeltefenUserInfo();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			// Three lookups run before the insert. If the insert then throws, that reading work is
			// lost, but nothing has been written.
			beltefenUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
			beltefenUserInfo.City = cityInfoService.GetCityInfoById(city);
			beltefenUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
			beltefenUserInfo.BranchName = branchName;
			beltefenUserInfo.LinkMen = linkMen;
			beltefenUserInfo.LinkTel = linkTel;
			beltefenUserInfo.LinkMobile = linkMobile;
			beltefenUserInfo.Address = address;
			beltefenUserInfo.Introduce = introduce;
			beltefenUserInfo.PostNum = postNum;
			beltefenUserInfo.Fax = fax;
			beltefenUserInfo.IsAuditing = isAuditing;
			beltefenUserInfo.RegistTime = registTime;
			beltefenUserInfo.Click = click;
			beltefenUserInfo.Logo = logo;
			beltefenUserInfo.IsFaithUser = isFaithUser;
			// Same id handling as the other overload: the scalar is parsed with Int32.Parse and
			// stored as Id, and a null or non-integer result throws.
			object obj = DBHelper.GetScalar(storedProcName, prams);
			beltefenUserInfo.Id = Int32.Parse(obj.ToString());
			return beltefenUserInfo;
		}
		
		#endregion AddBeltefenUserInfo

		#region UpdateBeltefenUserInfo
		//更新JsxxUserInfo
		public int UpdateBeltefenUserInfo(BeltefenUserInfo beltefenUserInfo) {
			string storedProcName = "UpdateBeltefenUserInfo";
			// @id picks the row to change. Every other column is sent with the object's current
			// values, so any property left unset overwrites the stored value. Province, City and
			// Mo_Admin must be non-null for their Id reads.
			SqlParameter[] prams =
			{
				new SqlParameter("@id", beltefenUserInfo.Id), 
				new SqlParameter("@branchName", beltefenUserInfo.BranchName), 
				new SqlParameter("@province", beltefenUserInfo.Province.Id), 
				new SqlParameter("@city", beltefenUserInfo.City.Id), 
				new SqlParameter("@linkMen", beltefenUserInfo.LinkMen), 
				new SqlParameter("@linkTel", beltefenUserInfo.LinkTel), 
				new SqlParameter("@linkMobile", beltefenUserInfo.LinkMobile), 
				new SqlParameter("@address", beltefenUserInfo.Address), 
				new SqlParameter("@introduce", beltefenUserInfo.Introduce), 
				new SqlParameter("@mo_Admin", beltefenUserInfo.Mo_Admin.Id), 
				new SqlParameter("@postNum", beltefenUserInfo.PostNum), 
				new SqlParameter("@fax", beltefenUserInfo.Fax), 
				new SqlParameter("@isAuditing", beltefenUserInfo.IsAuditing), 
				new SqlParameter("@registTime", beltefenUserInfo.RegistTime), 
				new SqlParameter("@click", beltefenUserInfo.Click), 
				new SqlParameter("@logo", beltefenUserInfo.Logo), 
				new SqlParameter("@isFaithUser", beltefenUserInfo.IsFaithUser)
			};
			// Returns DBHelper.ExecuteCommand's result unchanged. What the number means depends on
			// that helper and on the procedure.
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		
		//重载 更新JsxxUserInfo
		public int UpdateBeltefenUserInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string linkMobile, string address, string introduce, int mo_Admin, int postNum, string fax, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser) {
			// Same call as the object overload, but with raw ids, so no null navigation is
			// possible. @id still decides which row is changed.
			string storedProcName = "UpdateBeltefenUserInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@id", id), 
				new SqlParameter("@branchName", branchName), 
				new SqlParameter("@province", province), 
				new SqlParameter("@city", city), 
				new SqlParameter("@linkMen", linkMen), 
				new SqlParameter("@linkTel", linkTel), 
				new SqlParameter("@linkMobile", linkMobile), 
				new SqlParameter("@address", address), 
				new SqlParameter("@introduce", introduce), 
				new SqlParameter("@mo_Admin", mo_Admin), 
				new SqlParameter("@postNum", postNum), 
				new SqlParameter("@fax", fax), 
				new SqlParameter("@isAuditing", isAuditing), 
				new SqlParameter("@registTime", registTime), 
				new SqlParameter("@click", click), 
				new SqlParameter("@logo", logo), 
				new SqlParameter("@isFaithUser", isFaithUser)
			};
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		
		#endregion UpdateBeltefenUserInfo
		
		#region DeleteBeltefenUserInfo
		//按照id删除JsxxUserInfo
		public int DeleteBeltefenUserInfoById(int id)
		{
			// Removes the record whose id matches. The int comes straight from ExecuteCommand.
			string storedProcName = "DeleteBeltefenUserInfoById";
			SqlParameter[] prams =
			{
				new SqlParameter("@id", id)
			};
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		//按照province删除JsxxUserInfo
		public int DeleteBeltefenUserInfoByProvinceInfo(int province)
		{
			// Goes by province id, not by record id, so one call can affect every record that
			// refers to that province.
			string storedProcName = "DeleteBeltefenUserInfoByProvinceInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@province", province)
			};
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		//按照city删除JsxxUserInfo
		public int DeleteBeltefenUserInfoByCityInfo(int city)
		{
			// Goes by city id, so all records with that city are targeted in one call.
			string storedProcName = "DeleteBeltefenUserInfoByCityInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@city", city)
			};
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		//按照mo_Admin删除JsxxUserInfo
		public int DeleteBeltefenUserInfoByMo_AdminInfo(int mo_Admin)
		{
			// Goes by mo_Admin id, so all records linked to that admin id are targeted at once.
			string storedProcName = "DeleteBeltefenUserInfoByMo_AdminInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@mo_Admin", mo_Admin)
			};
			int temp = DBHelper.ExecuteCommand (storedProcName, prams);
			return temp;
		}
		#endregion DeleteBeltefenUserInfo
		
		#region GetBeltefenUserInfo
		//按id得到JsxxUserInfo
		public BeltefenUserInfo GetBeltefenUserInfoById(int id) {
			string storedProcName = "GetBeltefenUserInfoById";
			SqlParameter[] prams =
			{
				new SqlParameter("@id", id)
			};
			// A single matching row is expected. If the procedure returns several, only the first
			// is used and the rest are ignored.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			// A missing id gives null rather than an exception, so callers must check for null
			// before using the result.
			if (dt.Rows.Count == 0) {
				return null;
			} else {
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				ProvinceInfoService provinceInfService = new ProvinceInfoService();
				CityInfoService cityInfService = new CityInfoService();
				Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
				// The three lookups below run before the scalar fields are read. A failed lookup
				// throws, and no partial object is returned.
				DataRow dr = dt.Rows[0];
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				// Direct casts assume non-null columns of matching types. A DBNull in any of these
				// string columns throws InvalidCastException rather than giving null.
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				// Unboxing with (int) needs the column to come back as a 32-bit int. A bigint or
				// decimal column would throw InvalidCastException even if the value fits.
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				return beltefenUserInfo;
			}
		}
		
		//按province得到JsxxUserInfo
		public IList<BeltefenUserInfo> GetBeltefenUserInfoByProvinceInfo(int province) {
			string storedProcName = "GetBeltefenUserInfoByProvinceInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@province", province)
			};
			// The procedure decides which rows match the province id. This method only maps what
			// comes back.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			// Returns an empty list, never null, when no rows match.
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			// The three helper services are created once per call, outside the loop, and reused
			// for every row.
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				// Each row costs three extra lookups, so 20 matching rows mean 60 further reads
				// after this query.
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//按city得到JsxxUserInfo
		public IList<BeltefenUserInfo> GetBeltefenUserInfoByCityInfo(int city) {
			string storedProcName = "GetBeltefenUserInfoByCityInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@city", city)
			};
			// Same mapping as the province read, filtered by city id. No rows gives an empty list.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//按mo_Admin得到JsxxUserInfo
		public IList<BeltefenUserInfo> GetBeltefenUserInfoByMo_AdminInfo(int mo_Admin) {
			string storedProcName = "GetBeltefenUserInfoByMo_AdminInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@mo_Admin", mo_Admin)
			};
			// Same mapping, filtered by mo_Admin id. Each returned object's Mo_Admin is fetched
			// again per row, even though all rows share the same id.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//得到JsxxUserInfo表中所有记录
		public IList<BeltefenUserInfo> GetBeltefenUserInfos() {
			string storedProcName = "GetBeltefenUserInfos";
			SqlParameter[] prams =
			{
			};
			// The parameter array is empty, so the whole table comes back in one DataTable, and
			// each row still triggers three lookups.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		#endregion GetBeltefenUserInfo
		
		#region GetBeltefenUserInfoByPages
		//根据分页得到数据列表
		public IList<BeltefenUserInfo> GetBeltefenUserInfoByPages(int pageIndex,int pageSize,out int count) 
		{
			string storedProcName = "GetBeltefenUserInfoByPages";
			// @count is an output parameter with no input value. The procedure is expected to set
			// it to the total number of matching records, not just the size of this page.
			SqlParameter paramCount = new SqlParameter();
			paramCount.DbType = DbType.Int32;
			paramCount.ParameterName = "@count";
			paramCount.Direction = ParameterDirection.Output;
			SqlParameter[] prams =
			{
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				paramCount
			};
			// The page rows and the output value both come from this one call. Which page
			// pageIndex picks, and whether it counts from 0 or 1, is decided by the procedure.
			DataTable dt=DBHelper.GetTable (storedProcName,prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			// Output values can only be read after the call has run, so this line must stay after
			// GetTable. prams[2] depends on paramCount being third in the array, so reordering the
			// array would read the wrong parameter. If @count comes back without an integer value,
			// int.Parse throws.
			count = int.Parse(prams[2].Value.ToString());
			return beltefenUserInfoList;
		}

		#endregion GetBeltefenUserInfoByPages
		
		#region GetBeltefenUserInfoBySorted
		//根据指定字段排序得到JsxxUserInfo列表
		public IList<BeltefenUserInfo> GetBeltefenUserInfoBySorted(BeltefenUserInfoFields beltefenUserInfoFields) {
			string storedProcName = "GetBeltefenUserInfoBySorted";
			// The enum value is sent as text. A named member is sent as its name, but a value with
			// no named member is sent as its number (for example, 999 becomes "999"). The
			// procedure must accept whichever text arrives.
			SqlParameter[] prams =
			{
				new SqlParameter("@orderField", beltefenUserInfoFields.ToString())
			};
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		#endregion GetBeltefenUserInfoBySorted
		
		#region GetBeltefenUserInfoBySortedAndOrder
		//根据指定字段和排序方式得到JsxxUserInfo列表
		public IList<BeltefenUserInfo> GetBeltefenUserInfoBySortedAndOrder(BeltefenUserInfoFields beltefenUserInfoFields, SortOrderEnum sortOrderEnum) {
			string storedProcName = "GetBeltefenUserInfoBySortedAndOrder";
			// Both the field and the direction are sent as enum text, so renaming a member of
			// either enum changes what the procedure receives.
			SqlParameter[] prams =
			{
				new SqlParameter("@orderField", beltefenUserInfoFields.ToString()), 
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			ProvinceInfoService provinceInfService = new ProvinceInfoService();
			CityInfoService cityInfService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfService = new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Province = provinceInfService.GetProvinceInfoById((int)dr["province"]);
				beltefenUserInfo.City = cityInfService.GetCityInfoById((int)dr["city"]);
				beltefenUserInfo.Mo_Admin = mo_AdminInfService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.LinkMen = (string)dr["linkMen"];
				beltefenUserInfo.LinkTel = (string)dr["linkTel"];
				beltefenUserInfo.LinkMobile = (string)dr["linkMobile"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Introduce = (string)dr["introduce"];
				beltefenUserInfo.PostNum = (int)dr["postNum"];
				beltefenUserInfo.Fax = (string)dr["fax"];
				beltefenUserInfo.IsAuditing = (bool)dr["isAuditing"];
				beltefenUserInfo.RegistTime = (DateTime)dr["registTime"];
				beltefenUserInfo.Click = (int)dr["click"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		#endregion GetBeltefenUserInfoBySortedAndOrder
		
		
		//按省份id 取 不重复的公司 top 10
		public IList<BeltefenUserInfo> GetBeltefenUserInfoTop10ByProvinceInfo(int province) {
			string storedProcName = "GetBeltefenUserInfoTop10ByProvinceInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@province", province)
			};
			// The rows are used as returned; any limit to ten rows or removal of duplicates is up
			// to the procedure.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				// Only Id and BranchName are filled. Province, City, Mo_Admin and the other
				// properties keep the model's defaults, so callers must not rely on them.
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//按城市ID 取 不重复的公司 top 10
		public IList<BeltefenUserInfo> GetBeltefenUserInfoTop10ByCityInfo(int city) {
			string storedProcName = "GetBeltefenUserInfoTop10ByCityInfo";
			SqlParameter[] prams =
			{
				new SqlParameter("@city", city)
			};
			// Same two-column mapping as the province version, filtered by city id, with no
			// foreign-key lookups.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//根据省份 得到公司列表(公司名称/地址/Logo)
		public IList<BeltefenUserInfo> GetBeltefenUserInfosByProvinceInfoNotAll(int province) {
			string storedProcName = "GetBeltefenUserInfosByProvinceInfoNotAll";
			SqlParameter[] prams =
			{
				new SqlParameter("@province", province)
			};
			// A lighter list for display: the procedure's rows are mapped without province, city
			// or admin lookups.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				// Only Id, BranchName, Address and Logo are set. A DBNull in any of these four
				// columns throws InvalidCastException.
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
		
		//根据城市 得到公司列表(公司名称/地址/Logo)
		public IList<BeltefenUserInfo> GetBeltefenUserInfosByCityInfoNotAll(int city) {
			string storedProcName = "GetBeltefenUserInfosByCityInfoNotAll";
			SqlParameter[] prams =
			{
				new SqlParameter("@city", city)
			};
			// Same four-column mapping as the province version, filtered by city id. An empty
			// result gives an empty list.
			DataTable dt = DBHelper.GetTable(storedProcName, prams);
			IList<BeltefenUserInfo> beltefenUserInfoList = new List<BeltefenUserInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				BeltefenUserInfo beltefenUserInfo= new BeltefenUserInfo();
				beltefenUserInfo.Id = (int)dr["id"];
				beltefenUserInfo.BranchName = (string)dr["branchName"];
				beltefenUserInfo.Address = (string)dr["address"];
				beltefenUserInfo.Logo = (string)dr["logo"];
				beltefenUserInfoList.Add(beltefenUserInfo);
			}
			return beltefenUserInfoList;
		}
	}
}
