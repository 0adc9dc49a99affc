/*
 * Stores and reads branch records for a SQL Server database. Every write sends model fields or raw
 * values as SqlParameters to a named command run by the static DBHelper, and returns the scalar or
 * integer result. Every read takes the DataTable that DBHelper.GetTable returns and maps each row
 * onto a new Model.CfjgUserInfo. Full reads turn the province, city, mo_Admin, area and unionNum
 * ids into objects through sibling services; lighter reads fill only a subset of properties. Each
 * call creates its own helper services, so methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements IDAL.ICfjgUserInfoService and declares no fields, so one instance can serve many
    /// callers; all database work goes through static DBHelper calls made inside each method.
    /// </summary>
    public class CfjgUserInfoService:IDAL.ICfjgUserInfoService
    {
		# region ICfjgUserInfoService 成员

		/// <summary>
		/// Sends every model property except Id. The five related objects contribute only their Id,
		/// so Province, City, Mo_Admin, Area and UnionNum must all be non-null or building the
		/// array throws NullReferenceException before any database call. Returns the same instance
		/// it was given, with Id now set.
		/// </summary>
		public Model.CfjgUserInfo AddCfjgUserInfo(Model.CfjgUserInfo cfjgUserInfo)
        {
			// Names the database command that DBHelper runs. The text here must match a command
			// that accepts exactly the parameter names built below.
			string sqlText="AddCfjgUserInfo";
			// Each name must match a parameter the command declares, including the capitalised
			// "@Introduce". SqlParameter(name, value) infers the SQL type from the .NET value, so
			// bool, DateTime and int properties go in as bit-, datetime- and int-compatible
			// values. A null string leaves that parameter with no value, which SqlClient treats as
			// not supplied.
			SqlParameter[] parameters={                
			                          new	SqlParameter("@branchName",cfjgUserInfo.BranchName),
			                          new	SqlParameter("@province",cfjgUserInfo.Province.Id),
			                          new	SqlParameter("@city",cfjgUserInfo.City.Id),
			                          new	SqlParameter("@address",cfjgUserInfo.Address),
			                          new	SqlParameter("@linkMen",cfjgUserInfo.LinkMen),
			                          new	SqlParameter("@url",cfjgUserInfo.Url),
			                          new	SqlParameter("@faxNum",cfjgUserInfo.FaxNum),
			                          new	SqlParameter("@tel",cfjgUserInfo.Tel),
			                          new	SqlParameter("@mobile",cfjgUserInfo.Mobile),
			                          new	SqlParameter("@postNum",cfjgUserInfo.PostNum),
			                          new	SqlParameter("@Introduce",cfjgUserInfo.Introduce),
			                          new	SqlParameter("@mo_Admin",cfjgUserInfo.Mo_Admin.Id),
			                          new	SqlParameter("@logo",cfjgUserInfo.Logo),
			                          new	SqlParameter("@isAuditing",cfjgUserInfo.IsAuditing),
			                          new	SqlParameter("@registTime",cfjgUserInfo.RegistTime),
			                          new	SqlParameter("@click",cfjgUserInfo.Click),
			                          new	SqlParameter("@isFaithUser",cfjgUserInfo.IsFaithUser),
			                          new	SqlParameter("@area",cfjgUserInfo.Area.Id),
			                          new	SqlParameter("@unionNum",cfjgUserInfo.UnionNum.Id),
			                          new	SqlParameter("@isDiamondUser",cfjgUserInfo.IsDiamondUser),
			                          new	SqlParameter("@userMoney",cfjgUserInfo.UserMoney)
			                          };
			// The new record's key comes back as the scalar result and is parsed from its text.
			// For example, a returned 42 becomes "42" and then Id 42. A null result throws on
			// ToString and non-numeric text throws FormatException, and in both cases Id stays
			// unset.
			object obj=DBHelper.GetScalar(sqlText,parameters);
   			cfjgUserInfo.Id=int.Parse(obj.ToString());
			return cfjgUserInfo;
        }

        /// <summary>
        /// Takes raw values and foreign-key ids instead of a model. It builds and returns a fully
        /// populated model, including the related objects looked up by id.
        /// </summary>
        public Model.CfjgUserInfo AddCfjgUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney)
        {
			string sqlText="AddCfjgUserInfo";
			// Uses the raw ids directly, so unlike the model overload nothing here depends on
			// related objects being non-null. Each parameter name and value pairing mirrors the
			// other overload.
			SqlParameter[] parameters={                
			                          new	SqlParameter("@branchName",branchName),
			                          new	SqlParameter("@province",province),
			                          new	SqlParameter("@city",city),
			                          new	SqlParameter("@address",address),
			                          new	SqlParameter("@linkMen",linkMen),
			                          new	SqlParameter("@url",url),
			                          new	SqlParameter("@faxNum",faxNum),
			                          new	SqlParameter("@tel",tel),
			                          new	SqlParameter("@mobile",mobile),
			                          new	SqlParameter("@postNum",postNum),
			                          new	SqlParameter("@Introduce",introduce),
			                          new	SqlParameter("@mo_Admin",mo_Admin),
			                          new	SqlParameter("@logo",logo),
			                          new	SqlParameter("@isAuditing",isAuditing),
			                          new	SqlParameter("@registTime",registTime),
			                          new	SqlParameter("@click",click),
			                          new	SqlParameter("@isFaithUser",isFaithUser),
			                          new	SqlParameter("@area",area),
			                          new	SqlParameter("@unionNum",unionNum),
			                          new	SqlParameter("@isDiamondUser",isDiamondUser),
			                          new	SqlParameter("@userMoney",userMoney)
			                          };
			// Filled before the insert so that it can be returned with its new Id. Its related
			// objects come from lookups, not from the caller.
			Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
			// One service per related table. Each is used once below to turn an id into its
			// object.
			SQLServerDAL.ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			SQLServerDAL.CityInfoService cityInfoService=new CityInfoService();
			SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			SQLServerDAL.AreaInfoService areaInfoService=new AreaInfoService();
			SQLServerDAL.UnionNumInfoService unionNumInfoService=new UnionNumInfoService();
			// All five lookups run before the insert, so a lookup that throws stops the method
			// with nothing written. Each property holds whatever its lookup returns for that id.
			cfjgUserInfo.Province=provinceInfoService.GetProvinceInfoById( province);
			cfjgUserInfo.City=cityInfoService.GetCityInfoById( city);
			cfjgUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById( mo_Admin);
			cfjgUserInfo.Area=areaInfoService.GetAreaInfoById( area);
			cfjgUserInfo.UnionNum=unionNumInfoService.GetUnionNumInfoById( unionNum);
			// Copies the plain fields one by one. Id is left at its default until the database
			// returns the new key.
			cfjgUserInfo.BranchName=branchName;
			cfjgUserInfo.Address=address;
			cfjgUserInfo.LinkMen=linkMen;
			cfjgUserInfo.Url=url;
			cfjgUserInfo.FaxNum=faxNum;
			cfjgUserInfo.Tel=tel;
			cfjgUserInfo.Mobile=mobile;
			cfjgUserInfo.PostNum=postNum;
			cfjgUserInfo.Introduce=introduce;
			cfjgUserInfo.Logo=logo;
			cfjgUserInfo.IsAuditing=isAuditing;
			cfjgUserInfo.RegistTime=registTime;
			cfjgUserInfo.Click=click;
			cfjgUserInfo.IsFaithUser=isFaithUser;
			cfjgUserInfo.IsDiamondUser=isDiamondUser;
			cfjgUserInfo.UserMoney=userMoney;
			// The write happens only after the model is complete. The returned key is parsed the
			// same way as in the model overload, with the same exceptions on a null or non-numeric
			// result.
			object obj=DBHelper.GetScalar(sqlText,parameters);
   			cfjgUserInfo.Id=int.Parse(obj.ToString());
			return cfjgUserInfo;
        }

        public int UpdateCfjgUserInfo(Model.CfjgUserInfo cfjgUserInfo)
        {
			// The same command name is shared by both update overloads, so both must keep the same
			// parameter set.
			string sqlText="UpdateCfjgUserInfo";
			SqlParameter[] parameters={                
            			               new SqlParameter("@id",cfjgUserInfo.Id),
			                          new	SqlParameter("@branchName",cfjgUserInfo.BranchName),
			                          new	SqlParameter("@province",cfjgUserInfo.Province.Id),
			                          new	SqlParameter("@city",cfjgUserInfo.City.Id),
			                          new	SqlParameter("@address",cfjgUserInfo.Address),
			                          new	SqlParameter("@linkMen",cfjgUserInfo.LinkMen),
			                          new	SqlParameter("@url",cfjgUserInfo.Url),
			                          new	SqlParameter("@faxNum",cfjgUserInfo.FaxNum),
			                          new	SqlParameter("@tel",cfjgUserInfo.Tel),
			                          new	SqlParameter("@mobile",cfjgUserInfo.Mobile),
			                          new	SqlParameter("@postNum",cfjgUserInfo.PostNum),
			                          new	SqlParameter("@Introduce",cfjgUserInfo.Introduce),
			                          new	SqlParameter("@mo_Admin",cfjgUserInfo.Mo_Admin.Id),
			                          new	SqlParameter("@logo",cfjgUserInfo.Logo),
			                          new	SqlParameter("@isAuditing",cfjgUserInfo.IsAuditing),
			                          new	SqlParameter("@registTime",cfjgUserInfo.RegistTime),
			                          new	SqlParameter("@click",cfjgUserInfo.Click),
			                          new	SqlParameter("@isFaithUser",cfjgUserInfo.IsFaithUser),
			                          new	SqlParameter("@area",cfjgUserInfo.Area.Id),
			                          new	SqlParameter("@unionNum",cfjgUserInfo.UnionNum.Id),
			                          new	SqlParameter("@isDiamondUser",cfjgUserInfo.IsDiamondUser),
			                          new	SqlParameter("@userMoney",cfjgUserInfo.UserMoney)};
			// Returns DBHelper.ExecuteCommand's integer unchanged. Nothing here checks whether any
			// row matched @id, so callers that care must inspect the result.
			int r=DBHelper.ExecuteCommand(sqlText,parameters);
			return r;
        }

        /// <summary>
        /// Raw-value form of the update. It builds no model and does no lookups, so it costs a
        /// single database call.
        /// </summary>
        public int UpdateCfjgUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney)
        {
			string sqlText="UpdateCfjgUserInfo";
			// Parameter names and order match the model overload exactly; @id identifies the
			// record and the other 21 values are sent as given.
			SqlParameter[] parameters={                
            			               new SqlParameter("@id",id),
			                          new	SqlParameter("@branchName",branchName),
			                          new	SqlParameter("@province",province),
			                          new	SqlParameter("@city",city),
			                          new	SqlParameter("@address",address),
			                          new	SqlParameter("@linkMen",linkMen),
			                          new	SqlParameter("@url",url),
			                          new	SqlParameter("@faxNum",faxNum),
			                          new	SqlParameter("@tel",tel),
			                          new	SqlParameter("@mobile",mobile),
			                          new	SqlParameter("@postNum",postNum),
			                          new	SqlParameter("@Introduce",introduce),
			                          new	SqlParameter("@mo_Admin",mo_Admin),
			                          new	SqlParameter("@logo",logo),
			                          new	SqlParameter("@isAuditing",isAuditing),
			                          new	SqlParameter("@registTime",registTime),
			                          new	SqlParameter("@click",click),
			                          new	SqlParameter("@isFaithUser",isFaithUser),
			                          new	SqlParameter("@area",area),
			                          new	SqlParameter("@unionNum",unionNum),
			                          new	SqlParameter("@isDiamondUser",isDiamondUser),
			                          new	SqlParameter("@userMoney",userMoney)};
			// Its result passes straight through, the same as the model overload.
			int r=DBHelper.ExecuteCommand(sqlText,parameters);
			return r;
        }


        /// <summary>
        /// Removes by primary key and returns ExecuteCommand's integer. Passing an id with no
        /// record is not treated as an error here.
        /// </summary>
        public int DeleteCfjgUserInfoById(int id)
        {
            string sqlText = "DeleteCfjgUserInfoById";
            SqlParameter[] parameters = {
				                        new SqlParameter("@id",id) };
            // Any exception from DBHelper reaches the caller unchanged. No count is returned in
            // that case.
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }

        /// <summary>
        /// Deletes by province id, so one call can affect many records. The returned count comes
        /// straight from ExecuteCommand.
        /// </summary>
        public int DeleteCfjgUserInfoByProvinceInfo(int province)
        {
            string sqlText = "DeleteCfjgUserInfoByProvinceInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@province",province) };
            // The province id is sent as the only parameter. Which rows go is decided by the
            // command, not by this code.
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }

        /// <summary>
        /// City-scoped bulk delete. It has the same single-parameter shape as the province version.
        /// </summary>
        public int DeleteCfjgUserInfoByCityInfo(int city)
        {
            string sqlText = "DeleteCfjgUserInfoByCityInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@city",city) };
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record tied to the given mo_Admin id, as far as the named command does so.
        /// Its result is passed back unchanged.
        /// </summary>
        public int DeleteCfjgUserInfoByMo_AdminInfo(int mo_Admin)
        {
            string sqlText = "DeleteCfjgUserInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@mo_Admin",mo_Admin) };
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }

        public int DeleteCfjgUserInfoByAreaInfo(int area)
        {
            string sqlText = "DeleteCfjgUserInfoByAreaInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@area",area) };
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }

        /// <summary>
        /// Deletes by unionNum id. Like the other keyed deletes, it opens no lookups and builds no
        /// model.
        /// </summary>
        public int DeleteCfjgUserInfoByUnionNumInfo(int unionNum)
        {
            string sqlText = "DeleteCfjgUserInfoByUnionNumInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@unionNum",unionNum) };
            int count=DBHelper.ExecuteCommand(sqlText, parameters);
            return count;
        }


        /// <summary>
        /// Returns null when no row comes back, unlike the list methods, which return an empty
        /// list. When rows do come back, only the first is mapped.
        /// </summary>
        public Model.CfjgUserInfo GetCfjgUserInfoById(int id)
        {
            string sqlText = "GetCfjgUserInfoById";
            SqlParameter[] parameters = {
				                        new SqlParameter("@id",id) };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            // Callers must null-check the result. The five service instances below are created
            // only when a row exists.
            if (dt.Rows.Count == 0) return null;
            Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Any rows after index 0 are ignored, so the result depends on the order in which the
            // command returns them.
            DataRow dr=dt.Rows[0];
				            // Resolving the five related objects costs five lookup calls beyond
				            // the main query each time a record is loaded.
				            cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
            // Direct casts unbox exactly. A DBNull column throws InvalidCastException, and so does
            // a column of a wider type: a bigint boxes as long, and (int) on it fails. Every
            // column read here must therefore be non-null and of the exact matching type.
            cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    // The column is read as "Introduce" with a capital I, matching the parameter
				    // name used on writes.
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    // Requires a datetime-typed column that is not null. A string column would
				    // fail the cast even if it held a valid date.
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    // UserMoney is an int here and in the write parameters, so a column holding
				    // fractional or larger values would not map.
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			
            return cfjgUserInfo;
        }

        /// <summary>
        /// Empty results give an empty list, not null. Each row is mapped with all 22 columns and
        /// all five related lookups.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfo(int province)
        {
            string sqlText = "GetCfjgUserInfoByProvinceInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@province",province) };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            // Created even when there are no rows, so callers always get a list to enumerate.
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // The services are created once per call and reused for every row rather than once per
            // row.
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Each row triggers five lookups. For example, 30 matching rows cost 1 query plus 150
            // lookup calls, so large result sets grow linearly in database traffic.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			// Rows are added in DataTable order, so any sort order comes from the command.
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Same mapping as the province query, filtered by city id. It returns an empty list on no
        /// match.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfo(int city)
        {
            string sqlText = "GetCfjgUserInfoByCityInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@city",city) };
            // The DataTable is fully loaded before mapping starts, so the whole result set is held
            // in memory at once.
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // A cast failure on any row throws out of the loop, and the partly built list is
            // discarded.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Returns records linked to one mo_Admin id, each with its related objects resolved.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByMo_AdminInfo(int mo_Admin)
        {
            string sqlText = "GetCfjgUserInfoByMo_AdminInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@mo_Admin",mo_Admin) };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Although every row is filtered by the same mo_Admin id, the admin lookup still runs
            // once per row.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Area-filtered full read. It follows the same per-row pattern and costs as the province
        /// query.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfo(int area)
        {
            string sqlText = "GetCfjgUserInfoByAreaInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@area",area) };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Same 22-column row shape as the other full reads, so the command must return every
            // one of those columns.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Returns records for one unionNum id, fully populated.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByUnionNumInfo(int unionNum)
        {
            string sqlText = "GetCfjgUserInfoByUnionNumInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@unionNum",unionNum) };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Each iteration builds an independent model, so the list holds no shared instances
            // between rows.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Loads every record the command returns, with five lookups per row, so cost grows with
        /// the size of the whole table.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfos()
        {
            string sqlText = "GetCfjgUserInfos";
            // An empty array is passed rather than null, so DBHelper receives a parameter list it
            // can enumerate.
            SqlParameter[] parameters = {
				                         };
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByPages(int pageIndex, int pageSize,out int count)
        {
            string sqlText = "GetCfjgUserInfoByPages";
            // Built separately because the (name, value) constructor makes input parameters; the
            // total has to come back out.
            SqlParameter countPara = new SqlParameter();
            // Set explicitly because there is no value for SqlClient to infer a type from.
            countPara.DbType = System.Data.DbType.Int32;
            countPara.ParameterName = "@count";
            countPara.Direction = System.Data.ParameterDirection.Output;
            // countPara must stay at index 2, because the total is read back by position after the
            // query runs.
            SqlParameter[] parameters = {
				                        new SqlParameter("@pageIndex",pageIndex)
                                         ,new SqlParameter("@pageSize",pageSize) 
                                         ,countPara
            };
            // The output value is available only after the command has finished. Here that point
            // is after GetTable returns, which is why the read comes after this call.
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Per-row mapping is the same as in the full reads, so a page of 20 rows costs 100
            // lookup calls.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.LinkMen = (string)dr["linkMen"];
                cfjgUserInfo.Url = (string)dr["url"];
                cfjgUserInfo.FaxNum = (string)dr["faxNum"];
                cfjgUserInfo.Tel = (string)dr["tel"];
                cfjgUserInfo.Mobile = (string)dr["mobile"];
                cfjgUserInfo.PostNum = (int)dr["postNum"];
                cfjgUserInfo.Introduce = (string)dr["Introduce"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.RegistTime = (DateTime)dr["registTime"];
                cfjgUserInfo.Click = (int)dr["click"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }
            // Assigned last, so the out value is set only if nothing threw earlier. For example, a
            // @count of 57 comes back boxed, becomes "57", then 57. If the command never sets
            // @count, the parse throws.
            count = int.Parse(parameters[2].Value.ToString());
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Sends the field to sort by as text. The column choice is made by the command, not by SQL
        /// built here.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoBySorted(Model.CfjgUserInfoFields cfjgUserInfoFields)
        {
            string sqlText = "GetCfjgUserInfoBySorted";
            SqlParameter[] parameters = {
				                        new SqlParameter("@orderField",cfjgUserInfoFields.ToString())};
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Rows are mapped in the order the command sorted them, and List.Add keeps that order.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }

        /// <summary>
        /// Like the single-field sort, but also sends the direction as the name of a SortOrderEnum
        /// member.
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoBySortedAndOrder(Model.CfjgUserInfoFields cfjgUserInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            string sqlText = "GetCfjgUserInfoBySortedAndOrder";
            SqlParameter[] parameters = {
				                        new SqlParameter("@orderField",cfjgUserInfoFields.ToString())
				                        ,new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable dt=DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // Mapping and lookup costs per row are identical to the other full reads.
            foreach(DataRow dr in dt.Rows)
            {
				    Model.CfjgUserInfo cfjgUserInfo=new Model.CfjgUserInfo();
                    cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
            cfjgUserInfo.UnionNum = unionNumInfoService.GetUnionNumInfoById((int)dr["unionNum"]);
                    		    cfjgUserInfo.Id=(int)dr["id"] ;
				    cfjgUserInfo.BranchName=(string)dr["branchName"] ;
				    cfjgUserInfo.Address=(string)dr["address"] ;
				    cfjgUserInfo.LinkMen=(string)dr["linkMen"] ;
				    cfjgUserInfo.Url=(string)dr["url"] ;
				    cfjgUserInfo.FaxNum=(string)dr["faxNum"] ;
				    cfjgUserInfo.Tel=(string)dr["tel"] ;
				    cfjgUserInfo.Mobile=(string)dr["mobile"] ;
				    cfjgUserInfo.PostNum=(int)dr["postNum"] ;
				    cfjgUserInfo.Introduce=(string)dr["Introduce"] ;
				    cfjgUserInfo.Logo=(string)dr["logo"] ;
				    cfjgUserInfo.IsAuditing=(bool)dr["isAuditing"] ;
				    cfjgUserInfo.RegistTime=(DateTime)dr["registTime"] ;
				    cfjgUserInfo.Click=(int)dr["click"] ;
				    cfjgUserInfo.IsFaithUser=(bool)dr["isFaithUser"] ;
				    cfjgUserInfo.IsDiamondUser=(bool)dr["isDiamondUser"] ;
				    cfjgUserInfo.UserMoney=(int)dr["userMoney"] ;
			cfjgUserInfoList.Add(cfjgUserInfo);
            }
			
            return cfjgUserInfoList;
        }






        /// <summary>
        /// 根据服务机构 获取家政分支机构
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByServiceInfoInServicePolicy(int serviceId)
        {
            // Returns branches tied to one service id. Each row fills 12 properties: Province,
            // City, Mo_Admin, Area, Id, BranchName, Address, Logo and four flag or money fields.
            string sqlText = "GetCfjgUserInfoByServiceInfoInServicePolicy";
            SqlParameter[] parameters = {
				                        new SqlParameter("@serviceId",serviceId)
				                        };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            SQLServerDAL.UnionNumInfoService unionNumInfoService = new UnionNumInfoService();
            // UnionNum, LinkMen, Url, FaxNum, Tel, Mobile, PostNum, Introduce, RegistTime and
            // Click are never read. They stay as a new object has them, so the command may omit
            // those columns.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                // The four lookups above cost four calls per row. For example, 25 rows cost 100
                // lookups.
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 按照省找 分支机构 非全部的 
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfoNotAll(int province)
        {
            // A lighter province query that fills 11 properties, omitting Mo_Admin and UnionNum
            // along with the contact and registration fields.
            string sqlText = "GetCfjgUserInfoByProvinceInfoNotAll";
            SqlParameter[] parameters = {
				                        new SqlParameter("@province",province) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // Only three services are needed because this shape resolves just Province, City and
            // Area.
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            // Three lookups per row, so 40 rows cost 120 calls beyond the main query.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                // Properties not assigned in this loop keep their defaults, so callers must not
                // treat them as loaded data.
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 按照市找 分支机构 非全部的 
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfoNotAll(int city)
        {
            // City-filtered counterpart of the lighter province query. It has the same 11-property
            // shape.
            string sqlText = "GetCfjgUserInfoByCityInfoNotAll";
            SqlParameter[] parameters = {
				                        new SqlParameter("@city",city) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            // The loop body matches the lighter province query, so both commands must return the
            // same columns.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 按照区域找 分支机构 非全部的 
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfoNotAll(int area)
        {
            // Area-filtered lighter query. It resolves Province, City and Area for each row.
            string sqlText = "GetCfjgUserInfoByAreaInfoNotAll";
            SqlParameter[] parameters = {
				                        new SqlParameter("@area",area) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            // Column casts follow the same exact-type rule as the full reads, with fewer columns
            // required.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 找到所有分支机构 非全部的 
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfosNotAll()
        {
            // Returns every record the command yields in the lighter 11-property shape, with three
            // lookups per row.
            string sqlText = "GetCfjgUserInfosNotAll";
            SqlParameter[] parameters = {
				                         };
            // An empty parameter array again, as in the full listing.
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new CityInfoService();
            SQLServerDAL.AreaInfoService areaInfoService = new AreaInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cfjgUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                cfjgUserInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfo.IsAuditing = (bool)dr["isAuditing"];
                cfjgUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                cfjgUserInfo.IsDiamondUser = (bool)dr["isDiamondUser"];
                cfjgUserInfo.UserMoney = (int)dr["userMoney"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }




        /// <summary>
        /// 按审核状态获取分支机构  
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfoIsAuditing(int province, bool isAuditing)
        {
            // Filters by province and the isAuditing flag. It maps only Id, BranchName, Address
            // and Logo and does no lookups, so each row costs nothing beyond the main query.
            string sqlText = "GetCfjgUserInfoByProvinceInfoIsAuditing";
            SqlParameter[] parameters = {
				                        new SqlParameter("@province",province)
                                        ,new SqlParameter("@isAuditing",isAuditing) 
				                        };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // All other properties, including Province and the flags, stay as a new object has
            // them, even though province and isAuditing were used as filters.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 按审核状态获取分支机构  
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfoIsAuditing(int city, bool isAuditing)
        {
            // City and isAuditing variant. It returns the same four-property shape as the province
            // version.
            string sqlText = "GetCfjgUserInfoByCityInfoIsAuditing";
            SqlParameter[] parameters = {
				                        new SqlParameter("@city",city)
                                        ,new SqlParameter("@isAuditing",isAuditing) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // No related lookups run, so rows with missing or dangling foreign keys still map as
            // long as these four columns are non-null.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 按审核状态获取分支机构  
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfoIsAuditing(int area, bool isAuditing)
        {
            // Area and isAuditing variant with the same four-property result.
            string sqlText = "GetCfjgUserInfoByAreaInfoIsAuditing";
            SqlParameter[] parameters = {
				                        new SqlParameter("@area",area)
                                        ,new SqlParameter("@isAuditing",isAuditing) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // Casting id, branchName, address and logo requires each to be present and non-null in
            // every row.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
                cfjgUserInfo.Address = (string)dr["address"];
                cfjgUserInfo.Logo = (string)dr["logo"];
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }


        /// <summary>
        /// 根据所辖地区 显示前10  
        /// </summary>
        public IList<Model.CfjgUserInfo> GetCfjgUserInfoTop10ByProvinceInfo(int province)
        {
            // Fills only Id and BranchName. It takes every row the command returns, because this
            // loop sets no limit; any cap on the count comes from the command.
            string sqlText = "GetCfjgUserInfoTop10ByProvinceInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@province",province)
				                        };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // Two columns per row are read, so the command can return a narrow result.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];
  
                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }

        /// <summary>
        /// 根据所辖地区 显示前10  
        /// </summary>
        public IList< Model.CfjgUserInfo> GetCfjgUserInfoTop10ByCityInfo(int city)
        {
            // City-scoped version. It returns the same Id and BranchName shape.
            string sqlText = "GetCfjgUserInfoTop10ByCityInfo";
            SqlParameter[] parameters = {
				                        new SqlParameter("@city",city) };
            DataTable dt = DBHelper.GetTable(sqlText, parameters);
            List<Model.CfjgUserInfo> cfjgUserInfoList = new List<Model.CfjgUserInfo>();
            // Returned models carry no address, logo or related objects, so they suit lists of
            // names and ids only.
            foreach (DataRow dr in dt.Rows)
            {
                Model.CfjgUserInfo cfjgUserInfo = new Model.CfjgUserInfo();
                cfjgUserInfo.Id = (int)dr["id"];
                cfjgUserInfo.BranchName = (string)dr["branchName"];

                cfjgUserInfoList.Add(cfjgUserInfo);
            }

            return cfjgUserInfoList;
        }




		# endregion
	}
}
