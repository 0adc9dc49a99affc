/*
 * Maps branch-company user records between TalvanexUserInfo entities and SQL Server stored
 * procedures. Each operation calls one procedure through DBHelper, passing a procedure name and a
 * SqlParameter array. Inserts read the new key back from a scalar result, while updates and
 * deletes return DBHelper.ExecuteCommand's integer unchanged. Reads turn DataTable rows into
 * entities: the full reads resolve each row's province, city and admin ids into objects through
 * ProvinceInfoService, CityInfoService and Mo_AdminInfoService. The partial reads at the end fill
 * only the id, the name and sometimes the logo. The class has no fields, so every call stands
 * alone and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{

    ///<summary>
    /// 分公司用户信息数据层实现类
    ///</summary>
    public class TalvanexUserInfoService : ITalvanexUserInfoService
    {
	    /// <summary>
		/// 增加一个分公司用户信息(整个实体)
		/// 增加一个分公司用户信息
		/// </summary>
		/// <param name="talvanexUserInfo">分公司用户信息实体类</param>
		/// <returns></returns>
		public TalvanexUserInfo AddTalvanexUserInfo(TalvanexUserInfo talvanexUserInfo)
		{
			// The procedure named here must declare parameters whose names match the ones built
			// below.
			string spName = "AddTalvanexUserInfo";
		    // Only the ids of Province, City and MoAdmin are sent, so those three properties must
		    // be non-null. A null one throws NullReferenceException while this array is built,
		    // before any database call. No @id is sent, because the key comes back from the
		    // procedure.
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@branchName", talvanexUserInfo.BranchName),
			    new SqlParameter("@province", talvanexUserInfo.Province.Id),
			    new SqlParameter("@city", talvanexUserInfo.City.Id),
			    new SqlParameter("@adress", talvanexUserInfo.Adress),
			    new SqlParameter("@linkMan", talvanexUserInfo.LinkMan),
			    new SqlParameter("@linkTel", talvanexUserInfo.LinkTel),
			    new SqlParameter("@linkMobile", talvanexUserInfo.LinkMobile),
			    new SqlParameter("@fax", talvanexUserInfo.Fax),
			    new SqlParameter("@postNum", talvanexUserInfo.PostNum),
			    new SqlParameter("@introduct", talvanexUserInfo.Introduct),
			    new SqlParameter("@logo", talvanexUserInfo.Logo),
			    new SqlParameter("@click", talvanexUserInfo.Click),
			    new SqlParameter("@isFaithUser", talvanexUserInfo.IsFaithUser),
			    new SqlParameter("@isAuditing", talvanexUserInfo.IsAuditing),
			    new SqlParameter("@moAdmin", talvanexUserInfo.MoAdmin.Id)
			};
			// The single value from GetScalar is taken as the new row's key.
			object obj =DBHelper.GetScalar(spName, parms);
			             // Going through ToString lets any boxed numeric type work. A decimal 42
			             // becomes "42" and then 42, whereas a direct (int) unboxing cast would
			             // throw. A null scalar makes ToString throw NullReferenceException, and
			             // non-integer text makes int.Parse throw FormatException. In either case
			             // Id is not set.
			             talvanexUserInfo.Id =int.Parse(obj.ToString());
			// The same instance that was passed in is returned, now carrying Id, so a caller
			// holding the argument sees the new key too.
			return talvanexUserInfo;
		}

		/// <summary>
		/// 增加一个分公司用户信息
		/// </summary>
		public TalvanexUserInfo AddTalvanexUserInfo(string branchName,int province,int city,string adress,string linkMan,string linkTel,string linkMobile,string fax,int postNum,string introduct,string logo,int click,bool isFaithUser,bool isAuditing,int moAdmin)
		{
			// Uses the same procedure and the same fifteen parameters as the entity overload, but
			// takes raw values, so the three foreign keys are plain ints and no null navigation
			// property can fail here.
			string spName = "AddTalvanexUserInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@branchName", branchName),
			    new SqlParameter("@province", province),
			    new SqlParameter("@city", city),
			    new SqlParameter("@adress", adress),
			    new SqlParameter("@linkMan", linkMan),
			    new SqlParameter("@linkTel", linkTel),
			    new SqlParameter("@linkMobile", linkMobile),
			    new SqlParameter("@fax", fax),
			    new SqlParameter("@postNum", postNum),
			    new SqlParameter("@introduct", introduct),
			    new SqlParameter("@logo", logo),
			    new SqlParameter("@click", click),
			    new SqlParameter("@isFaithUser", isFaithUser),
			    new SqlParameter("@isAuditing", isAuditing),
			    new SqlParameter("@moAdmin", moAdmin)
			};
			// The returned entity is built from the arguments, because the procedure hands back
			// only the key.
			TalvanexUserInfo talvanexUserInfo = new TalvanexUserInfo();
			// These service instances turn the three ids into full objects for the returned
			// entity.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

	     		// These three lookups run before the insert, so an exception thrown by any of them
	     		// leaves no row written. Whatever each service returns for the given id is stored
	     		// unchanged.
	     		talvanexUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
						talvanexUserInfo.City = cityInfoService.GetCityInfoById(city);
						talvanexUserInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
						talvanexUserInfo.BranchName = branchName ;
						talvanexUserInfo.Adress = adress ;
						talvanexUserInfo.LinkMan = linkMan ;
						talvanexUserInfo.LinkTel = linkTel ;
						talvanexUserInfo.LinkMobile = linkMobile ;
						talvanexUserInfo.Fax = fax ;
						talvanexUserInfo.PostNum = postNum ;
						talvanexUserInfo.Introduct = introduct ;
						talvanexUserInfo.Logo = logo ;
						talvanexUserInfo.Click = click ;
						talvanexUserInfo.IsFaithUser = isFaithUser ;
						talvanexUserInfo.IsAuditing = isAuditing ;
			// The insert happens only after the entity is filled. Id is the one field that is set
			// from the database result.
			object obj =DBHelper.GetScalar(spName, parms);
			             talvanexUserInfo.Id =int.Parse(obj.ToString());
			return talvanexUserInfo;
		}

		/// <summary>
		/// 更新一个分公司用户信息(整个实体)
		/// 更新一个分公司用户信息
		/// </summary>
		/// <param name="talvanexUserInfo">分公司用户信息实体类</param>
		/// <returns></returns>
		public int UpdateTalvanexUserInfo(TalvanexUserInfo talvanexUserInfo)
		{
			// Sends the same fields as the insert, plus @id to pick the row. As in
			// AddTalvanexUserInfo, Province, City and MoAdmin must be non-null, or building the
			// array throws.
			string spName = "UpdateTalvanexUserInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@id", talvanexUserInfo.Id),
			    new SqlParameter("@branchName", talvanexUserInfo.BranchName),
			    new SqlParameter("@province", talvanexUserInfo.Province.Id),
			    new SqlParameter("@city", talvanexUserInfo.City.Id),
			    new SqlParameter("@adress", talvanexUserInfo.Adress),
			    new SqlParameter("@linkMan", talvanexUserInfo.LinkMan),
			    new SqlParameter("@linkTel", talvanexUserInfo.LinkTel),
			    new SqlParameter("@linkMobile", talvanexUserInfo.LinkMobile),
			    new SqlParameter("@fax", talvanexUserInfo.Fax),
			    new SqlParameter("@postNum", talvanexUserInfo.PostNum),
			    new SqlParameter("@introduct", talvanexUserInfo.Introduct),
			    new SqlParameter("@logo", talvanexUserInfo.Logo),
			    new SqlParameter("@click", talvanexUserInfo.Click),
			    new SqlParameter("@isFaithUser", talvanexUserInfo.IsFaithUser),
			    new SqlParameter("@isAuditing", talvanexUserInfo.IsAuditing),
			    new SqlParameter("@moAdmin", talvanexUserInfo.MoAdmin.Id)
			};
			// The int from DBHelper.ExecuteCommand is passed back to the caller without
			// interpretation.
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}

		/// <summary>
		/// 更新一个分公司用户信息
		/// </summary>
		public int UpdateTalvanexUserInfo(int id,string branchName,int province,int city,string adress,string linkMan,string linkTel,string linkMobile,string fax,int postNum,string introduct,string logo,int click,bool isFaithUser,bool isAuditing,int moAdmin)
		{
			// Raw-value form of the update, with the same parameter names as the entity overload,
			// so both forms reach the same procedure identically.
			string spName = "UpdateTalvanexUserInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@id", id),
			    new SqlParameter("@branchName", branchName),
			    new SqlParameter("@province", province),
			    new SqlParameter("@city", city),
			    new SqlParameter("@adress", adress),
			    new SqlParameter("@linkMan", linkMan),
			    new SqlParameter("@linkTel", linkTel),
			    new SqlParameter("@linkMobile", linkMobile),
			    new SqlParameter("@fax", fax),
			    new SqlParameter("@postNum", postNum),
			    new SqlParameter("@introduct", introduct),
			    new SqlParameter("@logo", logo),
			    new SqlParameter("@click", click),
			    new SqlParameter("@isFaithUser", isFaithUser),
			    new SqlParameter("@isAuditing", isAuditing),
			    new SqlParameter("@moAdmin", moAdmin)
			};
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}

		/// <summary>
		/// 根据分公司用户信息Id 删除一个分公司用户信息
		/// </summary>
		/// <param name="id">id</param>
		/// <returns></returns>
		public int DeleteTalvanexUserInfoById(int id)
		{
			// Deletes by primary key and returns ExecuteCommand's int unchanged.
			string spName = "DeleteTalvanexUserInfoById";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@id", id)
			};
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}



		/// <summary>
		/// 根据省份 删除一个分公司用户信息
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns></returns>
		public int DeleteTalvanexUserInfoByProvinceInfo(int province)
		{
			// Filters on the province foreign key rather than the row id, so the procedure decides
			// which rows match.
			string spName = "DeleteTalvanexUserInfoByProvinceInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@province", province)
			};
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}


		/// <summary>
		/// 根据城市 删除一个分公司用户信息
		/// </summary>
		/// <param name="city">城市</param>
		/// <returns></returns>
		public int DeleteTalvanexUserInfoByCityInfo(int city)
		{
			// Follows the same pattern as the province delete, keyed on @city.
			string spName = "DeleteTalvanexUserInfoByCityInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@city", city)
			};
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}


		/// <summary>
		/// 根据管理员 删除一个分公司用户信息
		/// </summary>
		/// <param name="moAdmin">管理员</param>
		/// <returns></returns>
		public int DeleteTalvanexUserInfoByMo_AdminInfo(int moAdmin)
		{
			// Follows the same pattern, keyed on the admin id in @moAdmin.
			string spName = "DeleteTalvanexUserInfoByMo_AdminInfo";
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@moAdmin", moAdmin)
			};
			int result = DBHelper.ExecuteCommand(spName, parms);
		   	return result;
		}





		/// <summary>
		/// 根据分公司用户信息Id 得到一个分公司用户信息对象实体
		/// </summary>
		/// <param name="id">id</param>
		/// <returns></returns>
		public TalvanexUserInfo GetTalvanexUserInfoById(int id)
		{
            // Single-row read by primary key, with all three related objects resolved.
            string spName = "GetTalvanexUserInfoById";

			
						
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@id", id)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
			// When nothing matches, this returns null rather than throwing or returning an empty
			// entity, so callers must check the result before using it.
			if (dt.Rows.Count == 0)  return null;
			
		
			// The services are created only after a row has been found, so a miss does no lookup
			// work.
			TalvanexUserInfo model = new TalvanexUserInfo();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
		
			// Only the first row is read, and any further rows in the table are ignored.
			DataRow dr = dt.Rows[0];

						    	    
			// Columns are cast directly, so each one must exist under exactly this name and hold a
			// non-NULL value. Casting DBNull.Value to int, string or bool throws
			// InvalidCastException. The int casts also need SQL int columns, because a bigint or
			// smallint arrives boxed as long or short and the unboxing cast fails.
			model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
			model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
			// These scalar fields are copied after the three lookups. Each assignment is
			// independent, so their order has no effect.
			model.Id =  (int)dr["id"];
			model.BranchName =  (string)dr["branchName"];
			model.Adress =  (string)dr["adress"];
			model.LinkMan =  (string)dr["linkMan"];
			model.LinkTel =  (string)dr["linkTel"];
			model.LinkMobile =  (string)dr["linkMobile"];
			model.Fax =  (string)dr["fax"];
			model.PostNum =  (int)dr["postNum"];
			model.Introduct =  (string)dr["introduct"];
			model.Logo =  (string)dr["logo"];
			model.Click =  (int)dr["click"];
			model.IsFaithUser =  (bool)dr["isFaithUser"];
			model.IsAuditing =  (bool)dr["isAuditing"];
		    return model;
		}




		/// <summary>
		/// 根据省份 得到一个分公司用户信息对象列表
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoByProvinceInfo(int province)
		{
			// Returns every row the procedure yields for one province, each fully filled including
			// its related objects.
			string spName = "GetTalvanexUserInfoByProvinceInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@province", province)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    // The list starts empty and is returned even when no rows match, so callers get an
		    // empty list and never null.
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			// The three services are created once per call and reused for every row, rather than
			// once per row.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService(); 
			CityInfoService cityInfoService = new CityInfoService(); 
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService(); 
			
    		// Each iteration creates a new entity, so the list items share no state. Each row adds
    		// three service calls, so 50 rows mean 150 extra lookups.
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    // The column rules from GetTalvanexUserInfoById apply here: the names must match
			    // and the values must be non-NULL, or the whole call throws and returns no partial
			    // list.
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}


		/// <summary>
		/// 根据城市 得到一个分公司用户信息对象列表
		/// </summary>
		/// <param name="city">城市</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoByCityInfo(int city)
		{
			// Uses the same mapping as the province query, filtered on @city.
			string spName = "GetTalvanexUserInfoByCityInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@city", city)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService(); 
			CityInfoService cityInfoService = new CityInfoService(); 
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService(); 
			
    		// Rows are added in the order the procedure returns them; no sorting happens here.
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}


		/// <summary>
		/// 根据管理员 得到一个分公司用户信息对象列表
		/// </summary>
		/// <param name="moAdmin">管理员</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoByMo_AdminInfo(int moAdmin)
		{
			// Uses the same mapping, filtered on the admin id.
			string spName = "GetTalvanexUserInfoByMo_AdminInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@moAdmin", moAdmin)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService(); 
			CityInfoService cityInfoService = new CityInfoService(); 
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService(); 
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}




		/// <summary>
		/// 得到所有分公司用户信息信息
		/// </summary>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfos()
		{
			// Unfiltered read of every row the procedure returns.
			string spName = "GetTalvanexUserInfos";
			
		    // An empty parameter array is still passed, because DBHelper.GetTable is called with
		    // one here like everywhere else.
		    SqlParameter[] parms = new SqlParameter[]
			{
			    
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService(); 
			CityInfoService cityInfoService = new CityInfoService(); 
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService(); 
			
    		// With N rows this makes 3N lookup calls, so the cost grows with the size of the whole
    		// table.
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}
		
		
		
		/// <summary>
		/// 获得分公司用户信息列表-分页-传出参数-总记录数
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示数</param>
        /// <param name="count">返回的总记录数</param>
        /// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
			// Paged read that returns one page of entities and reports the total record count
			// through an output parameter.
			string spName = "GetTalvanexUserInfoByPages";
			
		    // The output parameter must stay at index 2, because it is read back as parms[2] after
		    // the call. Inserting another parameter before it would change which value count
		    // receives.
		    SqlParameter[]
			parms = new SqlParameter[]
			{ 
			    new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				 new SqlParameter() {
                    DbType= DbType.Int32,
                    ParameterName="@count",
                    Direction=ParameterDirection.Output
                 }
			};
			// Only the rows for the requested page come back. Whether pageIndex counts from 0 or 1
			// is decided by the procedure.
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		      			    
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    // The output value is read only after GetTable returns, because it is not available
		    // until the command has finished. If the procedure never sets @count, Value is DBNull
		    // or null: DBNull.ToString() gives "", so int.Parse throws FormatException, while null
		    // throws NullReferenceException. For example, 37 matching rows with pageSize 10 should
		    // leave count at 37, not 10.
		    count =int.Parse(parms[2].Value.ToString());
		    return talvanexUserInfos;
		}


        /// <summary>
        /// 按设定的排序要求获得分公司用户信息列表
        /// </summary>
        /// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoBySorted(TalvanexUserInfoFields talvanexUserInfoFields)
		{
			// The field enum is sent as its member name through ToString, so a member named X
			// reaches the procedure as the text "X" rather than its number. Renaming an enum
			// member therefore changes what the procedure receives.
			string spName = "GetTalvanexUserInfoBySorted";
						
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@orderField", talvanexUserInfoFields.ToString())
			};
			// Row order comes entirely from the procedure, and the loop below keeps it.
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		       
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}



        /// <summary>
        /// 按设定的排序要求获得分公司用户信息列表-升序或降序字段排序
        /// </summary>
        /// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoBySortedAndOrder(TalvanexUserInfoFields talvanexUserInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sends both the field and the direction as enum member names, so the procedure must
			// recognise the SortOrderEnum names as text.
			string spName = "GetTalvanexUserInfoBySortedAndOrder";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@orderField", talvanexUserInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
    		// The same full mapping as the unsorted reads, so the same column and NULL rules
    		// apply.
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		       
			    model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				model.City = cityInfoService.GetCityInfoById((int)dr["city"]);
				model.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Adress =  (string)dr["adress"];
				model.LinkMan =  (string)dr["linkMan"];
				model.LinkTel =  (string)dr["linkTel"];
				model.LinkMobile =  (string)dr["linkMobile"];
				model.Fax =  (string)dr["fax"];
				model.PostNum =  (int)dr["postNum"];
				model.Introduct =  (string)dr["introduct"];
				model.Logo =  (string)dr["logo"];
				model.Click =  (int)dr["click"];
				model.IsFaithUser =  (bool)dr["isFaithUser"];
				model.IsAuditing =  (bool)dr["isAuditing"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}


  	#region 返回部分字段 
		
		

		/// <summary>
		/// 根据省份返回分公司用户信息(Id、名称、Logo)
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoTop12ByProvinceInfo(int province)
		{
			// Partial read that fills only Id, BranchName and Logo, with no service lookups. The
			// loop adds every returned row and sets no limit, so the procedure alone decides how
			// many rows come back.
			string spName = "GetTalvanexUserInfoTop12ByProvinceInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@province", province)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			 
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    // Province, City, MoAdmin and the remaining fields keep whatever the
			    // TalvanexUserInfo constructor gives them, so callers of this method must not rely
			    // on them.
			    model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Logo =  (string)dr["logo"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}



		/// <summary>
		/// 根据城市返回分公司用户信息(Id、名称、Logo)
		/// </summary>
		/// <param name="city">城市</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoTop12ByCityInfo(int city)
		{
			// Uses the same three-field mapping as the province version, filtered by @city.
			string spName = "GetTalvanexUserInfoTop12ByCityInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@city", city)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			 
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		        
			    // The same columns must be present and non-NULL: id, branchName and logo.
			    model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
				model.Logo =  (string)dr["logo"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}
		
		

		/// <summary>
		/// 根据省份返回分公司用户信息(Id、名称)
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoTop10ByProvinceInfo(int province)
		{
			// Fills only Id and BranchName, so Logo also stays at its constructor value here.
			string spName = "GetTalvanexUserInfoTop10ByProvinceInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@province", province)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			 
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		    
			    // Only the id and branchName columns are read, so the procedure may return just
			    // those two columns.
			    model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}



		/// <summary>
		/// 根据城市返回分公司用户信息(Id、名称)
		/// </summary>
		/// <param name="city">城市</param>
		/// <returns></returns>
		public IList<TalvanexUserInfo> GetTalvanexUserInfoTop10ByCityInfo(int city)
		{
			// City variant of the Id-and-name read, with the same two-field mapping.
			string spName = "GetTalvanexUserInfoTop10ByCityInfo";
			
		    SqlParameter[] parms = new SqlParameter[]
			{
			    new SqlParameter("@city", city)
			};
			DataTable dt = DBHelper.GetTable(spName, parms);
		    List<TalvanexUserInfo> talvanexUserInfos = new List<TalvanexUserInfo>();
			 
			
    		foreach (DataRow dr in dt.Rows)
			{
			    TalvanexUserInfo model = new TalvanexUserInfo();

	     		    
			    // As in the province variant, every other property of the entity is left unset.
			    model.Id =  (int)dr["id"];
				model.BranchName =  (string)dr["branchName"];
		        talvanexUserInfos.Add(model);
		    }
		    return talvanexUserInfos;
		}
		
		
		#endregion
    }
}
