/*
 * Maps UsedCar_EvaluateInfo model objects to and from the database through DBHelper, using
 * GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Each
 * method builds a SqlParameter array whose names must match the named command's parameters, then
 * either returns DBHelper's result as is or turns each DataTable row into a model object.
 * Province, city, area and used-car branch are stored as integer ids. Model-based writes send the
 * Id of each nested object, while reads fetch the full objects through ProvinceInfoService,
 * CityInfoService, AreaInfoService and UsedCarBranchInfoService. The class has no fields, so its
 * methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;

namespace SQLServerDAL
{
    /// <summary>
	/// 本类提供了访问UsedCar_EvaluateInfo数据表的服务。
    /// </summary>
    public class UsedCar_EvaluateInfoService : IDAL.IUsedCar_EvaluateInfoService
    {
        #region IUsedCar_EvaluateInfoService 成员

        /// <summary>
        /// 添加UsedCar_EvaluateInfo表中的一行
        /// </summary>
        /// <returns></returns>
        public Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo)
        {
            // Inserts a row from the given object's fields and writes the new key back into that
            // same object, so the return value and the caller's reference are one instance. The
            // object and its Province, City, Area and UsedCarBranch must all be non-null: each
            // nested Id is read while the array below is built, and a null one throws
            // NullReferenceException before any database call is made.
            System.Data.SqlClient.SqlParameter[] param;
            // Both Add overloads use this command name and the same thirteen parameter names.
            // Renaming a parameter here without changing the named command breaks the insert,
            // because the values are matched by name.
            const string procName = "AddUsedCar_EvaluateInfo";
            // Only the Id of each nested object is sent. Any other property on Province, City,
            // Area or UsedCarBranch is ignored by this write.
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@type",usedCar_EvaluateInfo.Type)
															,new System.Data.SqlClient.SqlParameter("@producer",usedCar_EvaluateInfo.Producer)
															,new System.Data.SqlClient.SqlParameter("@brand",usedCar_EvaluateInfo.Brand)
															,new System.Data.SqlClient.SqlParameter("@series",usedCar_EvaluateInfo.Series)
															,new System.Data.SqlClient.SqlParameter("@carType",usedCar_EvaluateInfo.CarType)
															,new System.Data.SqlClient.SqlParameter("@licenseTagYear",usedCar_EvaluateInfo.LicenseTagYear)
															,new System.Data.SqlClient.SqlParameter("@workHowLong",usedCar_EvaluateInfo.WorkHowLong)
															,new System.Data.SqlClient.SqlParameter("@linkMen",usedCar_EvaluateInfo.LinkMen)
															,new System.Data.SqlClient.SqlParameter("@linkTel",usedCar_EvaluateInfo.LinkTel)
															,new System.Data.SqlClient.SqlParameter("@province",usedCar_EvaluateInfo.Province.Id)
															,new System.Data.SqlClient.SqlParameter("@city",usedCar_EvaluateInfo.City.Id)
															,new System.Data.SqlClient.SqlParameter("@area",usedCar_EvaluateInfo.Area.Id)
															,new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCar_EvaluateInfo.UsedCarBranch.Id)
														};

            // The single value GetScalar returns is taken as the key of the new row.
            object obj = DBHelper.GetScalar(procName, param);
            // The scalar goes through ToString and int.Parse, so any value whose text is a plain
            // integer works. For example, a result that prints as "42" sets Id to 42. A null
            // result throws NullReferenceException, and non-integer text throws FormatException,
            // after GetScalar has already run.
            usedCar_EvaluateInfo.Id = int.Parse(obj.ToString());
            // The argument itself is returned, now carrying the parsed Id.
            return usedCar_EvaluateInfo;
        }
        /// <summary>
        /// Inserts a row from loose values and builds the returned object itself. Unlike the model
        /// overload, it fills Province, City, Area and UsedCarBranch by looking up each id through
        /// its service, so the caller gets back whatever those lookups return rather than objects
        /// it supplied.
        /// </summary>
        public Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch)
        {
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "AddUsedCar_EvaluateInfo";
            // Same names and order as the model overload. The four ids are sent exactly as passed,
            // with no check that they exist.
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@type",type)
															,new System.Data.SqlClient.SqlParameter("@producer",producer)
															,new System.Data.SqlClient.SqlParameter("@brand",brand)
															,new System.Data.SqlClient.SqlParameter("@series",series)
															,new System.Data.SqlClient.SqlParameter("@carType",carType)
															,new System.Data.SqlClient.SqlParameter("@licenseTagYear",licenseTagYear)
															,new System.Data.SqlClient.SqlParameter("@workHowLong",workHowLong)
															,new System.Data.SqlClient.SqlParameter("@linkMen",linkMen)
															,new System.Data.SqlClient.SqlParameter("@linkTel",linkTel)
															,new System.Data.SqlClient.SqlParameter("@province",province)
															,new System.Data.SqlClient.SqlParameter("@city",city)
															,new System.Data.SqlClient.SqlParameter("@area",area)
															,new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCarBranch)
														};


            // The object is filled before the insert, so its Id stays at the model's default until
            // the scalar is parsed below.
            Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();

            // These four lookups run before the insert. If any lookup throws, the method stops and
            // the named insert command is never called. A successful call therefore costs four
            // lookups plus one insert.
            Model.ProvinceInfo provinceInfo_province = new ProvinceInfoService().GetProvinceInfoById(province);
            Model.CityInfo cityInfo_city = new CityInfoService().GetCityInfoById(city);
            Model.AreaInfo areaInfo_area = new AreaInfoService().GetAreaInfoById(area);
            Model.UsedCarBranchInfo usedCarBranchInfo_usedCarBranch = new UsedCarBranchInfoService().GetUsedCarBranchInfoById(usedCarBranch);
            usedCar_EvaluateInfo.Province = provinceInfo_province;
            usedCar_EvaluateInfo.City = cityInfo_city;
            usedCar_EvaluateInfo.Area = areaInfo_area;
            usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfo_usedCarBranch;
            usedCar_EvaluateInfo.Type = type;
            usedCar_EvaluateInfo.Producer = producer;
            usedCar_EvaluateInfo.Brand = brand;
            usedCar_EvaluateInfo.Series = series;
            usedCar_EvaluateInfo.CarType = carType;
            usedCar_EvaluateInfo.LicenseTagYear = licenseTagYear;
            usedCar_EvaluateInfo.WorkHowLong = workHowLong;
            usedCar_EvaluateInfo.LinkMen = linkMen;
            usedCar_EvaluateInfo.LinkTel = linkTel;

            // The parameter array built above is used only here. Filling the model in between does
            // not change what is sent.
            object obj = DBHelper.GetScalar(procName, param);
            // Same parsing as the model overload: text such as "7" gives Id 7, while null or
            // non-integer text throws after the command has run.
            usedCar_EvaluateInfo.Id = int.Parse(obj.ToString());

            return usedCar_EvaluateInfo;
        }
        
        /// <summary>
        /// 更新UsedCar_EvaluateInfo表中的一行
        /// </summary>
        /// <returns></returns>
        public int UpdateUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo)
        {
            // Writes every field of the given object to the row keyed by its Id under @id.
            // Province, City, Area and UsedCarBranch must be non-null because their Ids are read
            // here. Fields left null on the model are still sent as they stand.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "UpdateUsedCar_EvaluateInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@id",usedCar_EvaluateInfo.Id)
															,new System.Data.SqlClient.SqlParameter("@type",usedCar_EvaluateInfo.Type)
															,new System.Data.SqlClient.SqlParameter("@producer",usedCar_EvaluateInfo.Producer)
															,new System.Data.SqlClient.SqlParameter("@brand",usedCar_EvaluateInfo.Brand)
															,new System.Data.SqlClient.SqlParameter("@series",usedCar_EvaluateInfo.Series)
															,new System.Data.SqlClient.SqlParameter("@carType",usedCar_EvaluateInfo.CarType)
															,new System.Data.SqlClient.SqlParameter("@licenseTagYear",usedCar_EvaluateInfo.LicenseTagYear)
															,new System.Data.SqlClient.SqlParameter("@workHowLong",usedCar_EvaluateInfo.WorkHowLong)
															,new System.Data.SqlClient.SqlParameter("@linkMen",usedCar_EvaluateInfo.LinkMen)
															,new System.Data.SqlClient.SqlParameter("@linkTel",usedCar_EvaluateInfo.LinkTel)
															,new System.Data.SqlClient.SqlParameter("@province",usedCar_EvaluateInfo.Province.Id)
															,new System.Data.SqlClient.SqlParameter("@city",usedCar_EvaluateInfo.City.Id)
															,new System.Data.SqlClient.SqlParameter("@area",usedCar_EvaluateInfo.Area.Id)
															,new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCar_EvaluateInfo.UsedCarBranch.Id)
														};
            // ExecuteCommand's int is passed through unchanged. Nothing here checks it, so a
            // caller that needs to know whether the Id matched a row must test the returned value
            // itself.
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }

        /// <summary>
        /// Same update as the model overload, but all ids come as plain ints, so no nested object
        /// is needed and no lookup is made.
        /// </summary>
        public int UpdateUsedCar_EvaluateInfo(int id,string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch)
        {
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "UpdateUsedCar_EvaluateInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@id",id)
															,new System.Data.SqlClient.SqlParameter("@type",type)
															,new System.Data.SqlClient.SqlParameter("@producer",producer)
															,new System.Data.SqlClient.SqlParameter("@brand",brand)
															,new System.Data.SqlClient.SqlParameter("@series",series)
															,new System.Data.SqlClient.SqlParameter("@carType",carType)
															,new System.Data.SqlClient.SqlParameter("@licenseTagYear",licenseTagYear)
															,new System.Data.SqlClient.SqlParameter("@workHowLong",workHowLong)
															,new System.Data.SqlClient.SqlParameter("@linkMen",linkMen)
															,new System.Data.SqlClient.SqlParameter("@linkTel",linkTel)
															,new System.Data.SqlClient.SqlParameter("@province",province)
															,new System.Data.SqlClient.SqlParameter("@city",city)
															,new System.Data.SqlClient.SqlParameter("@area",area)
															,new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCarBranch)
														};
            // As in the model overload, the count from ExecuteCommand is returned without any
            // check. A caller can compare it with zero to find out whether the id matched
            // anything.
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 删除UsedCar_EvaluateInfo中一行数据，返回被删除的行数
        /// </summary>
        /// <returns></returns>
        public int DeleteUsedCar_EvaluateInfoById(int id)
        {
            // Sends only the key. No read happens first, so an id with no row still runs the
            // command and returns whatever count ExecuteCommand gives.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "DeleteUsedCar_EvaluateInfoById";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@id",id)
														};
            // The value is returned unchanged, so any interpretation of zero or of a negative
            // value is left to the caller.
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 删除UsedCar_EvaluateInfo中的数据，返回被删除的行数。
        ///</summary>
        public int DeleteUsedCar_EvaluateInfoByProvinceInfo(int province)
        {
            // Filters on the province id rather than the key, so which rows, and how many, are
            // removed is set entirely by the named command. Passing 0 or an unknown id still runs
            // it.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "DeleteUsedCar_EvaluateInfoByProvinceInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@province",province)
														};
            // Returned as ExecuteCommand reports it. With a foreign-key filter this can be greater
            // than one, for example 12 when twelve evaluations share the province.
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 删除UsedCar_EvaluateInfo中的数据，返回被删除的行数。
        ///</summary>
        public int DeleteUsedCar_EvaluateInfoByCityInfo(int city)
        {
            // Same pattern as the province delete, keyed by the city id under @city. No check on
            // the id is made here.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "DeleteUsedCar_EvaluateInfoByCityInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@city",city)
														};
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 删除UsedCar_EvaluateInfo中的数据，返回被删除的行数。
        ///</summary>
        public int DeleteUsedCar_EvaluateInfoByAreaInfo(int area)
        {
            // Same pattern, keyed by the area id under @area, and the reported count is passed
            // through unchanged.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "DeleteUsedCar_EvaluateInfoByAreaInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@area",area)
														};
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 删除UsedCar_EvaluateInfo中的数据，返回被删除的行数。
        ///</summary>
        public int DeleteUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            // Same pattern, keyed by the used-car branch id under @usedCarBranch.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "DeleteUsedCar_EvaluateInfoByUsedCarBranchInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCarBranch)
														};
            int result = DBHelper.ExecuteCommand(procName, param);
            return result;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public Model.UsedCar_EvaluateInfo GetUsedCar_EvaluateInfoById(int id)
        {
			// The result starts as null, so the no-row case below returns null rather than an
			// empty object. Callers must test for null before using the result.
			Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = null;
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoById";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@id",id)
														};
            // Only the first row of the table is read below. If the command returns more than one
            // row, the rest are ignored.
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
            // An empty table ends the method here, before any related lookup is made.
            if (dt.Rows.Count == 0)
            {
            	return usedCar_EvaluateInfo;
            }
            // A row exists, so a fresh object is built. Every column read below must be present in
            // the returned table, or the indexer throws.
            usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
            // Each foreign-key column is unboxed with an (int) cast, which needs a non-null boxed
            // int. A DBNull value, or a column holding another numeric type such as bigint, throws
            // InvalidCastException. Each record read this way costs four extra lookup calls.
            Model.ProvinceInfo provinceInfo_province = new ProvinceInfoService().GetProvinceInfoById((int)dt.Rows[0]["province"]);
            Model.CityInfo cityInfo_city = new CityInfoService().GetCityInfoById((int)dt.Rows[0]["city"]);
            Model.AreaInfo areaInfo_area = new AreaInfoService().GetAreaInfoById((int)dt.Rows[0]["area"]);
            Model.UsedCarBranchInfo usedCarBranchInfo_usedCarBranch = new UsedCarBranchInfoService().GetUsedCarBranchInfoById((int)dt.Rows[0]["usedCarBranch"]);
            usedCar_EvaluateInfo.Province = provinceInfo_province;
            usedCar_EvaluateInfo.City = cityInfo_city;
            usedCar_EvaluateInfo.Area = areaInfo_area;
            usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfo_usedCarBranch;
            usedCar_EvaluateInfo.Id = (int)dt.Rows[0]["id"];
            // The (string) casts throw InvalidCastException on DBNull, so a single null text
            // column in the row makes the whole read fail rather than yielding a null property.
            usedCar_EvaluateInfo.Type = (string)dt.Rows[0]["type"];
            usedCar_EvaluateInfo.Producer = (string)dt.Rows[0]["producer"];
            usedCar_EvaluateInfo.Brand = (string)dt.Rows[0]["brand"];
            usedCar_EvaluateInfo.Series = (string)dt.Rows[0]["series"];
            usedCar_EvaluateInfo.CarType = (string)dt.Rows[0]["carType"];
            usedCar_EvaluateInfo.LicenseTagYear = (string)dt.Rows[0]["licenseTagYear"];
            usedCar_EvaluateInfo.WorkHowLong = (string)dt.Rows[0]["workHowLong"];
            usedCar_EvaluateInfo.LinkMen = (string)dt.Rows[0]["linkMen"];
            usedCar_EvaluateInfo.LinkTel = (string)dt.Rows[0]["linkTel"];
            return usedCar_EvaluateInfo;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByProvinceInfo(int province)
        {
            // Returns the list created below, which is empty rather than null when the command
            // returns no rows.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoByProvinceInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@province",province)
														};
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
			// The list is filled in DataTable row order, so its order is whatever order the
			// command returns.
			System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
		    // The four lookup services are created once and reused for every row, but each row
		    // still makes four lookup calls. For example, 25 rows mean one query here plus 100
		    // lookups.
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // Each row becomes a new model object. No rows are merged or deduplicated, so
            // duplicate rows give duplicate entries.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                // The same cast rules as the single-row read apply: a DBNull or non-int id column
                // throws and stops the whole list.
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                // A null text column throws InvalidCastException here. No partial list is returned
                // when that happens.
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];

                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByCityInfo(int city)
        {
            // Same mapping as the province list, filtered by the city id under @city. An empty
            // table gives an empty list.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoByCityInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@city",city)
														};
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
			System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
		    // The services are shared across rows as in the other list readers, so N rows cost 4N
		    // lookups.
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // Row order is kept as returned by the command.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];

                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByAreaInfo(int area)
        {
            // Same mapping, filtered by the area id under @area. Which rows match is decided by
            // the named command.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoByAreaInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@area",area)
														};
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
			System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
		    // The per-row cost is again four lookups. With 3 rows that is 12 lookup calls after
		    // the one query.
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // The casts inside this loop follow the same rules, so one bad row fails the whole
            // call.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];

                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            // Same mapping, filtered by the used-car branch id under @usedCarBranch.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoByUsedCarBranchInfo";
            param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@usedCarBranch",usedCarBranch)
														};
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
			System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
		    // Each row also looks up its own branch through this service, even though the filter
		    // already names one branch.
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // Rows are appended in table order, and an empty table yields an empty list.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];

                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfos()
        {
            // The parameter array is empty, so no filter is sent, and every row the command
            // returns is mapped with four lookups each.
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfos";
			param = new System.Data.SqlClient.SqlParameter[]
														{
														};
            // A large table here means a large number of lookups. For example, 1,000 rows cost
            // 4,000 lookup calls.
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
            System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // The mapping matches the other list readers column for column. A column renamed in
            // the command breaks every one of them.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];
                
                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // spCount carries no input value. It is an Int32 output parameter whose Value is read
            // as the total row count once GetTable returns.
            System.Data.SqlClient.SqlParameter spCount = new System.Data.SqlClient.SqlParameter();
		    spCount.DbType=System.Data.DbType.Int32;
		    spCount.ParameterName = "@count";
		    // Marking it as Output is what lets the command hand back a value through this
		    // parameter object.
		    spCount.Direction=System.Data.ParameterDirection.Output;
            System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoByPages";
			// spCount must stay at index 2, because the count is read later by position through
			// param[2]. Reordering the array would make the count come from pageIndex or pageSize
			// instead.
			param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@pageIndex",pageIndex)
															,new System.Data.SqlClient.SqlParameter("@pageSize",pageSize)
															,spCount
														};
            // pageIndex and pageSize are passed unchanged. Whether pages start at 0 or 1, and what
            // happens with a size of zero, is decided by the command.
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
            System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();
            
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            // Only the rows of the requested page are mapped here. The total comes separately from
            // the output parameter.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];
                
                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
			// The count is assigned only after all rows are mapped. For example, a Value that
			// prints as "137" sets count to 137 even when the page holds 10 rows. A null Value
			// throws NullReferenceException, and DBNull prints as an empty string, so int.Parse
			// throws FormatException.
			count = int.Parse(param[2].Value.ToString());
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySorted(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields)
        {
			// The enum value is sent as its member name via ToString, not as its number. The
			// command therefore receives text, and renaming an enum member changes what is sent.
			System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoBySorted";
			// A single parameter carries the sort field, so the direction is left to the command's
			// own default.
			param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@orderField",usedCar_EvaluateInfoFields.ToString())
														};
            // The table is mapped like every other list reader, keeping the command's sort order
            // in the list.
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
            System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];

                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            return usedCar_EvaluateInfoList;
        }
        
        /// <summary>
        /// 得到UsedCar_EvaluateInfo中的数据，返回UsedCar_EvaluateInfo。
        ///</summary>
        public System.Collections.Generic.IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySortedAndOrder(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Sends both the field name and the sort direction as enum member names from ToString.
			System.Data.SqlClient.SqlParameter[] param;
            const string procName = "GetUsedCar_EvaluateInfoBySortedAndOrder";
			// The direction goes under @SortOrderEnum, which must match the named command's
			// parameter name exactly.
			param = new System.Data.SqlClient.SqlParameter[]
														{
															new System.Data.SqlClient.SqlParameter("@orderField",usedCar_EvaluateInfoFields.ToString())
															,new System.Data.SqlClient.SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
														};
            // The returned order is the command's. Nothing is re-sorted here, and an empty table
            // gives an empty list.
            System.Data.DataTable dt = DBHelper.GetTable(procName, param);
            System.Collections.Generic.List<Model.UsedCar_EvaluateInfo> usedCar_EvaluateInfoList = new System.Collections.Generic.List<Model.UsedCar_EvaluateInfo>();

            // The services are reused across rows, with four lookups per row as in the other
            // readers.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService = new CityInfoService();
		    AreaInfoService areaInfoService = new AreaInfoService();
		    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo = new Model.UsedCar_EvaluateInfo();
                usedCar_EvaluateInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                usedCar_EvaluateInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                usedCar_EvaluateInfo.Area = areaInfoService.GetAreaInfoById((int)dr["area"]);
                usedCar_EvaluateInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_EvaluateInfo.Id = (int)dr["id"];
                usedCar_EvaluateInfo.Type = (string)dr["type"];
                usedCar_EvaluateInfo.Producer = (string)dr["producer"];
                usedCar_EvaluateInfo.Brand = (string)dr["brand"];
                usedCar_EvaluateInfo.Series = (string)dr["series"];
                usedCar_EvaluateInfo.CarType = (string)dr["carType"];
                usedCar_EvaluateInfo.LicenseTagYear = (string)dr["licenseTagYear"];
                usedCar_EvaluateInfo.WorkHowLong = (string)dr["workHowLong"];
                usedCar_EvaluateInfo.LinkMen = (string)dr["linkMen"];
                usedCar_EvaluateInfo.LinkTel = (string)dr["linkTel"];
                
                usedCar_EvaluateInfoList.Add(usedCar_EvaluateInfo);
            }
            // The list is returned as an IList whose items are in the order the command produced
            // them.
            return usedCar_EvaluateInfoList;
        }

        #endregion
    }
}
