/*
 * Maps resume records between Dorlarel_ResumeInfo objects and the database through DBHelper. Each
 * public method names a command and builds a SqlParameter array for it. Inserts go through
 * GetScalar, which returns the new key; updates and deletes go through ExecuteCommand, whose
 * integer result is handed straight back. Reads go through GetTable and copy each DataRow column
 * by column into a new model object, most of them calling ProvinceInfoService and CityInfoService
 * per row to turn stored province and city ids into objects. No state is kept between calls; every
 * method creates its own parameters and any helper services it needs.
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
    /// This class is used to Dorlarel_ResumeInfo Service classes
    /// </summary>
    public class Dorlarel_ResumeInfoService : IDorlarel_ResumeInfoService
    {

        /// <summary>
        /// Inserts the given resume and returns the same instance with its Id set from the key the
        /// command returns, so the caller's object is changed in place. Province and City must both
        /// be non-null because their Id values are read while the parameters are built; a null one
        /// throws NullReferenceException before anything reaches the database.
        /// </summary>
        public Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo)
        {
            
            string commandName = "AddDorlarel_ResumeInfo";
            // Province and city are stored as ids, so only Province.Id and City.Id are sent, not
            // the nested objects; the parameter names here are the ones the command receives.
            SqlParameter[] parameters ={
                new SqlParameter("@name", dorlarel_ResumeInfo.Name),
                new SqlParameter("@sex", dorlarel_ResumeInfo.Sex),
                new SqlParameter("@nation", dorlarel_ResumeInfo.Nation),
                new SqlParameter("@linkType", dorlarel_ResumeInfo.LinkType),
                new SqlParameter("@address", dorlarel_ResumeInfo.Address),
                new SqlParameter("@isMarried", dorlarel_ResumeInfo.IsMarried),
                new SqlParameter("@height", dorlarel_ResumeInfo.Height),
                new SqlParameter("@school", dorlarel_ResumeInfo.School),
                new SqlParameter("@specialty", dorlarel_ResumeInfo.Specialty),
                new SqlParameter("@study", dorlarel_ResumeInfo.Study),
                new SqlParameter("@workExperience", dorlarel_ResumeInfo.WorkExperience),
                new SqlParameter("@province", dorlarel_ResumeInfo.Province.Id),
                new SqlParameter("@city", dorlarel_ResumeInfo.City.Id),
                new SqlParameter("@wantJob", dorlarel_ResumeInfo.WantJob),
                new SqlParameter("@replyTime", dorlarel_ResumeInfo.ReplyTime),
            };
            // GetScalar yields a single value, which the next line treats as the new row's key.
            object result = DBHelper.GetScalar(commandName, parameters);
            // The scalar is converted through its text form, so any integral-looking value parses
            // into int; for example a decimal 42 gives "42" and then 42. A null result throws on
            // ToString, text such as "42.0" throws FormatException, and a value above int.MaxValue
            // throws OverflowException.
            dorlarel_ResumeInfo.Id = int.Parse(result.ToString());
            // Returning the argument itself means the caller's reference and the returned one
            // point to the same object.
            return dorlarel_ResumeInfo;
        }

		/// <summary>
		/// Same insert as the overload above but from loose values: it builds the model itself,
		/// resolving the province and city ids to objects through their services, then runs the
		/// insert and returns the new object with its Id set.
		/// </summary>
		public Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime)
		{
			string commandName = "AddDorlarel_ResumeInfo";
			// Here province and city are plain ids, so they go straight into the parameters
			// without any objects being needed.
			SqlParameter[] parameters ={
                new SqlParameter("@name", name),
                new SqlParameter("@sex", sex),
                new SqlParameter("@nation", nation),
                new SqlParameter("@linkType", linkType),
                new SqlParameter("@address", address),
                new SqlParameter("@isMarried", isMarried),
                new SqlParameter("@height", height),
                new SqlParameter("@school", school),
                new SqlParameter("@specialty", specialty),
                new SqlParameter("@study", study),
                new SqlParameter("@workExperience", workExperience),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@wantJob", wantJob),
                new SqlParameter("@replyTime", replyTime),
            };

            // The model and its lookups are built before the insert runs, so if a lookup throws,
            // nothing is inserted.
            Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            // Each insert through this overload costs two extra lookups; the stored Province and
            // City are whatever the services return for these ids, and nothing here checks that
            // the ids exist.
            dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById(city);

            // These copies mirror the parameters one to one; Id is the only field left unset until
            // the insert returns.
            dorlarel_ResumeInfo.Name = name;
            dorlarel_ResumeInfo.Sex = sex;
            dorlarel_ResumeInfo.Nation = nation;
            dorlarel_ResumeInfo.LinkType = linkType;
            dorlarel_ResumeInfo.Address = address;
            dorlarel_ResumeInfo.IsMarried = isMarried;
            dorlarel_ResumeInfo.Height = height;
            dorlarel_ResumeInfo.School = school;
            dorlarel_ResumeInfo.Specialty = specialty;
            dorlarel_ResumeInfo.Study = study;
            dorlarel_ResumeInfo.WorkExperience = workExperience;
            dorlarel_ResumeInfo.WantJob = wantJob;
            dorlarel_ResumeInfo.ReplyTime = replyTime;
			
			// Same key handling as the other overload: the scalar's text must parse as an int, or
			// int.Parse throws and the built object never reaches the caller.
			object result = DBHelper.GetScalar(commandName, parameters);
			dorlarel_ResumeInfo.Id = int.Parse(result.ToString());
			return dorlarel_ResumeInfo;
		}

		/// <summary>
		/// Overwrites the stored resume whose key equals dorlarel_ResumeInfo.Id with every field of
		/// the object, so Id must already be set, for example by a prior insert or read. Province
		/// and City must be non-null, as in the insert. The object itself is not changed.
		/// </summary>
		public int UpdateDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo)
		{
			
            string commandName = "UpdateDorlarel_ResumeInfo";
			// Same parameter set as the insert, plus @id, which selects the row to change.
			SqlParameter[] parameters ={
				new SqlParameter("@id", dorlarel_ResumeInfo.Id),
                new SqlParameter("@name", dorlarel_ResumeInfo.Name),
                new SqlParameter("@sex", dorlarel_ResumeInfo.Sex),
                new SqlParameter("@nation", dorlarel_ResumeInfo.Nation),
                new SqlParameter("@linkType", dorlarel_ResumeInfo.LinkType),
                new SqlParameter("@address", dorlarel_ResumeInfo.Address),
                new SqlParameter("@isMarried", dorlarel_ResumeInfo.IsMarried),
                new SqlParameter("@height", dorlarel_ResumeInfo.Height),
                new SqlParameter("@school", dorlarel_ResumeInfo.School),
                new SqlParameter("@specialty", dorlarel_ResumeInfo.Specialty),
                new SqlParameter("@study", dorlarel_ResumeInfo.Study),
                new SqlParameter("@workExperience", dorlarel_ResumeInfo.WorkExperience),
                new SqlParameter("@province", dorlarel_ResumeInfo.Province.Id),
                new SqlParameter("@city", dorlarel_ResumeInfo.City.Id),
                new SqlParameter("@wantJob", dorlarel_ResumeInfo.WantJob),
                new SqlParameter("@replyTime", dorlarel_ResumeInfo.ReplyTime),

            };
            // The integer from ExecuteCommand is returned unchecked; the caller decides what a
            // given value means, for example whether 0 means no row matched.
            return DBHelper.ExecuteCommand(commandName, parameters);
		}
		
		/// <summary>
		/// Update from loose values: nothing is looked up or built here, so the province and city
		/// ids are sent as given and the caller gets back only ExecuteCommand's integer.
		/// </summary>
		public int UpdateDorlarel_ResumeInfo(int id,string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime)
		{
           string commandName = "UpdateDorlarel_ResumeInfo";
			SqlParameter[] parameters ={
                new SqlParameter("@id",id),
                new SqlParameter("@name", name),
                new SqlParameter("@sex", sex),
                new SqlParameter("@nation", nation),
                new SqlParameter("@linkType", linkType),
                new SqlParameter("@address", address),
                new SqlParameter("@isMarried", isMarried),
                new SqlParameter("@height", height),
                new SqlParameter("@school", school),
                new SqlParameter("@specialty", specialty),
                new SqlParameter("@study", study),
                new SqlParameter("@workExperience", workExperience),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@wantJob", wantJob),
                new SqlParameter("@replyTime", replyTime),

            };
            return DBHelper.ExecuteCommand(commandName, parameters);
		}

		/// <summary>
		/// Deletes by key. The three delete methods differ only in the command name and their
		/// single filter parameter, and each returns ExecuteCommand's integer unchanged.
		/// </summary>
		public int DeleteDorlarel_ResumeInfoById(int id)
		{
			string commandName = "DeleteDorlarel_ResumeInfoById";
			SqlParameter[] parameters ={
				new SqlParameter("@id", id),
			};
			return DBHelper.ExecuteCommand(commandName, parameters);
		}
		
		/// <summary>
		/// Deletes by province id, so a single call can affect many resumes at once.
		/// </summary>
		public int DeleteDorlarel_ResumeInfoByProvinceInfo(int province)
		{
		    string commandName = "DeleteDorlarel_ResumeInfoByProvinceInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@province", province),
			};
			return DBHelper.ExecuteCommand(commandName, parameters);
		}
		
		/// <summary>
		/// Same as the province delete, but filtered on the city id.
		/// </summary>
		public int DeleteDorlarel_ResumeInfoByCityInfo(int city)
		{
		    string commandName = "DeleteDorlarel_ResumeInfoByCityInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@city", city),
			};
			return DBHelper.ExecuteCommand(commandName, parameters);
		}
		
		/// <summary>
		/// Loads one resume by key, fully populated, including its Province and City objects;
		/// returns null when the command returns no rows.
		/// </summary>
		public Dorlarel_ResumeInfo GetDorlarel_ResumeInfoById (int id)
		{
		    string commandName = "GetDorlarel_ResumeInfoById";
			SqlParameter[] parameters ={
				new SqlParameter("@id", id),
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// An empty table is the not-found case, so callers must check for null rather than
			// expect an exception.
			if (dt.Rows.Count == 0) {
				return null;
			}else{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
                // The services are created only on the found path, so a miss costs one query,
                // while a hit costs the resume query plus one province and one city lookup.
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
				// Only the first row is read; any further rows the command returns are ignored.
				DataRow row = dt.Rows[0];
				// The direct casts need exact column types: province, city and id must come back
				// as int, the text columns as string, sex and isMarried as bool, and replyTime as
				// DateTime. A DBNull in any of them throws InvalidCastException.
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Nation = (string)row["nation"];
                dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
                dorlarel_ResumeInfo.Address = (string)row["address"];
                dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
                dorlarel_ResumeInfo.Height = (string)row["height"];
                dorlarel_ResumeInfo.School = (string)row["school"];
                dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				return dorlarel_ResumeInfo;
			}
		}
		
		/// <summary>
		/// Returns all resumes whose province matches, each mapped the same way as the single-row
		/// read; an empty result gives an empty list, never null.
		/// </summary>
		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByProvinceInfo(int province)
		{
		    string commandName = "GetDorlarel_ResumeInfoByProvinceInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@province", province),
			};			
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			// A concrete List is filled and returned through the IList interface.
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            // One pair of services is created per call and reused for every row, but each row
            // still triggers its own province and city lookup, so 10 rows mean one table query
            // plus 20 service lookups.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			// Rows are added in the order the command returns them; nothing here sorts them or
			// removes duplicates.
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];     
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Nation = (string)row["nation"];
                dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
                dorlarel_ResumeInfo.Address = (string)row["address"];
                dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
                dorlarel_ResumeInfo.Height = (string)row["height"];
                dorlarel_ResumeInfo.School = (string)row["school"];     
                dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			return listDorlarel_ResumeInfo;
		}
		
		/// <summary>
		/// Same mapping and cost as the province list, filtered by city id instead.
		/// </summary>
		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByCityInfo(int city)
		{
		    string commandName = "GetDorlarel_ResumeInfoByCityInfo";
			SqlParameter[] parameters ={
				new SqlParameter("@city", city),
			};			
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];     
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Nation = (string)row["nation"];
                dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
                dorlarel_ResumeInfo.Address = (string)row["address"];
                dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
                dorlarel_ResumeInfo.Height = (string)row["height"];
                dorlarel_ResumeInfo.School = (string)row["school"];     
                dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			return listDorlarel_ResumeInfo;
		}
		
		/// <summary>
		/// Returns every resume, each fully mapped with Province and City objects; with no rows the
		/// list is empty.
		/// </summary>
		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfos()
		{
			string commandName = "GetDorlarel_ResumeInfos";
			// An empty array still goes through the same GetTable call, since this command takes
			// no parameters.
			SqlParameter[] parameters ={};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];     
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Nation = (string)row["nation"];
                dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
                dorlarel_ResumeInfo.Address = (string)row["address"];
                dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
                dorlarel_ResumeInfo.Height = (string)row["height"];
                dorlarel_ResumeInfo.School = (string)row["school"];     
                dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			return listDorlarel_ResumeInfo;
		}

		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string commandName = "GetDorlarel_ResumeInfoByPages";
			// An output parameter carries no input value; DbType Int32 lets the command write an
			// integer back into it.
			SqlParameter count_p = new SqlParameter() 
			{ 
			 	DbType = DbType.Int32,
			 	ParameterName = "@count",
			 	Direction = ParameterDirection.Output
			};
			// count_p is the third element, which is why the count is later read from
			// parameters[2]; reordering this array without changing that index would read the
			// wrong parameter.
			SqlParameter[] parameters ={
				new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
				count_p
				
			};
			// The output value is read only after GetTable returns, once the command has run and
			// could have filled its output parameter.
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];     
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Nation = (string)row["nation"];
                dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
                dorlarel_ResumeInfo.Address = (string)row["address"];
                dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
                dorlarel_ResumeInfo.Height = (string)row["height"];
                dorlarel_ResumeInfo.School = (string)row["school"];     
                dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			// The count is converted through text, so a null Value throws on ToString and a DBNull
			// value, whose text is empty, throws FormatException. count is assigned only after all
			// rows are mapped, so any exception earlier leaves the method without a count.
			count = int.Parse(parameters[2].Value.ToString());
			return listDorlarel_ResumeInfo;
		}
		
		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySorted(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields)
		{
			string commandName = "GetDorlarel_ResumeInfoBySorted";
			SqlParameter[] parameters ={
				new SqlParameter("@orderField", dorlarel_ResumeInfoFields.ToString()),
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
				dorlarel_ResumeInfo.Id = (int)row["id"];
				dorlarel_ResumeInfo.Name = (string)row["name"];     
				dorlarel_ResumeInfo.Sex = (bool)row["sex"];
				dorlarel_ResumeInfo.Nation = (string)row["nation"];
				dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
				dorlarel_ResumeInfo.Address = (string)row["address"];
				dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
				dorlarel_ResumeInfo.Height = (string)row["height"];
				dorlarel_ResumeInfo.School = (string)row["school"];     
				dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
				dorlarel_ResumeInfo.Study = (string)row["study"];
				dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
				dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
				dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			return listDorlarel_ResumeInfo;
		}
		
		public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySortedAndOrder(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields, SortOrderEnum sortOrderEnum) 
        {
			string commandName = "GetDorlarel_ResumeInfoBySortedAndOrder";
			SqlParameter[] parameters ={
				new SqlParameter("@orderField", dorlarel_ResumeInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
			};
			DataTable dt = DBHelper.GetTable(commandName, parameters);
			List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
				dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
				dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
				dorlarel_ResumeInfo.Id = (int)row["id"];
				dorlarel_ResumeInfo.Name = (string)row["name"];     
				dorlarel_ResumeInfo.Sex = (bool)row["sex"];
				dorlarel_ResumeInfo.Nation = (string)row["nation"];
				dorlarel_ResumeInfo.LinkType = (string)row["linkType"];
				dorlarel_ResumeInfo.Address = (string)row["address"];
				dorlarel_ResumeInfo.IsMarried = (bool)row["isMarried"];
				dorlarel_ResumeInfo.Height = (string)row["height"];
				dorlarel_ResumeInfo.School = (string)row["school"];     
				dorlarel_ResumeInfo.Specialty = (string)row["specialty"];
				dorlarel_ResumeInfo.Study = (string)row["study"];
				dorlarel_ResumeInfo.WorkExperience = (string)row["workExperience"];
				dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
				dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);
			}
			return listDorlarel_ResumeInfo;
		}

        /// <summary>
        /// Returns a short summary list for a province: only Id, Name, WantJob and Study are
        /// copied, so Province, City and every other property keep whatever a new
        /// Dorlarel_ResumeInfo holds. The number of rows is set by the command; this method keeps
        /// all that it returns.
        /// </summary>
        public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoTop7ByProvinceInfo(int province)
        {
            string commandName = "GetDorlarel_ResumeInfoTop7ByProvinceInfo";
            SqlParameter[] parameters ={
				 new SqlParameter("@province", province),



            };
            DataTable dt = DBHelper.GetTable(commandName, parameters);
            List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            // No province or city services are created here, so this read costs a single query
            // whatever the row count.
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);

            }
            return listDorlarel_ResumeInfo;
        }

        /// <summary>
        /// Returns resumes that match both a wanted job text and a province id. Rows are mapped
        /// only in part: Province, City, Id, Name, Sex, Study, WantJob and ReplyTime are set, while
        /// Nation, LinkType, Address, IsMarried, Height, School, Specialty and WorkExperience are
        /// left unset.
        /// </summary>
        public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndProvince(string wantJob,int province) 
        {
            string commandName = "GetDorlarel_ResumeInfoByWantJobAndProvince";
            SqlParameter[] parameters ={
				new SqlParameter("@wantJob", wantJob),
				new SqlParameter("@province", province),

            };
            DataTable dt = DBHelper.GetTable(commandName, parameters);
            List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
                // The province and city lookups still run for every row, so this read costs as
                // many service calls as the full mappings even though it copies fewer fields.
                dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);

            }  
            return listDorlarel_ResumeInfo;
        }


       
        /// <summary>
        /// Same partial mapping as the province version, filtered by wanted job and city id
        /// instead.
        /// </summary>
        public IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndCity(string wantJob, int city) 
        {
            string commandName = "GetDorlarel_ResumeInfoByWantJobAndCity";
            SqlParameter[] parameters ={
				new SqlParameter("@wantJob", wantJob),
				new SqlParameter("@city", city),

            };
            DataTable dt = DBHelper.GetTable(commandName, parameters);
            List<Dorlarel_ResumeInfo> listDorlarel_ResumeInfo = new List<Dorlarel_ResumeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Dorlarel_ResumeInfo dorlarel_ResumeInfo = new Dorlarel_ResumeInfo();
                dorlarel_ResumeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                dorlarel_ResumeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                dorlarel_ResumeInfo.Id = (int)row["id"];
                dorlarel_ResumeInfo.Name = (string)row["name"];
                dorlarel_ResumeInfo.Sex = (bool)row["sex"];
                // Every column read here must be present in the command's result; a missing column
                // name makes the row indexer throw ArgumentException.
                dorlarel_ResumeInfo.Study = (string)row["study"];
                dorlarel_ResumeInfo.WantJob = (string)row["wantJob"];
                dorlarel_ResumeInfo.ReplyTime = (DateTime)row["replyTime"];
				listDorlarel_ResumeInfo.Add(dorlarel_ResumeInfo);

            }  
            return listDorlarel_ResumeInfo;
        }


}
}
