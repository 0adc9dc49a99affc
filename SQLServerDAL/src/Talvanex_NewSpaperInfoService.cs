/*
 * Stores and reads Talvanex_NewSpaperInfo records through named database commands that DBHelper
 * runs, as the ITalvanex_NewSpaperInfoService implementation. Writes turn a record, or the same
 * values passed loose, into SqlParameter arrays, sending province and city only as integer ids.
 * Reads map each returned DataRow to a new object and turn the province and city ids back into
 * objects through ProvinceInfoService and CityInfoService. Each method builds its own parameters
 * and service instances, so calls share no state and need no set order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
    public class Talvanex_NewSpaperInfoService : ITalvanex_NewSpaperInfoService
    {
        #region ITalvanex_NewSpaperInfoService Members

        /// <summary>
        /// Inserts the record and writes the new key back into the same object, so the caller's
        /// instance and the returned one are the same reference. Province and City must both be
        /// set, because only their Id values are read and sent.
        /// </summary>
        public Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(Talvanex_NewSpaperInfo talvanex_NewSpaperInfo)
        {
            // Command name handed to DBHelper. The string overload below uses the same name and
            // the same seven parameter names, so both overloads must change together.
            string sqlString = "AddTalvanex_NewSpaperInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@branchName",talvanex_NewSpaperInfo.BranchName),
                    new SqlParameter("@province",talvanex_NewSpaperInfo.Province.Id),
                    new SqlParameter("@city",talvanex_NewSpaperInfo.City.Id),
                    new SqlParameter("@linkMen",talvanex_NewSpaperInfo.LinkMen),
                    new SqlParameter("@linkTel",talvanex_NewSpaperInfo.LinkTel),
                    new SqlParameter("@product",talvanex_NewSpaperInfo.Product),
                    new SqlParameter("@remark",talvanex_NewSpaperInfo.Remark)
                                            };
            // The command must return a single value whose text parses as an int. For example, a
            // returned 42 becomes Id 42 through ToString and int.Parse.
            object objId = DBHelper.GetScalar(sqlString, parameters);
            // Only Id is changed on the passed object. Province and City keep whatever objects the
            // caller supplied and are not reloaded.
            talvanex_NewSpaperInfo.Id = int.Parse(objId.ToString());
            return talvanex_NewSpaperInfo;
        }

        /// <summary>
        /// Builds the record from loose values instead of an object. Province and City are filled
        /// by looking up the given ids, so the returned object carries full province and city
        /// objects rather than bare ids.
        /// </summary>
        public Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            string sqlString = "AddTalvanex_NewSpaperInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@branchName",branchName),
                    new SqlParameter("@province",province),
                    new SqlParameter("@city",city),
                    new SqlParameter("@linkMen",linkMen),
                    new SqlParameter("@linkTel",linkTel),
                    new SqlParameter("@product",product),
                    new SqlParameter("@remark",remark)
                                            };
            // The object is filled before the insert runs, so the province and city lookups happen
            // even if the insert then fails.
            Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Whatever the lookup returns for an unknown id is stored as is. The insert still
            // sends the raw id from the parameter array, not this object's value.
            talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_NewSpaperInfo.BranchName = branchName;
            talvanex_NewSpaperInfo.LinkMen = linkMen;
            talvanex_NewSpaperInfo.LinkTel = linkTel;
            talvanex_NewSpaperInfo.Product = product;
            talvanex_NewSpaperInfo.Remark = remark;
            // Same procedure and parameter set as the object overload, so both overloads keep to
            // one contract with AddTalvanex_NewSpaperInfo.
            object objId = DBHelper.GetScalar(sqlString, parameters);
            // Same parsing rule as the object overload: a scalar of 7 gives Id 7.
            talvanex_NewSpaperInfo.Id = int.Parse(objId.ToString());
            return talvanex_NewSpaperInfo;
        }

        /// <summary>
        /// Sends every field together with the key, so all stored columns are overwritten from the
        /// object, including null strings. Province and City must be non-null for their Id values
        /// to be read.
        /// </summary>
        public int UpdateTalvanex_NewSpaperInfo(Talvanex_NewSpaperInfo talvanex_NewSpaperInfo)
        {
            string sqlString = "UpdateTalvanex_NewSpaperInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@id",talvanex_NewSpaperInfo.Id),
                    new SqlParameter("@branchName",talvanex_NewSpaperInfo.BranchName),
                    new SqlParameter("@province",talvanex_NewSpaperInfo.Province.Id),
                    new SqlParameter("@city",talvanex_NewSpaperInfo.City.Id),
                    new SqlParameter("@linkMen",talvanex_NewSpaperInfo.LinkMen),
                    new SqlParameter("@linkTel",talvanex_NewSpaperInfo.LinkTel),
                    new SqlParameter("@product",talvanex_NewSpaperInfo.Product),
                    new SqlParameter("@remark",talvanex_NewSpaperInfo.Remark)
                                            };
            // The int from DBHelper.ExecuteCommand is returned unchanged. Its meaning, such as a
            // count of affected rows, is decided there.
            int value = DBHelper.ExecuteCommand(sqlString, parameters);
            return value;
        }

        /// <summary>
        /// Loose-value form of the update, using the same command and parameter names as the object
        /// overload. Province and city are sent as ids with no lookup, so nothing is built or
        /// checked locally.
        /// </summary>
        public int UpdateTalvanex_NewSpaperInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            string sqlString = "UpdateTalvanex_NewSpaperInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@id",id),
                    new SqlParameter("@branchName",branchName),
                    new SqlParameter("@province",province),
                    new SqlParameter("@city",city),
                    new SqlParameter("@linkMen",linkMen),
                    new SqlParameter("@linkTel",linkTel),
                    new SqlParameter("@product",product),
                    new SqlParameter("@remark",remark)
                                            };
            int value = DBHelper.ExecuteCommand(sqlString, parameters);
            return value;
        }

        /// <summary>
        /// Removes by key and passes back DBHelper.ExecuteCommand's result unchanged.
        /// </summary>
        public int DeleteTalvanex_NewSpaperInfoById(int id)
        {
            string sqlString = "DeleteTalvanex_NewSpaperInfoById";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@id",id)                        
                                            };
            int value = DBHelper.ExecuteCommand(sqlString, parameters);
            return value;
        }

        /// <summary>
        /// Removes by province id rather than by key, so one call can touch many records. It
        /// returns DBHelper.ExecuteCommand's result unchanged.
        /// </summary>
        public int DeleteTalvanex_NewSpaperInfoByProvinceInfo(int province)
        {
            string sqlString = "DeleteTalvanex_NewSpaperInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@province",province)                        
                                            };
            int value = DBHelper.ExecuteCommand(sqlString, parameters);
            return value;
        }

        public int DeleteTalvanex_NewSpaperInfoByCityInfo(int city)
        {
            string sqlString = "DeleteTalvanex_NewSpaperInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@city",city)                        
                                            };
            int value = DBHelper.ExecuteCommand(sqlString, parameters);
            return value;
        }

        /// <summary>
        /// Returns null when the command yields no rows. When it yields several rows, only the
        /// first is mapped and the rest are ignored.
        /// </summary>
        public Talvanex_NewSpaperInfo GetTalvanex_NewSpaperInfoById(int id)
        {
            string sqlString = "GetTalvanex_NewSpaperInfoById";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@id",id)                        
                                            };
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            // An empty result is the only case that returns null. Callers must check for it before
            // using the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                // Each call creates its own lookup services and keeps no cache. Every read of a
                // record therefore repeats the province and city lookups.
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                DataRow dr = dt.Rows[0];
                // The province and city columns must hold ints. Each id is passed to its service,
                // and that service's result becomes the object on the record.
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                // The direct casts require each string column to hold a non-null value. A database
                // NULL arrives as DBNull, and a cast of DBNull to String throws instead of
                // yielding null.
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                return talvanex_NewSpaperInfo;
            }
        }

        /// <summary>
        /// Returns every row for one province id, in the order the command gives. No rows yield an
        /// empty list, never null.
        /// </summary>
        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByProvinceInfo(int province)
        {
            string sqlString = "GetTalvanex_NewSpaperInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@province",province)                        
                                            };
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            // The services are created once before the loop and reused for every row. Each row
            // still makes one province lookup and one city lookup, so 30 rows mean 60 lookup
            // calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row becomes a fresh object with the same column-to-property mapping as
            // GetTalvanex_NewSpaperInfoById. A column rename must be made in every one of these
            // copies.
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            return talvanex_NewSpaperInfoList;
        }

        /// <summary>
        /// City-keyed counterpart of the province query, with the same mapping, lookups and
        /// empty-list behaviour.
        /// </summary>
        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByCityInfo(int city)
        {
            string sqlString = "GetTalvanex_NewSpaperInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@city",city)                        
                                            };
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            return talvanex_NewSpaperInfoList;
        }

        /// <summary>
        /// Returns all records the command yields. Its per-row lookups grow with the table size.
        /// </summary>
        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfos()
        {
            string sqlString = "GetTalvanex_NewSpaperInfos";
            // The empty array still gives DBHelper.GetTable a non-null parameter list for a
            // command that takes no arguments.
            SqlParameter[] parameters = new SqlParameter[] { 
                                            };
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            return talvanex_NewSpaperInfoList;
        }

        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlString = "GetTalvanex_NewSpaperInfoByPages";
            // Built by hand rather than with the value constructor, because an output parameter
            // needs its Direction and DbType set and has no input value.
            SqlParameter pCount = new SqlParameter();
            pCount.DbType = DbType.Int32;
            pCount.ParameterName = "@count";
            pCount.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                    pCount
                                            };
            // The value of the output parameter is only available once this call has run the
            // command, so count must be read after it, not before.
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            // parameters[2] is pCount because of its position in the array above. Reordering that
            // array without changing this index would read @pageSize instead. The value must parse
            // as an int, so an output of 125 gives count 125.
            count = int.Parse(parameters[2].Value.ToString());
            return talvanex_NewSpaperInfoList;
        }

        /// <summary>
        /// The chosen field travels as the enum member's name from ToString, not as its numeric
        /// value. The command has to recognise that name to sort by it.
        /// </summary>
        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySorted(Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields)
        {
            // The rows come back in the command's order, and the list below keeps that order.
            string sqlString = "GetTalvanex_NewSpaperInfoBySorted";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@orderField",talvanex_NewSpaperInfoFields.ToString())                        
                                            };
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            return talvanex_NewSpaperInfoList;
        }

        /// <summary>
        /// Like GetTalvanex_NewSpaperInfoBySorted, but with the sort direction chosen by the
        /// caller.
        /// </summary>
        public IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySortedAndOrder(Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The sort direction is also sent as the enum member's name under @SortOrderEnum. The
            // command must accept each name that SortOrderEnum defines.
            string sqlString = "GetTalvanex_NewSpaperInfoBySortedAndOrder";
            SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@orderField",talvanex_NewSpaperInfoFields.ToString()),                        
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())                        

                                            };
            // Row mapping matches the other list queries, so the returned list keeps the order
            // produced by the two sort parameters.
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            IList<Talvanex_NewSpaperInfo> talvanex_NewSpaperInfoList = new List<Talvanex_NewSpaperInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewSpaperInfo talvanex_NewSpaperInfo = new Talvanex_NewSpaperInfo();
                talvanex_NewSpaperInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_NewSpaperInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_NewSpaperInfo.Id = (int)dr["id"];
                talvanex_NewSpaperInfo.BranchName = (String)dr["branchName"];
                talvanex_NewSpaperInfo.LinkMen = (String)dr["linkMen"];
                talvanex_NewSpaperInfo.LinkTel = (String)dr["linkTel"];
                talvanex_NewSpaperInfo.Product = (String)dr["product"];
                talvanex_NewSpaperInfo.Remark = (String)dr["remark"];
                talvanex_NewSpaperInfoList.Add(talvanex_NewSpaperInfo);
            }
            // The list is built fresh on each call, so callers may change it without affecting
            // later queries.
            return talvanex_NewSpaperInfoList;
        }

        #endregion
    }
}
