/*
 * Maps Dbjg_ListInfo records to and from SQL Server stored procedures, one procedure per
 * operation, with every call going through DBHelper and a SqlParameter array whose names must
 * match the procedure's parameters. Writes flatten the Province, City and Dbjg references to their
 * Id values. Reads turn each table row back into a Dbjg_ListInfo and rebuild those three
 * references by asking ProvinceInfoService, CityInfoService and Dbjg_UserInfoService for each
 * stored id. The class keeps no state between calls, because each method builds its own parameters
 * and helper services. Inserts take the new id from the procedure's scalar result, and paging also
 * reads a total from an output parameter.
 */
namespace SQLServerDAL
{
    using System;
    using System.Collections.Generic;
    using IDAL;
    using System.Data;
    using Model;
    using System.Data.SqlClient;

    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Every operation names its
    /// stored procedure as a string literal, so renaming a procedure in the database means editing
    /// the matching literal here.
    /// </summary>
    public class Dbjg_ListInfoService : IDbjg_ListInfoService
    {
        #region IDbjg_ListInfoService 成员

        /// <summary>
        /// Inserts the given object and returns that same instance with Id set. Province, City and
        /// Dbjg must be non-null, because their Id is read while the parameter array is built; a
        /// null one throws NullReferenceException before the database is touched.
        /// </summary>
        public Model.Dbjg_ListInfo AddDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo)
        {   
			string procName = "AddDbjg_ListInfo";
            // Only the related objects' Id values are sent, so other fields on Province, City or
            // Dbjg are not stored through this call.
            SqlParameter[] parameters = { 
                new SqlParameter("@linkMen",dbjg_ListInfo.LinkMen),
                new SqlParameter("@linkType",dbjg_ListInfo.LinkType),
                new SqlParameter("@address",dbjg_ListInfo.Address),
                new SqlParameter("@email",dbjg_ListInfo.Email),
                new SqlParameter("@province",dbjg_ListInfo.Province.Id),
                new SqlParameter("@city",dbjg_ListInfo.City.Id),
                new SqlParameter("@dbjg",dbjg_ListInfo.Dbjg.Id),
                new SqlParameter("@carInfo",dbjg_ListInfo.CarInfo),
                new SqlParameter("@buyTime",dbjg_ListInfo.BuyTime),
                new SqlParameter("@buyPrice",dbjg_ListInfo.BuyPrice),
                new SqlParameter("@carNum",dbjg_ListInfo.CarNum),


                new SqlParameter("@applyTime",dbjg_ListInfo.ApplyTime),
};
            // The procedure must return a scalar, the new row's id. If it returns null,
            // result.ToString() throws NullReferenceException; if it returns text that is not an
            // integer, Int32.Parse throws FormatException. Either way the row may already have
            // been inserted, while the caller's object keeps its old Id.
            object result = DBHelper.GetScalar(procName, parameters);
            // Parsing the text works whether the scalar comes back as int, decimal or string. For
            // example, a returned decimal 42 becomes "42", and the Id is then 42.
            dbjg_ListInfo.Id = Int32.Parse(result.ToString());
            return dbjg_ListInfo;
        }

