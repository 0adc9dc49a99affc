/*
 * Maps Talvanex_PublicizeInfo records to and from SQL Server stored procedures, with every call
 * going through DBHelper.GetScalar, ExecuteCommand or GetTable. Writes flatten the five related
 * objects (small type, province, city, user and type) to their Id values. Full reads rebuild those
 * objects by calling the matching lookup service for each related id in every row. The class holds
 * no fields, so its methods share no state and can be called in any order; each full read creates
 * its own lookup services. Paging returns a total through an output parameter, and the two
 * top-eight reads fill only id, title and logo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// This is the SQL Server implementation of ITalvanex_PublicizeInfoService. Every operation goes
    /// through a stored procedure via DBHelper, and all read methods map the same columns onto
    /// Talvanex_PublicizeInfo.
    /// </summary>
    public class Talvanex_PublicizeInfoService : ITalvanex_PublicizeInfoService
    {
        /// <summary>
        /// Inserts the given object and writes the id produced by the procedure back into it. It
        /// returns the same instance rather than a copy, and the caller's related objects are left
        /// as they were; only Id changes.
        /// </summary>
        public Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo)
        {
			string procName = "AddTalvanex_PublicizeInfo";
			// The initializer reads SmallType.Id, Province.Id, City.Id, Talvanex.Id and Type.Id
			// before anything is sent, so a null related object throws NullReferenceException here
			// and no row is inserted. Each parameter name must match the name the procedure
			// declares.
			SqlParameter[] parameters = {
											new SqlParameter("@title",talvanex_PublicizeInfo.Title),
											new SqlParameter("@logo",talvanex_PublicizeInfo.Logo),
											new SqlParameter("@smallType",talvanex_PublicizeInfo.SmallType.Id),
											new SqlParameter("@price",talvanex_PublicizeInfo.Price),
											new SqlParameter("@minCount",talvanex_PublicizeInfo.MinCount),
											new SqlParameter("@province",talvanex_PublicizeInfo.Province.Id),
											new SqlParameter("@city",talvanex_PublicizeInfo.City.Id),
											new SqlParameter("@availability",talvanex_PublicizeInfo.Availability),
											new SqlParameter("@isAuditing",talvanex_PublicizeInfo.IsAuditing),
											new SqlParameter("@talvanex",talvanex_PublicizeInfo.Talvanex.Id),
											new SqlParameter("@intro",talvanex_PublicizeInfo.Intro),
											new SqlParameter("@type",talvanex_PublicizeInfo.Type.Id)
									};
			// The scalar from DBHelper.GetScalar is taken as the new id by turning it into text
			// and parsing it. A boxed int or an integral decimal both work this way: a scalar of
			// 42 becomes "42" and then 42. A null scalar throws NullReferenceException on
			// ToString, and text that is not an integer makes int.Parse throw FormatException.
			object obj = DBHelper.GetScalar(procName, parameters);
			// Because Id is written into the caller's object, the argument and the returned
			// reference are the same object, so later changes made through either one are seen by
			// both.
			talvanex_PublicizeInfo.Id = int.Parse(obj.ToString());
            return talvanex_PublicizeInfo;
        }

        /// <summary>
        /// Overload that takes flat arguments. The related entities arrive as bare ids, so this
        /// method loads each one through its lookup service, which adds five service calls compared
        /// with the object overload. It then inserts the row and fills in Id, so it returns a fully
        /// populated object.
        /// </summary>
        public Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type)
        {
			string procName = "AddTalvanex_PublicizeInfo";
			// The parameters are built first but sent only after the object below is populated.
			// Their values come straight from the arguments, not from the looked-up objects, so
			// the stored row uses the ids exactly as they were passed.
			SqlParameter[] parameters = {
											new SqlParameter("@title",title),
											new SqlParameter("@logo",logo),
											new SqlParameter("@smallType",smallType),
											new SqlParameter("@price",price),
											new SqlParameter("@minCount",minCount),
											new SqlParameter("@province",province),
											new SqlParameter("@city",city),
											new SqlParameter("@availability",availability),
											new SqlParameter("@isAuditing",isAuditing),
											new SqlParameter("@talvanex",talvanex),
											new SqlParameter("@intro",intro),
											new SqlParameter("@type",type)
											};
			
            // A fresh object is filled from the arguments so that the caller gets related objects
            // back rather than bare ids, the same shape a full read produces.
            Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

            // These lookups run before the insert. A lookup that throws stops the method before
            // any row is written, and each related object reflects the data as it stood before the
            // insert. Whatever a lookup returns is stored as is, and the ids sent to the procedure
            // do not depend on it.
            talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById(smallType);
            talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
            talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById(type);
            talvanex_PublicizeInfo.Title = title;
            talvanex_PublicizeInfo.Logo = logo;
            talvanex_PublicizeInfo.Price = price;
            talvanex_PublicizeInfo.MinCount = minCount;
			talvanex_PublicizeInfo.Availability = availability;
			talvanex_PublicizeInfo.IsAuditing = isAuditing;
            talvanex_PublicizeInfo.Intro = intro;

			// The insert happens only at this point. If it throws, the partly built object is
			// discarded and Id is never set.
			object obj = DBHelper.GetScalar(procName, parameters);
			// Parsed the same way as in the object overload, so a non-integer or null scalar
			// throws here after the row may already have been written by the procedure.
			talvanex_PublicizeInfo.Id= int.Parse(obj.ToString());
            
            return talvanex_PublicizeInfo;
        }

        /// <summary>
        /// Updates the row whose id matches talvanex_PublicizeInfo.Id. Every column is sent from
        /// the object, so all columns are overwritten, not only the ones that changed. The return
        /// value is whatever DBHelper.ExecuteCommand reports, passed through unchanged.
        /// </summary>
        public int UpdateTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo)
        {
			string procName = "UpdateTalvanex_PublicizeInfo";
			// As with the insert, a null related object throws here before the procedure runs. An
			// Id of 0, as on an object that was never inserted, is sent like any other value; this
			// method has no special case for it.
			SqlParameter[] parameters = {
											new SqlParameter("@id",talvanex_PublicizeInfo.Id),
											new SqlParameter("@title",talvanex_PublicizeInfo.Title),
											new SqlParameter("@logo",talvanex_PublicizeInfo.Logo),
											new SqlParameter("@smallType",talvanex_PublicizeInfo.SmallType.Id),
											new SqlParameter("@price",talvanex_PublicizeInfo.Price),
											new SqlParameter("@minCount",talvanex_PublicizeInfo.MinCount),
											new SqlParameter("@province",talvanex_PublicizeInfo.Province.Id),
											new SqlParameter("@city",talvanex_PublicizeInfo.City.Id),
											new SqlParameter("@availability",talvanex_PublicizeInfo.Availability),
											new SqlParameter("@isAuditing",talvanex_PublicizeInfo.IsAuditing),
											new SqlParameter("@talvanex",talvanex_PublicizeInfo.Talvanex.Id),
											new SqlParameter("@intro",talvanex_PublicizeInfo.Intro),
											new SqlParameter("@type",talvanex_PublicizeInfo.Type.Id)
									};
			int result = DBHelper.ExecuteCommand(procName,parameters);
            return result;
        }

        /// <summary>
        /// The same update, built from bare values. Unlike the flat insert overload, it loads no
        /// related objects, because it returns only the ExecuteCommand result.
        /// </summary>
        public int UpdateTalvanex_PublicizeInfo(int id, string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type)
        {
			string procName = "UpdateTalvanex_PublicizeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@id",id),
											new SqlParameter("@title",title),
											new SqlParameter("@logo",logo),
											new SqlParameter("@smallType",smallType),
											new SqlParameter("@price",price),
											new SqlParameter("@minCount",minCount),
											new SqlParameter("@province",province),
											new SqlParameter("@city",city),
											new SqlParameter("@availability",availability),
											new SqlParameter("@isAuditing",isAuditing),
											new SqlParameter("@talvanex",talvanex),
											new SqlParameter("@intro",intro),
											new SqlParameter("@type",type)
			                                };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Removes the row with the given id and returns the ExecuteCommand result unchanged.
        /// </summary>
        public int DeleteTalvanex_PublicizeInfoById(int id)
        {
			string procName = "DeleteTalvanex_PublicizeInfoById";
			SqlParameter[] parameters = {
											new SqlParameter("@id",id)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Passes one small type id to its procedure in a single call, and the procedure decides
        /// which rows go. The four delete methods below follow the same pattern and differ only in
        /// the procedure and the single parameter they pass.
        /// </summary>
        public int DeleteTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType)
        {
			string procName = "DeleteTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@smallType",smallType)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteTalvanex_PublicizeInfoByProvinceInfo(int province)
        {
			string procName = "DeleteTalvanex_PublicizeInfoByProvinceInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@province",province)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        public int DeleteTalvanex_PublicizeInfoByCityInfo(int city)
        {
			string procName = "DeleteTalvanex_PublicizeInfoByCityInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@city",city)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Keyed by the user id that is stored in the talvanex column.
        /// </summary>
        public int DeleteTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex)
        {
			string procName = "DeleteTalvanex_PublicizeInfoByTalvanexUserInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@talvanex",talvanex)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Keyed by the type id, with the same single-parameter pattern as the deletes above.
        /// </summary>
        public int DeleteTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type)
        {
			string procName = "DeleteTalvanex_PublicizeInfoByTalvanex_TypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@type",type)
			                            };
			int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// Loads one record by id. It returns null when the procedure yields no rows; otherwise it
        /// returns a fully populated object whose related entities are loaded through their own
        /// services.
        /// </summary>
        public Talvanex_PublicizeInfo GetTalvanex_PublicizeInfoById(int id)
        {
			string procName = "GetTalvanex_PublicizeInfoById";
			SqlParameter[] parameters = {
											new SqlParameter("@id",id)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);
			// Zero rows means there is no match, so callers must check for null before using the
			// result.
			if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The five lookup services are created only after a row is known to exist, so a
                // miss costs nothing beyond the query.
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
                Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

				// Only the first row is read; any further rows the procedure returns are ignored.
				DataRow row = dataTable.Rows[0];

				// Each foreign key column is unboxed with a direct cast, which needs the column to
				// hold a non-null int. A DBNull value throws InvalidCastException. A column of
				// another numeric type, such as bigint, also throws, because unboxing needs the
				// exact type.
				talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
				talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
				talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				// The remaining columns are also copied with direct casts. So title, logo,
				// availability and intro must not be NULL, price must arrive as a decimal (SQL
				// money and decimal columns both do), and isAuditing must be a bit column.
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];

				return talvanex_PublicizeInfo;
            }
        }

        /// <summary>
        /// Returns every record the procedure yields for a small type id, each fully populated. No
        /// rows gives an empty list, never null.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType)
        {
			string procName = "GetTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@smallType",smallType)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            // One instance of each lookup service serves all rows of this call instead of a new
            // one per row.
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			// Each row costs five lookup calls on top of the single query, so 20 rows mean 100
			// lookups. This loop does not reuse a result when several rows share the same related
			// id.
			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                // Any cast or lookup that throws in any row leaves the loop with the exception, so
                // the caller gets no partial list.
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Same mapping as the small type read, filtered by province id through its own procedure.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByProvinceInfo(int province)
        {
			string procName = "GetTalvanex_PublicizeInfoByProvinceInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@province",province)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Same mapping, filtered by city id.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByCityInfo(int city)
        {
			string procName = "GetTalvanex_PublicizeInfoByCityInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@city",city)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Same mapping, filtered by the user id in the talvanex column.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex)
        {
			string procName = "GetTalvanex_PublicizeInfoByTalvanexUserInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@talvanex",talvanex)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Same mapping, filtered by type id.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type)
        {
			string procName = "GetTalvanex_PublicizeInfoByTalvanex_TypeInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@type",type)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName,parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Returns every record the procedure yields, each fully populated. With N rows this makes
        /// 5N lookup calls after the one query.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfos()
        {
			string procName = "GetTalvanex_PublicizeInfos";
			// An empty array, not null, is passed, so the procedure receives no arguments.
			SqlParameter[] parameters = {
			                            }; 
			DataTable dataTable = DBHelper.GetTable(procName,parameters);
			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];

				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}
            return talvanex_PublicizeInfos;
        }

        /// <summary>
        /// Returns one page of fully populated records and, through count, a total reported by the
        /// procedure. The procedure decides whether pageIndex counts from zero or one and what
        /// count measures.
        /// </summary>
        public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByPages(int pageIndex, int pageSize, out int count)
        {
			string procName = "GetTalvanex_PublicizeInfoByPages";
			// The output parameter is typed Int32 and given no starting value. The procedure
			// writes into it, and its Value can be read once the command has run.
			SqlParameter param = new SqlParameter();      
            param.DbType=DbType.Int32;      
            param.ParameterName="@count"; 
            param.Direction = ParameterDirection.Output;
			// Order matters here, because the total is read back through parameters[2], so @count
			// must stay third. Inserting or reordering entries would make parameters[2] point at
			// another parameter, such as @pageSize, and count would then hold the wrong number
			// without any error.
			SqlParameter[] parameters = {
										    new SqlParameter("@pageIndex",pageIndex),
										    new SqlParameter("@pageSize",pageSize),
			                                param
			                            };
			// The rows come back through GetTable, and the same array, including the output
			// parameter, is handed to it so that @count can be filled.
			DataTable dataTable = DBHelper.GetTable(procName,parameters);
			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];

				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}
			// The total is read after the rows are mapped, from the same object as param. For
			// example, if the procedure sets @count to 37, Value holds a boxed 37, its text is
			// "37" and count becomes 37.
			count = int.Parse(parameters[2].Value.ToString());
			return talvanex_PublicizeInfos;
        }

		/// <summary>
		/// Returns all records ordered by the field named in the argument; the procedure does the
		/// ordering itself.
		/// </summary>
		public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySorted(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields)
		{
			string procName = "GetTalvanex_PublicizeInfoBySorted";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField",talvanex_PublicizeInfoFields.ToString()),
			}; 
			DataTable dataTable = DBHelper.GetTable(procName,parameters);
			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];

				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}
			return talvanex_PublicizeInfos;
		}

		/// <summary>
		/// Like the sorted read, with the sort direction passed as a second text parameter.
		/// </summary>
		public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySortedAndOrder(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields, SortOrderEnum sortOrderEnum)
		{
			string procName = "GetTalvanex_PublicizeInfoBySortedAndOrder";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField",talvanex_PublicizeInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			}; 
			DataTable dataTable = DBHelper.GetTable(procName,parameters);
			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
            Talvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = new Talvanex_SmallTypeInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            Talvanex_TypeInfoService talvanex_TypeInfoService = new Talvanex_TypeInfoService();

			foreach (DataRow row in dataTable.Rows)
            {
                Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
                talvanex_PublicizeInfo.SmallType = talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById((int)row["smallType"]);
                talvanex_PublicizeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_PublicizeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_PublicizeInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
                talvanex_PublicizeInfo.Type = talvanex_TypeInfoService.GetTalvanex_TypeInfoById((int)row["type"]);
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfo.Price = (decimal)row["price"];
				talvanex_PublicizeInfo.MinCount = (int)row["minCount"];
				talvanex_PublicizeInfo.Availability = (string)row["availability"];
				talvanex_PublicizeInfo.IsAuditing = (bool)row["isAuditing"];
				talvanex_PublicizeInfo.Intro = (string)row["intro"];

				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}
			return talvanex_PublicizeInfos;
		}

		/// <summary>
		/// Returns a short list for a province with only id, title and logo mapped. No lookup
		/// services are created and no per-row lookups happen.
		/// </summary>
		public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByProvinceInfo(int province)
		{
			string procName = "GetTalvanex_PublicizeInfoTop8ByProvinceInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@province",province)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName, parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
			// Only id, title and logo are read for these short lists. Every other property,
			// including the related objects, stays at its default, so callers must not rely on
			// SmallType, Province, City, Talvanex or Type being set. Any limit to eight rows comes
			// from the procedure, not from this loop.
			foreach (DataRow row in dataTable.Rows)
			{
				Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

			return talvanex_PublicizeInfos;
		}

		/// <summary>
		/// City counterpart of the province short list, with the same partial mapping and the same
		/// unset properties.
		/// </summary>
		public IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByCityInfo(int city)
		{
			string procName = "GetTalvanex_PublicizeInfoTop8ByCityInfo";
			SqlParameter[] parameters = {
											new SqlParameter("@city",city)
			                            };
			DataTable dataTable = DBHelper.GetTable(procName, parameters);

			List<Talvanex_PublicizeInfo> talvanex_PublicizeInfos = new List<Talvanex_PublicizeInfo>();
			foreach (DataRow row in dataTable.Rows)
			{
				Talvanex_PublicizeInfo talvanex_PublicizeInfo = new Talvanex_PublicizeInfo();
				// The direct casts again need non-null id, title and logo. A NULL logo, for
				// example, throws InvalidCastException and no list is returned.
				talvanex_PublicizeInfo.Id = (int)row["id"];
				talvanex_PublicizeInfo.Title = (string)row["title"];
				talvanex_PublicizeInfo.Logo = (string)row["logo"];
				talvanex_PublicizeInfos.Add(talvanex_PublicizeInfo);
			}

			return talvanex_PublicizeInfos;
		}
	}
}
