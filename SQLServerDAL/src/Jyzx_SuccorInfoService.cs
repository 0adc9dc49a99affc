/*
 * Stores and reads records that hold a branch name, a contact person, a phone number, an address,
 * an auditing flag and province, city and area ids. Each method builds a SqlParameter array,
 * passes it with a command name to DBHelper, and either returns what DBHelper reports or maps the
 * rows of the returned DataTable onto model objects. There are two mappings. The full mapping
 * turns the province, city and area ids back into objects through ProvinceInfoService,
 * CityInfoService and AreaInfoService. The short mapping copies only five columns and does no
 * lookups. Methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using Model;
using System.Data;


/// <summary>
///救援

/// </summary>
namespace SQLServerDAL
{
    /// <summary>
    /// Every method here builds new parameter arrays and lookup services on each call, and the
    /// class has no fields.
    /// </summary>
    public class Jyzx_SuccorInfoService : IJyzx_SuccorInfoService
    {
        /// <summary>
        /// Inserts a record taken from a model and returns the same instance with its Id filled in.
        /// Province, City and Area must be non-null, because their Id is read while the array is
        /// built. A null one throws NullReferenceException before anything reaches the database.
        /// </summary>
        public Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo)
        {
            string commandText = "AddJyzx_SuccorInfo";
            SqlParameter[] param =
            {
                new SqlParameter("@BranchName", jyzx_SuccorInfo.BranchName),
                            new SqlParameter("@province", jyzx_SuccorInfo.Province.Id),
                            new SqlParameter("@city", jyzx_SuccorInfo.City.Id),
                            new SqlParameter("@area", jyzx_SuccorInfo.Area.Id),
                            new SqlParameter("@linkMen", jyzx_SuccorInfo.LinkMen),
                            new SqlParameter("@linkTel", jyzx_SuccorInfo.LinkTel),
                            new SqlParameter("@address", jyzx_SuccorInfo.Address),
                            new SqlParameter("@isAuditing", jyzx_SuccorInfo.IsAuditing)
            };

            // GetScalar's result is taken as the new row's id. The call must come after the array
            // is complete, since the array is all that reaches the database.
            object val = DBHelper.GetScalar(commandText, param);
            // The scalar is turned into text and parsed, so any value whose text is a whole number
            // works, for example a boxed 42 becomes "42" and then 42. A null scalar throws here,
            // and non-integer text makes int.Parse throw FormatException.
            jyzx_SuccorInfo.Id = int.Parse(val.ToString());
            return jyzx_SuccorInfo;
        }
        /// <summary>
        /// Same insert as the model overload, but it takes raw ids and builds the returned model
        /// itself. The returned model carries lookup objects rather than the ids that were passed.
        /// </summary>
        public Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing)
        {
            string commandText = "AddJyzx_SuccorInfo";
            SqlParameter[] param =
            {
				new SqlParameter("@BranchName", branchName),
			new SqlParameter("@province", province),
			new SqlParameter("@city", city),
			new SqlParameter("@area", area),
			new SqlParameter("@linkMen", linkMen),
			new SqlParameter("@linkTel", linkTel),
			new SqlParameter("@address", address),
			new SqlParameter("@isAuditing", isAuditing)
			};

            // The model is filled before the insert. If any lookup below throws, GetScalar is
            // never reached and no row is written.
            Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            // Whatever the lookup services return for these ids is stored as is. This method does
            // not check that the province, city and area ids exist or belong together.
            jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById(province);
            jyzx_SuccorInfo.City = ciyonline.GetCityInfoById(city);
            jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById(area);
            jyzx_SuccorInfo.BranchName = branchName;
            jyzx_SuccorInfo.LinkMen = linkMen;
            jyzx_SuccorInfo.LinkTel = linkTel;
            jyzx_SuccorInfo.Address = address;
            jyzx_SuccorInfo.IsAuditing = isAuditing;
            // Only the parameter array goes to the database. The model filled above is not sent,
            // and it only shapes the return value.
            object val = DBHelper.GetScalar(commandText, param);
            jyzx_SuccorInfo.Id = int.Parse(val.ToString());
            return jyzx_SuccorInfo;
        }
        /// <summary>
        /// Updates the row whose id matches the model's Id, sending every column again. A partial
        /// update would have to send the current values back, so callers should load the record
        /// first. Province, City and Area must be non-null for the same reason as in the insert.
        /// </summary>
        public int UpdateJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo)
        {
            string commandText = "UpdateJyzx_SuccorInfo";
            SqlParameter[] param =
            {
			new SqlParameter("@id",jyzx_SuccorInfo.Id),
                new SqlParameter("@BranchName", jyzx_SuccorInfo.BranchName),
                            new SqlParameter("@province", jyzx_SuccorInfo.Province.Id),
                            new SqlParameter("@city", jyzx_SuccorInfo.City.Id),
                            new SqlParameter("@area", jyzx_SuccorInfo.Area.Id),
                            new SqlParameter("@linkMen", jyzx_SuccorInfo.LinkMen),
                            new SqlParameter("@linkTel", jyzx_SuccorInfo.LinkTel),
                            new SqlParameter("@address", jyzx_SuccorInfo.Address),
                            new SqlParameter("@isAuditing", jyzx_SuccorInfo.IsAuditing)
            };

            // The int returned is whatever DBHelper.ExecuteCommand reports for the command, passed
            // through unchanged.
            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;
        }
        /// <summary>
        /// Raw-value form of the update. It sends the same parameter names as the model form, so
        /// both overloads drive the same command identically.
        /// </summary>
        public int UpdateJyzx_SuccorInfo(int id, string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing)
        {
            string commandText = "UpdateJyzx_SuccorInfo";
            SqlParameter[] param =
            {
				new SqlParameter("@id",id),
			new SqlParameter("@BranchName", branchName),
			new SqlParameter("@province", province),
			new SqlParameter("@city", city),
			new SqlParameter("@area", area),
			new SqlParameter("@linkMen", linkMen),
			new SqlParameter("@linkTel", linkTel),
			new SqlParameter("@address", address),
			new SqlParameter("@isAuditing", isAuditing)
			};

            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;
        }
        /// <summary>
        /// Removes by primary id and returns ExecuteCommand's result. An id that matches nothing
        /// still runs the command normally.
        /// </summary>
        public int DeleteJyzx_SuccorInfoById(int id)
        {
            string commandText = "DeleteJyzx_SuccorInfoById";
            SqlParameter[] param =
            {
				new SqlParameter("@id",id)
           };
            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;
        }


        /// <summary>
        /// Removes every record tied to one province id, so one call can affect many rows.
        /// </summary>
        public int DeleteJyzx_SuccorInfoByProvinceInfo(int province)
        {
            string commandText = "DeleteJyzx_SuccorInfoByProvinceInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@province",
 province
)

            };
            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;

        }

        /// <summary>
        /// Same as the province delete, but filtered on the city id column.
        /// </summary>
        public int DeleteJyzx_SuccorInfoByCityInfo(int city)
        {
            string commandText = "DeleteJyzx_SuccorInfoByCityInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@city",
 city
)

            };
            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;

        }

        /// <summary>
        /// Same as the province delete, but filtered on the area id column.
        /// </summary>
        public int DeleteJyzx_SuccorInfoByAreaInfo(int area)
        {
            string commandText = "DeleteJyzx_SuccorInfoByAreaInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@area",
 area
)

            };
            int val = DBHelper.ExecuteCommand(commandText, param);
            return val;

        }

        /// <summary>
        /// Returns one fully mapped record, or null when the command yields no rows. Callers must
        /// check for null before using the result.
        /// </summary>
        public Model.Jyzx_SuccorInfo GetJyzx_SuccorInfoById(int id)
        {
            string commandText = "GetJyzx_SuccorInfoById";
            SqlParameter[] param =
            {
				new SqlParameter("@id",id)
 	};
            DataTable val = DBHelper.GetTable(commandText, param);
            if (val.Rows.Count == 0) return null;
            Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            // Only the first row is read. If the command ever returns several rows for one id, the
            // rest are ignored.
            DataRow dr = val.Rows[0];
            // Each cast unboxes an object, so the column must hold exactly an int. A DBNull or a
            // column of another numeric type throws InvalidCastException, as do the string and
            // bool casts below for NULL values.
            jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
            jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
            jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
            // The lookups run before the scalar columns are copied, so a lookup failure throws
            // before any field of the row is read.
            jyzx_SuccorInfo.Id = (int)dr["id"];
            jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
            jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
            jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
            jyzx_SuccorInfo.Address = (string)dr["address"];
            jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
            return jyzx_SuccorInfo;
        }


        /// <summary>
        /// Lists every record for one province, fully mapped. An empty result gives an empty list,
        /// never null.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfo(int province)
        {
            string commandText = "GetJyzx_SuccorInfoByProvinceInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@province",
 province
)

            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            // The three services are created once and reused for every row. Even so, each row
            // costs three lookup calls, so 10 rows mean 1 query plus 30 lookups.
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            // Rows are added in the order the DataTable holds them, so any ordering comes from the
            // command itself.
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Same full mapping as the province list, but the filter is the city id.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfo(int city)
        {
            string commandText = "GetJyzx_SuccorInfoByCityInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@city",
 city
)

            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Same full mapping, filtered on the area id.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfo(int area)
        {
            string commandText = "GetJyzx_SuccorInfoByAreaInfo";
            SqlParameter[] param =
            {
                new SqlParameter(
"@area",
 area
)

            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

      
        /// <summary>
        /// Returns every record with the full mapping. GetJyzx_SuccorInfoAll sends the same empty
        /// parameter list but fills only five fields.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfos()
        {
            string commandText = "GetJyzx_SuccorInfos";
            // An empty array is still passed, so DBHelper always gets a parameter collection.
            SqlParameter[] param ={ };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }
        /// <summary>
        /// Returns one page of fully mapped records. The total is handed back through count, read
        /// from an output parameter. pageIndex and pageSize are sent as given; this method does not
        /// check their range or base.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByPages(int pageIndex, int pageSize, out int count)
        {

            string commandText = "GetJyzx_SuccorInfoByPages";
            // DbType is set so the output parameter has a type before execution, since no value
            // exists to infer one from.
            SqlParameter countsqlParameter = new SqlParameter() { DbType = DbType.Int32, ParameterName = "@count", Direction = ParameterDirection.Output };
            // The count parameter must stay at index 2, because the total is read back from
            // param[2] after the query.
            SqlParameter[] param = { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), countsqlParameter };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            // The output value is converted to text and parsed. A null Value throws, and DBNull
            // gives an empty string, on which int.Parse throws FormatException. The out parameter
            // is assigned only here, after mapping, so an exception earlier leaves the caller with
            // no count.
            count = int.Parse(param[2].Value.ToString());
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Returns all records, fully mapped, in the order of the chosen field. The enum's ToString
        /// sends the member name, and a value with no defined member sends its number as text.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySorted(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields)
        {
            string commandText = "GetJyzx_SuccorInfoBySorted";
            SqlParameter[] param =
            {
				new SqlParameter("@orderField",jyzx_SuccorInfoFields.ToString())
 	};
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Like the sorted list, but it also sends the direction enum as its member name. The
        /// command decides how both strings are read.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySortedAndOrder(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string commandText = "GetJyzx_SuccorInfoBySortedAndOrder";
            SqlParameter[] param =
            {
				new SqlParameter("@orderField",jyzx_SuccorInfoFields.ToString()),
                       new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
 	};
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            ProvinceInfoService proonline = new ProvinceInfoService();
            CityInfoService ciyonline = new CityInfoService();
            AreaInfoService areaOnline = new AreaInfoService();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Province = proonline.GetProvinceInfoById((int)dr["province"]);
                jyzx_SuccorInfo.City = ciyonline.GetCityInfoById((int)dr["city"]);
                jyzx_SuccorInfo.Area = areaOnline.GetAreaInfoById((int)dr["area"]);
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfo.IsAuditing = (bool)dr["isAuditing"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }


        /// <summary>
        /// Filters by province id and branch name, and uses the short mapping. Province, City, Area
        /// and IsAuditing are left at their defaults, so callers must not read them from these
        /// results.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfoAndBranchName(int province, string branchName)
        {
            string commandText = "GetJyzx_SuccorInfoByProvinceInfoAndBranchName";
            SqlParameter[] param =
            {
                new SqlParameter(
                    "@province",
                    province),
                    new SqlParameter(
                    "@branchName",
                    branchName)
            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            // No lookup services are created here, so each row costs nothing beyond the single
            // query.
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Short mapping filtered on city id and branch name. Whether the name match is exact or
        /// partial is up to the command.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfoAndBranchName(int city, string branchName)
        {
            string commandText = "GetJyzx_SuccorInfoByCityInfoAndBranchName";
            SqlParameter[] param =
            {
                new SqlParameter(
                    "@city",
                    city),
                    new SqlParameter(
                    "@branchName",
                    branchName)
            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Short mapping filtered on area id and branch name. The location objects and the auditing
        /// flag are not filled.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfoAndBranchName(int area, string branchName)
        {
            string commandText = "GetJyzx_SuccorInfoByAreaInfoAndBranchName";
            SqlParameter[] param =
            {
                new SqlParameter(
                    "@area",
                    area),
                    new SqlParameter(
                    "@branchName",
                    branchName)
            };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }


        /// <summary>
        /// Returns every record with the short mapping, skipping the three lookups per row that
        /// GetJyzx_SuccorInfos performs.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoAll()
        {
            string commandText = "GetJyzx_SuccorInfoAll";
            SqlParameter[] param ={ };
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }

        /// <summary>
        /// Filters on branch name alone with the short mapping. The result is an empty list, not
        /// null, when nothing matches.
        /// </summary>
        public IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByBranchName(string branchName)
        {
            string commandText = "GetJyzx_SuccorInfoByBranchName";
            SqlParameter[] param =
            {
				new SqlParameter("@branchName",branchName)
 	};
            DataTable val = DBHelper.GetTable(commandText, param);
            IList<Model.Jyzx_SuccorInfo> jyzx_SuccorInfoList = new List<Model.Jyzx_SuccorInfo>();
            foreach (DataRow dr in val.Rows)
            {
                Model.Jyzx_SuccorInfo jyzx_SuccorInfo = new Jyzx_SuccorInfo();
                jyzx_SuccorInfo.Id = (int)dr["id"];
                jyzx_SuccorInfo.BranchName = (string)dr["BranchName"];
                jyzx_SuccorInfo.LinkMen = (string)dr["linkMen"];
                jyzx_SuccorInfo.LinkTel = (string)dr["linkTel"];
                jyzx_SuccorInfo.Address = (string)dr["address"];
                jyzx_SuccorInfoList.Add(jyzx_SuccorInfo);
            }
            return jyzx_SuccorInfoList;
        }
    }
}