        /// <summary>
        /// Inserts from loose values and builds the Dbjg_ListInfo to return. Unlike the object
        /// overload, the caller passes plain ids, so the related objects must be fetched here to
        /// fill the returned instance.
        /// </summary>
        public Model.Dbjg_ListInfo AddDbjg_ListInfo(string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime)
        {
			string procName = "AddDbjg_ListInfo";
            // The parameter set is the same as the object overload's, so both overloads call the
            // same procedure with the same shape.
            SqlParameter[] parameters = { 
                new SqlParameter("@linkMen",linkMen),
                new SqlParameter("@linkType",linkType),
                new SqlParameter("@address",address),
                new SqlParameter("@email",email),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
                new SqlParameter("@dbjg",dbjg),
                new SqlParameter("@carInfo",carInfo),
                new SqlParameter("@buyTime",buyTime),
                new SqlParameter("@buyPrice",buyPrice),
                new SqlParameter("@carNum",carNum),


                new SqlParameter("@applyTime",applyTime),};
            // The model is filled before the insert runs. The three lookups below are separate
            // calls made before AddDbjg_ListInfo executes, so the returned Province, City and Dbjg
            // hold whatever those services return for the given ids.
            Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();            
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();           
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();                           
            dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById(province);
            dbjg_ListInfo.City = iCityInfoService.GetCityInfoById(city);
            dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById(dbjg);
            dbjg_ListInfo.LinkMen = linkMen;
            dbjg_ListInfo.LinkType = linkType;
            dbjg_ListInfo.Address = address;
            dbjg_ListInfo.Email = email;
            dbjg_ListInfo.CarInfo = carInfo;
            dbjg_ListInfo.BuyTime = buyTime;
            dbjg_ListInfo.BuyPrice = buyPrice;
            dbjg_ListInfo.CarNum = carNum;
            dbjg_ListInfo.ApplyTime = applyTime;

            // Same id handling as the object overload: the scalar is stringified and parsed, so a
            // null or non-numeric result throws after the insert has been attempted.
            object result = DBHelper.GetScalar(procName, parameters);
            dbjg_ListInfo.Id = Int32.Parse(result.ToString());
            return dbjg_ListInfo;
        }

