/*
 * Maps FsUserInfo objects to and from the database. Each method passes a command name and a
 * SqlParameter array to DBHelper, which does all the database work through GetScalar,
 * ExecuteCommand and GetTable. Writes send the related province, city, brand, Mo_Admin and area as
 * integer ids. Reads turn each result row back into an FsUserInfo and resolve those five ids into
 * objects through the matching ProvinceInfoService, CityInfoService, CarBrandInfoService,
 * Mo_AdminInfoService and AreaInfoService lookups. The class has no fields, so each call builds
 * its own parameters and services and nothing carries over between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:FsUserInfo
	/// </summary>
	public class FsUserInfoService:IFsUserInfoService
	{
		#region  BasicMethod
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.FsUserInfo AddFsUserInfo(Model.FsUserInfo fsUserInfo)
		{
			// The string is a command name, not SQL text, so the parameter names below are the
			// only link between this code and that command's inputs; renaming one here changes
			// what the command receives.
			string strSql="AddFsUserInfo";
			// Twenty-one values go out, and the id is not among them because it is taken from the
			// scalar result below. Province, City, Brand, Mo_Admin and Area are read through .Id,
			// so each must be set on the model; a null one throws NullReferenceException here,
			// before the database is reached.
			SqlParameter[] parameters=
			{
					new SqlParameter("@branchName",fsUserInfo.BranchName),
					new SqlParameter("@province",fsUserInfo.Province.Id),
					new SqlParameter("@city",fsUserInfo.City.Id),
					new SqlParameter("@address",fsUserInfo.Address),
					new SqlParameter("@brand",fsUserInfo.Brand.Id),
					new SqlParameter("@linkMen",fsUserInfo.LinkMen),
					new SqlParameter("@linkTel",fsUserInfo.LinkTel),
					new SqlParameter("@linkMobile",fsUserInfo.LinkMobile),
					new SqlParameter("@fax",fsUserInfo.Fax),
					new SqlParameter("@url",fsUserInfo.Url),
					new SqlParameter("@introduce",fsUserInfo.Introduce),
					new SqlParameter("@mo_Admin",fsUserInfo.Mo_Admin.Id),
					new SqlParameter("@postNum",fsUserInfo.PostNum),
					new SqlParameter("@isAuditing",fsUserInfo.IsAuditing),
					new SqlParameter("@registTime",fsUserInfo.RegistTime),
					new SqlParameter("@click",fsUserInfo.Click),
					new SqlParameter("@logo",fsUserInfo.Logo),
					new SqlParameter("@isFaithUser",fsUserInfo.IsFaithUser),
					new SqlParameter("@isDiamondUser",fsUserInfo.IsDiamondUser),
					new SqlParameter("@area",fsUserInfo.Area.Id),
					new SqlParameter("@userMoney",fsUserInfo.UserMoney)};
			// GetScalar's result is the only source of the new id. The model is changed only after
			// this call returns, so if the call throws, Id keeps its earlier value.
			object obj = DBHelper.GetScalar(strSql,parameters);
			// The scalar passes through ToString and int.Parse, so any boxed number whose text is
			// a whole number works; for example, a boxed decimal 15 gives "15" and then Id 15. A
			// null result throws NullReferenceException, and text such as "15.5" throws
			// FormatException.
			fsUserInfo.Id = int.Parse(obj.ToString());
			// The caller's own object comes back with Id now set, so the argument and the return
			// value are the same instance.
			return fsUserInfo;
		}
        /// <summary>
        /// This overload takes the related entities as plain ids and builds the model it returns
        /// itself. The values written come straight from the arguments, not from the objects looked
        /// up below.
        /// </summary>
        public Model.FsUserInfo AddFsUserInfo(string branchName, int province, int city, string address, int brand, string linkMen, string linkTel, string linkMobile, string fax, string url, string introduce, int mo_Admin, int postNum, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, bool isDiamondUser, int area, int userMoney)
        {
            // It uses the same command name as the object-based overload, with the same twenty-one
            // parameter names in the same order, so both insert paths send identical inputs.
            string strSql = "AddFsUserInfo";
            SqlParameter[] parameters ={
					new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@address",address),
					new SqlParameter("@brand",brand),
					new SqlParameter("@linkMen",linkMen),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@linkMobile",linkMobile),
					new SqlParameter("@fax",fax),
					new SqlParameter("@url",url),
					new SqlParameter("@introduce",introduce),
					new SqlParameter("@mo_Admin",mo_Admin),
					new SqlParameter("@postNum",postNum),
					new SqlParameter("@isAuditing",isAuditing),
					new SqlParameter("@registTime",registTime),
					new SqlParameter("@click",click),
					new SqlParameter("@logo",logo),
					new SqlParameter("@isFaithUser",isFaithUser),
					new SqlParameter("@isDiamondUser",isDiamondUser),
					new SqlParameter("@area",area),
					new SqlParameter("@userMoney",userMoney)};
            // The model and its five related objects are assembled before the insert runs, so the
            // five lookups below happen even if the insert then fails.
            Model.FsUserInfo fsUserInfo = new Model.FsUserInfo();
            // One service of each kind is created for this call only; none is kept once the method
            // returns.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            AreaInfoService areaInfoService = new AreaInfoService();
            // Each related property receives whatever its service returns for the id that was
            // passed. The parameters were fixed above, so these lookups have no effect on what is
            // written.
            fsUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            fsUserInfo.City = cityInfoService.GetCityInfoById(city);
            fsUserInfo.Brand = carBrandInfoService.GetCarBrandInfoById(brand);
            fsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
            fsUserInfo.Area = areaInfoService.GetAreaInfoById(area);
            // Plain fields are copied one to one from the arguments; these are the same values
            // already placed in the parameter array.
            fsUserInfo.BranchName = branchName;
            fsUserInfo.Address = address;
            fsUserInfo.LinkMen = linkMen;
            fsUserInfo.LinkTel = linkTel;
            fsUserInfo.LinkMobile = linkMobile;
            fsUserInfo.Fax = fax;
            fsUserInfo.Url = url;
            fsUserInfo.Introduce = introduce;
            fsUserInfo.PostNum = postNum;
            fsUserInfo.IsAuditing = isAuditing;
            fsUserInfo.RegistTime = registTime;
            fsUserInfo.Click = click;
            fsUserInfo.Logo = logo;
            fsUserInfo.IsFaithUser = isFaithUser;
            fsUserInfo.IsDiamondUser = isDiamondUser;
            fsUserInfo.UserMoney = userMoney;
            // Only now does the insert run. Id is the one field filled from the database, parsed
            // the same way as in the object overload; a scalar of 42 gives Id 42.
            object obj = DBHelper.GetScalar(strSql, parameters);
            fsUserInfo.Id = int.Parse(obj.ToString());
            return fsUserInfo;
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateFsUserInfo(Model.FsUserInfo fsUserInfo)
		{
			// Unlike the insert, the update sends the id first, for twenty-two parameters in all.
			// Which row changes depends on how the command uses @id.
			string strSql="UpdateFsUserInfo";
			// As in the insert, the five related objects are read for their Id, so none of them
			// may be null when this array is built.
			SqlParameter[] parameters=
			{
					new SqlParameter("@id",fsUserInfo.Id),
					new SqlParameter("@branchName",fsUserInfo.BranchName),
					new SqlParameter("@province",fsUserInfo.Province.Id),
					new SqlParameter("@city",fsUserInfo.City.Id),
					new SqlParameter("@address",fsUserInfo.Address),
					new SqlParameter("@brand",fsUserInfo.Brand.Id),
					new SqlParameter("@linkMen",fsUserInfo.LinkMen),
					new SqlParameter("@linkTel",fsUserInfo.LinkTel),
					new SqlParameter("@linkMobile",fsUserInfo.LinkMobile),
					new SqlParameter("@fax",fsUserInfo.Fax),
					new SqlParameter("@url",fsUserInfo.Url),
					new SqlParameter("@introduce",fsUserInfo.Introduce),
					new SqlParameter("@mo_Admin",fsUserInfo.Mo_Admin.Id),
					new SqlParameter("@postNum",fsUserInfo.PostNum),
					new SqlParameter("@isAuditing",fsUserInfo.IsAuditing),
					new SqlParameter("@registTime",fsUserInfo.RegistTime),
					new SqlParameter("@click",fsUserInfo.Click),
					new SqlParameter("@logo",fsUserInfo.Logo),
					new SqlParameter("@isFaithUser",fsUserInfo.IsFaithUser),
					new SqlParameter("@isDiamondUser",fsUserInfo.IsDiamondUser),
					new SqlParameter("@area",fsUserInfo.Area.Id),
					new SqlParameter("@userMoney",fsUserInfo.UserMoney)};
			// The int from ExecuteCommand is returned unchanged, and the model passed in is not
			// modified.
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
        /// <summary>
        /// Every value arrives as a separate argument, including the five related ids, so unlike
        /// the object overload this needs no loaded related objects.
        /// </summary>
        public int UpdateFsUserInfo(int id, string branchName, int province, int city, string address, int brand, string linkMen, string linkTel, string linkMobile, string fax, string url, string introduce, int mo_Admin, int postNum, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, bool isDiamondUser, int area, int userMoney)
        {
            // This is the same command as the object overload; the only difference is where the
            // values come from.
            string strSql = "UpdateFsUserInfo";
            SqlParameter[] parameters ={
					new SqlParameter("@id",id),
					new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@address",address),
					new SqlParameter("@brand",brand),
					new SqlParameter("@linkMen",linkMen),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@linkMobile",linkMobile),
					new SqlParameter("@fax",fax),
					new SqlParameter("@url",url),
					new SqlParameter("@introduce",introduce),
					new SqlParameter("@mo_Admin",mo_Admin),
					new SqlParameter("@postNum",postNum),
					new SqlParameter("@isAuditing",isAuditing),
					new SqlParameter("@registTime",registTime),
					new SqlParameter("@click",click),
					new SqlParameter("@logo",logo),
					new SqlParameter("@isFaithUser",isFaithUser),
					new SqlParameter("@isDiamondUser",isDiamondUser),
					new SqlParameter("@area",area),
					new SqlParameter("@userMoney",userMoney)};
            // No model is built or returned here, only the ExecuteCommand result.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
		/// <summary>
		/// 根据Id删除一条数据
		/// </summary>
		public int DeleteFsUserInfoById(int id)
		{
			
			// This deletes by the record's own id, which is the single value in the parameter
			// array.
			string strSql="DeleteFsUserInfoById";
			SqlParameter[] parameters={
					new SqlParameter("@id",id)			};
			// The returned int comes straight from ExecuteCommand. This class does not check it,
			// so a caller that needs to know whether anything was removed has to inspect it.
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 根据ProvinceInfo删除数据
		/// </summary>
		public int DeleteFsUserInfoByProvinceInfo(int province)
		{
			
			// The command receives only a province id, so how many rows it removes is decided
			// entirely by the command. No model is loaded or checked first.
			string strSql="DeleteFsUserInfoByProvinceInfo";
			SqlParameter[] parameters={
					new SqlParameter("@province",province)			};
			// ExecuteCommand's int is passed through unchanged, as in every delete here.
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 根据CityInfo删除数据
		/// </summary>
		public int DeleteFsUserInfoByCityInfo(int city)
		{
			
			// Deletion keyed by a city id. It follows the same pattern as the province delete,
			// with @city as the only input.
			string strSql="DeleteFsUserInfoByCityInfo";
			SqlParameter[] parameters={
					new SqlParameter("@city",city)			};
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 根据CarBrandInfo删除数据
		/// </summary>
		public int DeleteFsUserInfoByCarBrandInfo(int brand)
		{
			
			// Deletion keyed by a brand id, sent as @brand. No car brand object is needed, only
			// its integer id.
			string strSql="DeleteFsUserInfoByCarBrandInfo";
			SqlParameter[] parameters={
					new SqlParameter("@brand",brand)			};
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 根据Mo_AdminInfo删除数据
		/// </summary>
		public int DeleteFsUserInfoByMo_AdminInfo(int mo_Admin)
		{
			
			// Deletion keyed by the Mo_Admin id, sent under the parameter name @mo_Admin.
			string strSql="DeleteFsUserInfoByMo_AdminInfo";
			SqlParameter[] parameters={
					new SqlParameter("@mo_Admin",mo_Admin)			};
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 根据AreaInfo删除数据
		/// </summary>
		public int DeleteFsUserInfoByAreaInfo(int area)
		{
			
			// Deletion keyed by an area id, sent as @area. The result is handed back without
			// interpretation.
			string strSql="DeleteFsUserInfoByAreaInfo";
			SqlParameter[] parameters={
					new SqlParameter("@area",area)			};
			int result = DBHelper.ExecuteCommand(strSql,parameters);
			return result;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.FsUserInfo GetFsUserInfoById(int id)
		{
			// This reader returns a single object, or null when nothing matches, unlike the list
			// readers below.
			string strSql="GetFsUserInfoById";
			SqlParameter[] parameters={
					new SqlParameter("@id",id)			};
			// GetTable returns the whole result as a DataTable, which is then read row by row in
			// memory.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			// No match is reported as null rather than as an exception, so callers must test for
			// null. This is the only reader here that can return null; the list readers return an
			// empty list instead.
			if(table.Rows.Count == 0)
			{
				return null;
			}
			else
			{
            // The five services are created only on the found-row path, so a missing id costs just
            // the one query.
            Model.FsUserInfo fsUserInfo = new Model.FsUserInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            AreaInfoService areaInfoService = new AreaInfoService();
            // Only the first row is used; any further rows the command returns are ignored.
            DataRow dr = table.Rows[0];
            // Each column is unboxed with a direct cast, so its value must be exactly the target
            // type and not null. A DBNull, or a smallint column that arrives as Int16, throws
            // InvalidCastException.
            fsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            fsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            fsUserInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
            fsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            fsUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            // The id is taken from the row, not from the argument.
            fsUserInfo.Id = (int)dr["id"];
            // A cast to string also throws on DBNull, so every text column, fax and url included,
            // must hold a value for this read to succeed.
            fsUserInfo.BranchName = (string)dr["branchName"];
            fsUserInfo.Address = (string)dr["address"];
            fsUserInfo.LinkMen = (string)dr["linkMen"];
            fsUserInfo.LinkTel = (string)dr["linkTel"];
            fsUserInfo.LinkMobile = (string)dr["linkMobile"];
            fsUserInfo.Fax = (string)dr["fax"];
            fsUserInfo.Url = (string)dr["url"];
            fsUserInfo.Introduce = (string)dr["introduce"];
            fsUserInfo.PostNum = (int)dr["postNum"];
            // The flag columns must arrive as Boolean, which is how ADO.NET delivers a SQL bit
            // column; any other type makes the cast throw.
            fsUserInfo.IsAuditing = (bool)dr["isAuditing"];
            // registTime must arrive as a DateTime; a column of another date type would not unbox
            // here.
            fsUserInfo.RegistTime = (DateTime)dr["registTime"];
            fsUserInfo.Click = (int)dr["click"];
            fsUserInfo.Logo = (string)dr["logo"];
            fsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
            fsUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
            fsUserInfo.UserMoney = (int)dr["userMoney"];
            // The object is fully populated: all seventeen plain fields plus the five related
            // objects.
            return fsUserInfo;
			}
		}
		/// <summary>
		/// 根据ProvinceInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByProvinceInfo(int province)
		{
			// This returns every row the command produces for the province id, as a list of fully
			// populated models.
			string strSql="GetFsUserInfoByProvinceInfo";
			SqlParameter[] parameters={
					new SqlParameter("@province",province)			};
			// The whole result is loaded first and mapped afterwards, so memory grows with the
			// number of matching rows.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			// The list starts empty and stays empty when no row matches, so callers get an empty
			// list, never null.
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			// The five services are created once before the loop and reused for every row, rather
			// than once per row.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// Each row triggers five lookup calls on top of the one query; for example, 20 rows
			// lead to 100 lookups.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			// The related ids are cast to int before the lookups, so a NULL province, city, brand,
			// mo_Admin or area column stops the whole call with InvalidCastException, and no
			// partial list is returned.
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// Rows are added in the order GetTable returns them, so any ordering comes from
				// the command.
				list.Add(fsUserInfo);
			}
			// The concrete type is List, exposed only through IList.
			return list;
		}
		/// <summary>
		/// 根据CityInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByCityInfo(int city)
		{
			// This filters by a city id with the same twenty-two-column mapping as the province
			// reader.
			string strSql="GetFsUserInfoByCityInfo";
			SqlParameter[] parameters={
					new SqlParameter("@city",city)			};
			// One query fetches all matching rows; the related objects are resolved row by row
			// below.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// An empty table skips the loop entirely, and the method returns an empty list without
			// calling any lookup.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			// The lookup for the row's own city runs for every row, even though all rows here were
			// selected by one city id.
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// Each model is a new instance, so changing one in the list does not affect the
				// others.
				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据CarBrandInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByCarBrandInfo(int brand)
		{
			// This filters by a car brand id and returns full models.
			string strSql="GetFsUserInfoByCarBrandInfo";
			SqlParameter[] parameters={
					new SqlParameter("@brand",brand)			};
			// @brand is the only input, so any further narrowing or ordering is left to the
			// command.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// Cost grows linearly: n rows mean n models and 5n lookup calls.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			// The brand lookup repeats for every row with the same id, because nothing here caches
			// the result.
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// A cast failure on any column throws out of the loop, and rows mapped before it
				// are discarded with the local list.
				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据Mo_AdminInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByMo_AdminInfo(int mo_Admin)
		{
			// This filters by the Mo_Admin id and returns full models.
			string strSql="GetFsUserInfoByMo_AdminInfo";
			SqlParameter[] parameters={
					new SqlParameter("@mo_Admin",mo_Admin)			};
			// The parameter name @mo_Admin must match the command's input name, since parameters
			// are passed by name.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// Mapping here is the same as in the other full readers, with the same per-column type
			// requirements.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			// Each model gets its own Mo_Admin object from the lookup; whether those objects are
			// shared depends on the service.
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据AreaInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByAreaInfo(int area)
		{
			// This filters by an area id and returns full models.
			string strSql="GetFsUserInfoByAreaInfo";
			SqlParameter[] parameters={
					new SqlParameter("@area",area)			};
			// The table holds every matching row at once; no paging is applied here.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// Rows map one to one into models, so the list length equals the row count, with 0
			// rows giving an empty list.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			// The area lookup uses the row's own area column rather than the method's area
			// argument.
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 得到所有对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfos()
		{
			// This returns all rows the command yields, with no filter input.
			string strSql="GetFsUserInfos";
			// An empty array is still passed, so DBHelper gets the same call shape as the filtered
			// readers.
			SqlParameter[] parameters={
				};
			// The full result set is loaded in one go, so its size is bounded only by what the
			// command returns.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// For a table of 500 rows this loop makes 2,500 lookup calls.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByPages(int pageIndex,int pageSize, out int count)
		{
			// This returns one page of models and reports a total count through an out parameter.
			string strSql="GetFsUserInfoByPages";
			//创建输出参数
			SqlParameter sp = new SqlParameter();
			// Int32 matches the int.Parse applied to the returned value below.
			sp.DbType = DbType.Int32;
			// The name must match the command's output parameter for a value to come back.
			sp.ParameterName = "@count";
			// Output direction lets the command write a value back into sp.Value; pageIndex and
			// pageSize only go in.
			sp.Direction = ParameterDirection.Output;
			//创建执行带参数的sql语语句或者存储过程的参数
			SqlParameter[] parameters={
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					sp};
			
			// The output value is read back only after the loop, through parameters[2], which is
			// sp because it sits third in the array; reordering the array means changing that
			// index. If no usable count comes back, the parse throws, so neither the list nor
			// count reaches the caller.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			// Page rows are mapped exactly like the unpaged readers, so the same non-null and
			// exact-type rules apply.
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// Rows are added in result order, so the page order is whatever the command
				// produces.
				list.Add(fsUserInfo);
			}
			//得到列表总记录数
count = int.Parse(parameters[2].Value.ToString());
			return list;
		}
		/// <summary>
		/// 根据字段排序得到对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoBySorted(Model.FsUserInfoFields fsUserInfoFields)
		{
			// This returns all rows, ordered by a field chosen by the caller.
			string strSql="GetFsUserInfoBySorted";
			// The field is sent as the text of fsUserInfoFields.ToString(), not as a number. If
			// that type is an enum, this is the member name; a member named Address would be sent
			// as "Address".
			SqlParameter[] parameters={
					new SqlParameter("@orderField",fsUserInfoFields.ToString() )			};
			// Sorting is done by the command, and the loop below keeps the row order unchanged.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// The list keeps the command's ordering because rows are appended one by one in
				// table order.
				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据字段排序方式得到对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoBySortedAndOrder(Model.FsUserInfoFields fsUserInfoFields,Model.SortOrderEnum sortOrderEnum)
		{
			// This works like GetFsUserInfoBySorted, but also passes a sort direction.
			string strSql="GetFsUserInfoBySortedAndOrder";
			// Both the field and the direction travel as text. Changing either value's ToString
			// output changes what the command receives.
			SqlParameter[] parameters={
					new SqlParameter("@orderField",fsUserInfoFields.ToString() ),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())			};
			// The result is mapped with the same full column set as the other full readers.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
			fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
			fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.LinkMen=(string)dr["linkMen"];
				fsUserInfo.LinkTel=(string)dr["linkTel"];
				fsUserInfo.LinkMobile=(string)dr["linkMobile"];
				fsUserInfo.Fax=(string)dr["fax"];
				fsUserInfo.Url=(string)dr["url"];
				fsUserInfo.Introduce=(string)dr["introduce"];
				fsUserInfo.PostNum=(int)dr["postNum"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.RegistTime=(DateTime)dr["registTime"];
				fsUserInfo.Click=(int)dr["click"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				// Order is preserved from the table into the list.
				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据ProvinceInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByProvinceInfoNotAll(int province)
		{
			// This uses a different command from GetFsUserInfoByProvinceInfo, and its loop reads
			// only thirteen columns instead of twenty-two.
			string strSql="GetFsUserInfoByProvinceInfoNotAll";
			SqlParameter[] parameters={
					new SqlParameter("@province",province)			};
			// The result only needs the thirteen columns read below; any other columns it carries
			// are ignored.
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
				// The five related objects are still resolved per row, so the lookup cost matches
				// the full readers.
				fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
				fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// Besides the related ids, only id, branchName, address, isAuditing, logo,
				// isFaithUser, isDiamondUser and userMoney are read. LinkMen, LinkTel, LinkMobile,
				// Fax, Url, Introduce, PostNum, RegistTime and Click keep whatever a new
				// FsUserInfo holds, so these models do not carry those fields into
				// UpdateFsUserInfo.
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			// An empty result gives an empty list here too.
			return list;
		}
		/// <summary>
		/// 根据CityInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByCityInfoNotAll(int city)
		{
			// This filters by city with the same reduced column set as the province NotAll reader.
			string strSql="GetFsUserInfoByCityInfoNotAll";
			SqlParameter[] parameters={
					new SqlParameter("@city",city)			};
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
				fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				// The city lookup runs per row even though every row matched the same city id.
				fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
				fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// Only the thirteen listed columns are touched, so a NULL in an unread column such
				// as fax does not affect this read.
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据CarBrandInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByCarBrandInfoNotAll(int brand)
		{
			// This filters by brand with the reduced thirteen-column mapping.
			string strSql="GetFsUserInfoByCarBrandInfoNotAll";
			SqlParameter[] parameters={
					new SqlParameter("@brand",brand)			};
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
				fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
				fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// The partial mapping still casts each read column directly, so those thirteen
				// must be non-null and of the exact type.
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 根据AreaInfo得到一个对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfoByAreaInfoNotAll(int area)
		{
			// This filters by area with the reduced thirteen-column mapping.
			string strSql="GetFsUserInfoByAreaInfoNotAll";
			SqlParameter[] parameters={
					new SqlParameter("@area",area)			};
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
				fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
				fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// The nine unread fields keep their defaults here, exactly as in the other NotAll
				// readers.
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			return list;
		}
		/// <summary>
		/// 得到所有对象实体
		/// </summary>
		public IList<Model.FsUserInfo> GetFsUserInfosNotAll()
		{
			// This fetches all rows through its own command and maps only the reduced column set.
			string strSql="GetFsUserInfosNotAll";
			// An empty parameter array is passed, as in GetFsUserInfos.
			SqlParameter[] parameters={
				};
			DataTable table = DBHelper.GetTable(strSql,parameters);
			IList<Model.FsUserInfo> list=new List<Model.FsUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			
			foreach(DataRow dr in table.Rows)
			{
				Model.FsUserInfo fsUserInfo=new Model.FsUserInfo();
				fsUserInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				fsUserInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				fsUserInfo.Brand =carBrandInfoService.GetCarBrandInfoById((int)dr["brand"]);
				fsUserInfo.Mo_Admin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				fsUserInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// The same thirteen columns are read as in the filtered NotAll readers.
				fsUserInfo.Id=(int)dr["id"];
				fsUserInfo.BranchName=(string)dr["branchName"];
				fsUserInfo.Address=(string)dr["address"];
				fsUserInfo.IsAuditing=(bool)dr["isAuditing"];
				fsUserInfo.Logo=(string)dr["logo"];
				fsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
				fsUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"];
				fsUserInfo.UserMoney=(int)dr["userMoney"];

				list.Add(fsUserInfo);
			}
			// Rows map one to one into models, so the list is as long as the table returned.
			return list;
		}
		#endregion  BasicMethod
	}
}
