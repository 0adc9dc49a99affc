/*
 * Maps advertising listing records between Model.Talvanex_AdvertiseInfo objects and a set of named
 * database procedures, one method per procedure. Each method packs its inputs into SqlParameter
 * objects and hands the procedure name to DBHelper: GetScalar for inserts, ExecuteCommand for
 * updates and deletes, and GetTable for reads. Every row that comes back goes through the same
 * column-by-column mapping, which also turns the province, city and ctid keys into full objects
 * through ProvinceInfoService, CityInfoService and Talvanex_TypeInfoService. No state is kept
 * between calls, since each method creates its own parameters and helper services.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// Implements ITalvanex_AdvertiseInfoService and has no fields, so an instance needs no setup
    /// and its methods can be called in any order.
    /// </summary>
    public class Talvanex_AdvertiseInfoService:ITalvanex_AdvertiseInfoService
    {
        /// <summary>
        /// Inserts the listing through the AddTalvanex_AdvertiseInfo procedure and writes the generated
        /// id back into the same object, which is then returned.
        /// </summary>
        public Model.Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo)
        {
            // The procedure name; the @-names below must match its parameters, and the raw-value
            // overload calls the same procedure.
            string sql = "AddTalvanex_AdvertiseInfo";
            // Province, City and Ctid are sent only as their Id, so all three must be non-null
            // before the call. Otherwise reading .Id throws NullReferenceException before anything
            // reaches the database.
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@branchName", talvanex_AdvertiseInfo.BranchName ), 
                    new SqlParameter("@province", talvanex_AdvertiseInfo.Province.Id ), 
                    new SqlParameter("@city", talvanex_AdvertiseInfo.City.Id ), 
                    new SqlParameter("@linkMen", talvanex_AdvertiseInfo.LinkMen ), 
                    new SqlParameter("@linkTel", talvanex_AdvertiseInfo.LinkTel ), 
                    new SqlParameter("@price", talvanex_AdvertiseInfo.Price ), 
                    new SqlParameter("@location", talvanex_AdvertiseInfo.Location ), 
                    new SqlParameter("@logo", talvanex_AdvertiseInfo.Logo ), 
                    new SqlParameter("@introduce", talvanex_AdvertiseInfo.Introduce ), 
                    new SqlParameter("@ctid", talvanex_AdvertiseInfo.Ctid.Id )};
            // The single value that comes back from the insert is taken to be the new row's id.
            object o = DBHelper.GetScalar(sql, parameters);
            // The scalar is converted through its text form. A null result or any text that is not
            // a plain integer makes this line throw, and by then the insert has already been
            // executed.
            talvanex_AdvertiseInfo.Id = int.Parse(o.ToString());
            // The caller's own object is changed and returned, so every reference the caller holds
            // to it sees the new Id.
            return talvanex_AdvertiseInfo;
             
        }

        /// <summary>
        /// Overload for callers who hold raw column values. It sends the ids straight to the
        /// procedure and builds a new model, fetching the related province, city and type objects
        /// itself.
        /// </summary>
        public Model.Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid)
        {
            string sql = "AddTalvanex_AdvertiseInfo";
            // The names and order match the other overload, so both send the same inputs to the
            // same procedure; here the foreign keys are plain ints instead of objects.
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@branchName", branchName  ), 
                    new SqlParameter("@province", province ), 
                    new SqlParameter("@city", city ), 
                    new SqlParameter("@linkMen", linkMen  ), 
                    new SqlParameter("@linkTel", linkTel  ), 
                    new SqlParameter("@price", price  ), 
                    new SqlParameter("@location", location  ), 
                    new SqlParameter("@logo", logo  ), 
                    new SqlParameter("@introduce", introduce  ), 
                    new SqlParameter("@ctid", ctid ) };
            // The model is filled before the insert runs, so the three lookups below happen even
            // when the insert then fails.
            Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            // Each lookup turns an id into an object, and whatever the service returns is stored.
            // No check is made here that the id exists.
            talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById(ctid);
            talvanex_AdvertiseInfo.BranchName =branchName;
            talvanex_AdvertiseInfo.LinkMen =linkMen;
            talvanex_AdvertiseInfo.LinkTel =linkTel;
            talvanex_AdvertiseInfo.Price =price;
            talvanex_AdvertiseInfo.Location =location;
            talvanex_AdvertiseInfo.Logo =logo;
            talvanex_AdvertiseInfo.Introduce = introduce;


            // Reads back the id as the object overload does: the scalar's text is parsed as an
            // int, so a null or non-integer result throws after the procedure call.
            object o = DBHelper.GetScalar(sql, parameters);
            talvanex_AdvertiseInfo.Id = int.Parse(o.ToString());
            return talvanex_AdvertiseInfo;
             
        }
         /// <summary>
         /// Overwrites the row whose key is the object's Id. All ten data columns are sent every
         /// time, so there is no partial update, and Province, City and Ctid must be non-null
         /// because their Id is read.
         /// </summary>
         public int UpdateTalvanex_AdvertiseInfo(Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo)
        {
            string sql = "UpdateTalvanex_AdvertiseInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    
                new SqlParameter("@id", talvanex_AdvertiseInfo.Id ), 
new SqlParameter("@branchName", talvanex_AdvertiseInfo.BranchName ), 
new SqlParameter("@province", talvanex_AdvertiseInfo.Province.Id ), 
new SqlParameter("@city", talvanex_AdvertiseInfo.City.Id ), 
new SqlParameter("@linkMen", talvanex_AdvertiseInfo.LinkMen ), 
new SqlParameter("@linkTel", talvanex_AdvertiseInfo.LinkTel ), 
new SqlParameter("@price", talvanex_AdvertiseInfo.Price ), 
new SqlParameter("@location", talvanex_AdvertiseInfo.Location ), 
new SqlParameter("@logo", talvanex_AdvertiseInfo.Logo ), 
new SqlParameter("@introduce", talvanex_AdvertiseInfo.Introduce ), 
new SqlParameter("@ctid", talvanex_AdvertiseInfo.Ctid.Id )
};
            // Passes back ExecuteCommand's count unchanged; the caller decides what 0 or more than
            // 1 means.
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }

        /// <summary>
        /// The same update built from raw values. The ids go through unchanged and no related
        /// objects are fetched, so this overload makes no extra lookups.
        /// </summary>
        public int UpdateTalvanex_AdvertiseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid)
        {
            string sql = "UpdateTalvanex_AdvertiseInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@id", id ), 
                    new SqlParameter("@branchName", branchName  ), 
                    new SqlParameter("@province", province ), 
                    new SqlParameter("@city", city ), 
                    new SqlParameter("@linkMen", linkMen  ), 
                    new SqlParameter("@linkTel", linkTel  ), 
                    new SqlParameter("@price", price  ), 
                    new SqlParameter("@location", location  ), 
                    new SqlParameter("@logo", logo  ), 
                    new SqlParameter("@introduce", introduce  ), 
                    new SqlParameter("@ctid", ctid  )};
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }


        /// <summary>
        /// Deletes by primary key and returns the count ExecuteCommand reports.
        /// </summary>
        public int DeleteTalvanex_AdvertiseInfoById(int id)
        {
            string sql = "DeleteTalvanex_AdvertiseInfoById";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@id", id ) };
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }
        /// <summary>
        /// Unlike the delete by id, this one filters on the province column, so one call can remove
        /// many listings. The count is passed through from ExecuteCommand.
        /// </summary>
        public int DeleteTalvanex_AdvertiseInfoByProvinceInfo(int province)
        {
            string sql = "DeleteTalvanex_AdvertiseInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@province", province ) };
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }
        /// <summary>
        /// The city version of the province delete: it filters on the city column through its own
        /// procedure.
        /// </summary>
        public int DeleteTalvanex_AdvertiseInfoByCityInfo(int city)
        {
            string sql = "DeleteTalvanex_AdvertiseInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@city", city ) };
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }
        /// <summary>
        /// Deletes by the ctid column, which is the key that GetTalvanex_TypeInfoById resolves when
        /// listings are read.
        /// </summary>
        public int DeleteTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid)
        {
            string sql = "DeleteTalvanex_AdvertiseInfoByTalvanex_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@ctid", ctid ) };
            int rowsAffected = DBHelper.ExecuteCommand(sql, parameters);
            return rowsAffected;
             
        }

        /// <summary>
        /// Fetches one listing and returns null when the procedure gives back no rows. If there are
        /// several rows, only the first is read.
        /// </summary>
        public Model.Talvanex_AdvertiseInfo GetTalvanex_AdvertiseInfoById(int id)
        {
            string sql = "GetTalvanex_AdvertiseInfoById";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@id", id ) };
            // The whole result is loaded into a DataTable before any mapping begins.
            DataTable table = DBHelper.GetTable(sql, parameters);
            // An empty table is the not-found case. This check has to come before Rows[0], which
            // would throw on an empty table.
            if (table.Rows.Count == 0)
            {
                return null;
            }

            Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
            // These three helper services are created for this call and each is used for a single
            // lookup.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            DataRow row = table.Rows[0];
            // The foreign keys are unboxed with (int), so the columns must come back as SQL int. A
            // DBNull or a bigint value makes the cast throw InvalidCastException.
            talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
            talvanex_AdvertiseInfo.Id = (int)row["id"];
            // The string casts also need non-null values: a DBNull in any of these seven columns
            // throws InvalidCastException instead of giving null.
            talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
            talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
            talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
            talvanex_AdvertiseInfo.Price = (string)row["price"];
            talvanex_AdvertiseInfo.Location = (string)row["location"];
            talvanex_AdvertiseInfo.Logo = (string)row["logo"];
            talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
            return talvanex_AdvertiseInfo;
             
        }
        /// <summary>
        /// Lists the listings for one province. When nothing matches, the result is an empty list,
        /// never null.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByProvinceInfo(int province)
        {
            string sql = "GetTalvanex_AdvertiseInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@province", province ) };
            DataTable table = DBHelper.GetTable(sql, parameters);


            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            // The services are created once per call and reused for every row, but each row still
            // makes three lookup calls. A 20-row result therefore means 60 more lookups after the
            // query.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
                // This is the same mapping as in GetTalvanex_AdvertiseInfoById. When the schema
                // changes, the column names and casts must stay the same across all eight reading
                // methods.
                talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id = (int)row["id"];
                talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
                talvanex_AdvertiseInfo.Price = (string)row["price"];
                talvanex_AdvertiseInfo.Location = (string)row["location"];
                talvanex_AdvertiseInfo.Logo = (string)row["logo"];
                talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
                // Rows are added in the order the table returns them, so any ordering comes from
                // the procedure.
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            return TalvanexAdvertiseInfoList;
             
        }
        /// <summary>
        /// Works like the province listing but filters on the city column.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByCityInfo(int city)
        {
            string sql = "GetTalvanex_AdvertiseInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@city", city ) };
            DataTable table = DBHelper.GetTable(sql, parameters);


            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            // Each row becomes a new model object; two rows with the same related id still get
            // separate lookups.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id = (int)row["id"];
                talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
                talvanex_AdvertiseInfo.Price = (string)row["price"];
                talvanex_AdvertiseInfo.Location = (string)row["location"];
                talvanex_AdvertiseInfo.Logo = (string)row["logo"];
                talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            return TalvanexAdvertiseInfoList;
             
        }
        /// <summary>
        /// Lists the listings whose ctid column equals the given value, mapping each row as the
        /// other list methods do.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid)
        {
            string sql = "GetTalvanex_AdvertiseInfoByTalvanex_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@ctid", ctid ) };
            DataTable table = DBHelper.GetTable(sql, parameters);


            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            // Uses the same three casts and lookups per row, so a DBNull in province, city or ctid
            // stops the whole list with an exception.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id = (int)row["id"];
                talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
                talvanex_AdvertiseInfo.Price = (string)row["price"];
                talvanex_AdvertiseInfo.Location = (string)row["location"];
                talvanex_AdvertiseInfo.Logo = (string)row["logo"];
                talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            return TalvanexAdvertiseInfoList;
             
        }

        /// <summary>
        /// Returns every listing with no filter. That is one query plus three lookup calls for each
        /// row returned.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfos()
        {
            string sql = "GetTalvanex_AdvertiseInfos";
            // An empty array is passed rather than null, so DBHelper gets a parameter array with
            // nothing in it.
            SqlParameter[] parameters =new SqlParameter[] { };
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService =new ProvinceInfoService();
            CityInfoService cityInfoService =new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService =new Talvanex_TypeInfoService();
            // The mapping below is written more compactly but sets the same eleven properties, in
            // the same order, as the other readers.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo =new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province=provinceInfoService .GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City=cityInfoService .GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid=talvanex_TypeInfoService .GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id=(int)row["id"];
                talvanex_AdvertiseInfo.BranchName=(string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen=(string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel=(string)row["linkTel"];
                talvanex_AdvertiseInfo.Price=(string)row["price"];
                talvanex_AdvertiseInfo.Location=(string)row["location"];
                talvanex_AdvertiseInfo.Logo=(string)row["logo"];
                talvanex_AdvertiseInfo.Introduce=(string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            return TalvanexAdvertiseInfoList;
             
        }
        /// <summary>
        /// Returns one page of listings and, through count, a total reported by the procedure. How
        /// pageIndex is numbered and how pages are cut is decided by the procedure, not here.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetTalvanex_AdvertiseInfoByPages";

            // The output parameter is built by hand because it needs an explicit type and
            // direction and starts with no value.
            SqlParameter countParameter = new SqlParameter();
            countParameter.DbType = DbType.Int32;
            countParameter.ParameterName = "@count";
            // With Output direction, the database writes @count back into this same object once
            // the command has run.
            countParameter.Direction = ParameterDirection.Output;

            // countParameter must stay at index 2, because the count is read later through
            // parameters[2]. Reordering this array would read a page argument instead.
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@pageIndex", pageIndex ), 
                new SqlParameter("@pageSize", pageSize ), 
                countParameter 
            };

            // All rows of the page are loaded before the count is read or any row is mapped.
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService =new ProvinceInfoService();
            CityInfoService cityInfoService =new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService =new Talvanex_TypeInfoService();
            // Only the rows of the requested page are mapped here; count, not this list's length,
            // gives the total across all pages.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo =new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province=provinceInfoService .GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City=cityInfoService .GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid=talvanex_TypeInfoService .GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id=(int)row["id"];
                talvanex_AdvertiseInfo.BranchName=(string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen=(string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel=(string)row["linkTel"];
                talvanex_AdvertiseInfo.Price=(string)row["price"];
                talvanex_AdvertiseInfo.Location=(string)row["location"];
                talvanex_AdvertiseInfo.Logo=(string)row["logo"];
                talvanex_AdvertiseInfo.Introduce=(string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }
            // Runs after GetTable has returned. The output Value is turned into text and parsed,
            // so if @count was never set, this line throws instead of giving 0.
            count = int.Parse(parameters[2].Value.ToString());
            return TalvanexAdvertiseInfoList;
             
        }
        /// <summary>
        /// Returns all listings ordered by a column chosen from the Talvanex_AdvertiseInfoFields
        /// enum.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySorted(Model.Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields)
        {
            string sql = "GetTalvanex_AdvertiseInfoBySorted";
            // The enum value is sent as its name through ToString, so renaming an enum member
            // changes the text the procedure receives. An undefined numeric value is sent as its
            // digits.
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@orderField", talvanex_AdvertiseInfoFields.ToString()) };
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            // The rows keep the order the procedure sorted them in, because the loop appends them
            // one after another.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id = (int)row["id"];
                talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
                talvanex_AdvertiseInfo.Price = (string)row["price"];
                talvanex_AdvertiseInfo.Location = (string)row["location"];
                talvanex_AdvertiseInfo.Logo = (string)row["logo"];
                talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            return TalvanexAdvertiseInfoList;
             
        }
        /// <summary>
        /// Adds a sort direction to the sorted listing: the field and the SortOrderEnum value are
        /// both sent as their names.
        /// </summary>
        public IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySortedAndOrder(Model.Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetTalvanex_AdvertiseInfoBySortedAndOrder";
            // The direction parameter is called @SortOrderEnum, unlike the other lower-camel
            // names, and has to match the name the procedure declares.
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@orderField", talvanex_AdvertiseInfoFields.ToString()) ,
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) 
            };
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<Model.Talvanex_AdvertiseInfo> TalvanexAdvertiseInfoList = new List<Model.Talvanex_AdvertiseInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();
            // Maps each row as the other list methods do, including three lookup calls per row.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo = new Model.Talvanex_AdvertiseInfo();
                talvanex_AdvertiseInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_AdvertiseInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_AdvertiseInfo.Ctid = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["ctid"]);
                talvanex_AdvertiseInfo.Id = (int)row["id"];
                talvanex_AdvertiseInfo.BranchName = (string)row["branchName"];
                talvanex_AdvertiseInfo.LinkMen = (string)row["linkMen"];
                talvanex_AdvertiseInfo.LinkTel = (string)row["linkTel"];
                talvanex_AdvertiseInfo.Price = (string)row["price"];
                talvanex_AdvertiseInfo.Location = (string)row["location"];
                talvanex_AdvertiseInfo.Logo = (string)row["logo"];
                talvanex_AdvertiseInfo.Introduce = (string)row["introduce"];
                TalvanexAdvertiseInfoList.Add(talvanex_AdvertiseInfo);
            }

            // Returns an empty list when the table has no rows, so callers can enumerate it
            // without a null check.
            return TalvanexAdvertiseInfoList;
             
        }

    }
}