        /// <summary>
        /// Sends every column, including all unchanged ones, keyed by Id. Province, City and Dbjg
        /// must be non-null for the same reason as in the insert. The int returned is whatever
        /// DBHelper.ExecuteCommand reports for the procedure.
        /// </summary>
        public int UpdateDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo)
        {           
			string procName = "UpdateDbjg_ListInfo";
            // @id comes first only by convention, since SqlParameter matching for a stored
            // procedure is by name, not position.
            SqlParameter[] parameters = { 
                new SqlParameter("@id",dbjg_ListInfo.Id),
                new SqlParameter("@linkMen",dbjg_ListInfo.LinkMen),
                new SqlParameter("@linkType",dbjg_ListInfo.LinkType),
                new SqlParameter("@address",dbjg_ListInfo.Address),
                new SqlParameter("@email",dbjg_ListInfo.Email),
                new SqlParameter("@province",dbjg_ListInfo.Province.Id),
                new SqlParameter("@city",dbjg_ListInfo.City.Id),
                new SqlParameter("@dbjg",dbjg_ListInfo.Dbjg.Id),
                new SqlParameter("@carInfo",dbjg_ListInfo.CarInfo),
                new SqlParameter("@buyTime",dbjg_ListInfo.BuyTime),
                new SqlParameter("@buyPrice",dbjg_ListInfo.BuyPrice),
                new SqlParameter("@carNum",dbjg_ListInfo.CarNum),


                new SqlParameter("@applyTime",dbjg_ListInfo.ApplyTime),};

            // The result is passed through as is, so a caller that tests it for success depends on
            // what the procedure and DBHelper report.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Update from loose values; it sends the same parameters as the object overload but skips
        /// building a model, so no related-object lookups are made.
        /// </summary>
        public int UpdateDbjg_ListInfo(int id, string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime)
        {
			string procName = "UpdateDbjg_ListInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id),
                new SqlParameter("@linkMen",linkMen),
                new SqlParameter("@linkType",linkType),
                new SqlParameter("@address",address),
                new SqlParameter("@email",email),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
                new SqlParameter("@dbjg",dbjg),
                new SqlParameter("@carInfo",carInfo),
                new SqlParameter("@buyTime",buyTime),
                new SqlParameter("@buyPrice",buyPrice),
                new SqlParameter("@carNum",carNum),


                new SqlParameter("@applyTime",applyTime),};

            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Deletes by primary key and passes back DBHelper.ExecuteCommand's result unchanged.
        /// </summary>
        public int DeleteDbjg_ListInfoById(int id)
        {
			string procName = "DeleteDbjg_ListInfoById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id), };

            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteDbjg_ListInfoByProvinceInfo(int province)
        {
            string procName = "DeleteDbjg_ListInfoByProvinceInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@province",province), };

            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Same pattern as the province delete, keyed on the stored city id.
        /// </summary>
        public int DeleteDbjg_ListInfoByCityInfo(int city)
        {
            string procName = "DeleteDbjg_ListInfoByCityInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@city",city), };

            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Same pattern again, keyed on the stored dbjg id, which is the Dbjg_UserInfo reference.
        /// </summary>
        public int DeleteDbjg_ListInfoByDbjg_UserInfo(int dbjg)
        {
            string procName = "DeleteDbjg_ListInfoByDbjg_UserInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@dbjg",dbjg), };

            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Loads one record by id, or returns null when the procedure yields no rows. Callers must
        /// handle null here, whereas the list methods return an empty list instead.
        /// </summary>
        public Model.Dbjg_ListInfo GetDbjg_ListInfoById(int id)
        {
         			string procName = "GetDbjg_ListInfoById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id), };

            DataTable table = DBHelper.GetTable(procName, parameters);
            // An empty table is the only case that gives null, so an id with no matching row never
            // throws here.
            if (table.Rows.Count == 0)
            {
               return null;
            }
            else
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();                 
                ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
                CityInfoService iCityInfoService = new CityInfoService();               
                Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();                
                           
                // Only the first row is read, so any further rows the procedure returns are
                // ignored.
                DataRow row = table.Rows[0];                 

                // The casts require the province, city and dbjg columns to hold int values. A NULL
                // column arrives as DBNull and the (int) cast throws InvalidCastException; a
                // bigint or smallint column would throw the same way.
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                // Each string cast likewise expects a non-NULL text column. A NULL in linkMen,
                // email or any other field makes the cast throw instead of giving a null string.
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];


                // applyTime must be a non-NULL date/time column for this unboxing to succeed.
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];

                return dbjg_ListInfo;
            }
        }

        /// <summary>
        /// Returns every record the procedure matches for a province id. No rows gives an empty
        /// list, never null.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByProvinceInfo(int province)
        {    
			string procName = "GetDbjg_ListInfoByProvinceInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@province",province),
};


            DataTable table = DBHelper.GetTable(procName, parameters);
             // The three services are created once, before the loop, and reused for each row.
             List<Dbjg_ListInfo> dbjg_ListInfoList  = new  List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();           
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();            
            // Each row costs three further lookups besides the main query. For example, 10 rows
            // mean 30 extra service calls, so the time grows with the result size.
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }

        /// <summary>
        /// Same row mapping as the province query, filtered by city id in the procedure; the row
        /// order is whatever the procedure returns.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByCityInfo(int city)
        {    
			string procName = "GetDbjg_ListInfoByCityInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@city",city),
};


            DataTable table = DBHelper.GetTable(procName, parameters);
             List<Dbjg_ListInfo> dbjg_ListInfoList  = new  List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();           
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();            
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }

        /// <summary>
        /// Same mapping again, filtered by the stored dbjg id.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByDbjg_UserInfo(int dbjg)
        {    
			string procName = "GetDbjg_ListInfoByDbjg_UserInfo";
            SqlParameter[] parameters = { 
                new SqlParameter("@dbjg",dbjg),
};


            DataTable table = DBHelper.GetTable(procName, parameters);
             List<Dbjg_ListInfo> dbjg_ListInfoList  = new  List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();           
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();            
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }

        /// <summary>
        /// Returns every record with no filter and the same three lookups per row, so it is the
        /// costliest read on a large table.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfos()
        {
			string procName = "GetDbjg_ListInfos";
            // An empty array still goes through DBHelper.GetTable, because the procedure takes no
            // parameters.
            SqlParameter[] parameters = {  };

            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Dbjg_ListInfo> dbjg_ListInfoList = new List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }

        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByPages(int pageIndex, int pageSize, out int count)
        {    
			string procName = "GetDbjg_ListInfoByPages";
            // The output parameter is built by hand because it needs Direction = Output and an
            // explicit DbType, and the shorthand constructor used elsewhere sets neither.
            SqlParameter parms = new SqlParameter();
            parms.DbType = DbType.Int32;
            parms.ParameterName = "@count";
            parms.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = { 
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                parms };


            // Output parameter values are filled in by ADO.NET only after the command has run,
            // which is why count is read after GetTable rather than before.
            DataTable table = DBHelper.GetTable(procName, parameters);
             List<Dbjg_ListInfo> dbjg_ListInfoList  = new  List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();           
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();            
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            // parameters[2] is parms, so reordering the array would make this read the wrong
            // value. If the output value is null, ToString() throws. For example, if the procedure
            // sets @count to 57, Value.ToString() gives "57" and count becomes 57.
            count = int.Parse(parameters[2].Value.ToString());
            return dbjg_ListInfoList;
        }

        /// <summary>
        /// Asks the procedure to sort by one field. Ordering happens in the database; this code
        /// only maps the rows it receives.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoBySorted(Dbjg_ListInfoFields dbjg_ListInfoFields)
        {
            string procName = "GetDbjg_ListInfoBySorted";
            // The enum is passed as its member name text, not its numeric value, so each
            // Dbjg_ListInfoFields member name must be a field the procedure recognises. Renaming
            // an enum member changes the text sent.
            SqlParameter[] parameters = { new SqlParameter("@orderField", dbjg_ListInfoFields.ToString()), };

            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Dbjg_ListInfo> dbjg_ListInfoList = new List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }

        /// <summary>
        /// Like the sorted query, and also passes a sort direction to the procedure.
        /// </summary>
        public IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoBySortedAndOrder(Dbjg_ListInfoFields dbjg_ListInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procName = "GetDbjg_ListInfoBySortedAndOrder";
            // Both enums are sent by name. The direction reaches the procedure as the
            // SortOrderEnum member's name, so the procedure must accept exactly those names; the
            // number of rows and their order come from it unchanged.
            SqlParameter[] parameters = { new SqlParameter("@orderField", dbjg_ListInfoFields.ToString()),new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()), };

            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Dbjg_ListInfo> dbjg_ListInfoList = new List<Dbjg_ListInfo>();
            ProvinceInfoService iProvinceInfoService = new ProvinceInfoService();
            CityInfoService iCityInfoService = new CityInfoService();
            Dbjg_UserInfoService iDbjg_UserInfoService = new Dbjg_UserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Dbjg_ListInfo dbjg_ListInfo = new Dbjg_ListInfo();
                dbjg_ListInfo.Province = iProvinceInfoService.GetProvinceInfoById((int)row["province"]);
                dbjg_ListInfo.City = iCityInfoService.GetCityInfoById((int)row["city"]);
                dbjg_ListInfo.Dbjg = iDbjg_UserInfoService.GetDbjg_UserInfoById((int)row["dbjg"]);
                dbjg_ListInfo.Id = (int)row["id"];
                dbjg_ListInfo.LinkMen = (string)row["linkMen"];
                dbjg_ListInfo.LinkType = (string)row["linkType"];
                dbjg_ListInfo.Address = (string)row["address"];
                dbjg_ListInfo.Email = (string)row["email"];
                dbjg_ListInfo.CarInfo = (string)row["carInfo"];
                dbjg_ListInfo.BuyTime = (string)row["buyTime"];
                dbjg_ListInfo.BuyPrice = (string)row["buyPrice"];
                dbjg_ListInfo.CarNum = (string)row["carNum"];
                dbjg_ListInfo.ApplyTime = (DateTime)row["applyTime"];
                dbjg_ListInfoList.Add(dbjg_ListInfo);
            }
            return dbjg_ListInfoList;
        }
        #endregion
    }
}
