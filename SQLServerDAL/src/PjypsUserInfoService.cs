/*
 * Maps PjypsUserInfo records to and from named database commands run through DBHelper. Writes
 * flatten the model's Province, City and Mo_Admin references to their Id values and send one
 * SqlParameter per column. Reads turn each DataTable row back into a model, rebuilding those
 * references by passing the stored ids to ProvinceInfoService, CityInfoService and
 * Mo_AdminInfoService. The class has no fields, so calls share no state and each call builds its
 * own parameters and helper services. Inserts take the new id from a scalar result, paging gets a
 * count through an output parameter, and the NotAll and Top20 readers fill only some properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:PjypsUserInfo
    /// </summary>
    public class PjypsUserInfoService : IDAL.IPjypsUserInfoService
    {   
        

        
        /// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.PjypsUserInfo AddPjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo)
		{
			// Inserts the model through the AddPjypsUserInfo command and returns the same instance
			// with Id filled in, so the caller's object is changed in place rather than copied.
			const string sqlString = "AddPjypsUserInfo";

            // Parameter names must match the ones the command declares. Province, City and
            // Mo_Admin are read through .Id, so all three references must be set before the call;
            // a null one throws NullReferenceException here, before any database work. Id is not
            // sent because it comes back from the insert.
            SqlParameter[] parameters = {
					new SqlParameter("@BranchName",		pjypsUserInfo.BranchName),
					new SqlParameter("@province",		pjypsUserInfo.Province.Id),
                    new SqlParameter("@city",		pjypsUserInfo.City.Id),
                    new SqlParameter("@address",		pjypsUserInfo.Address),
                    new SqlParameter("@linkMen",		pjypsUserInfo.LinkMen),
                    new SqlParameter("@url",		pjypsUserInfo.Url),
                    new SqlParameter("@faxNum",		pjypsUserInfo.FaxNum),
                    new SqlParameter("@tel",		pjypsUserInfo.Tel),
                    new SqlParameter("@mobile",		pjypsUserInfo.Mobile),
                    new SqlParameter("@postNum",		pjypsUserInfo.PostNum),
                    new SqlParameter("@Introduce",		pjypsUserInfo.Introduce),
                    new SqlParameter("@mo_Admin",		pjypsUserInfo.Mo_Admin.Id),
                    new SqlParameter("@logo",		pjypsUserInfo.Logo),
                    new SqlParameter("@isAuditing",		pjypsUserInfo.IsAuditing),
                    new SqlParameter("@registTime",		pjypsUserInfo.RegistTime),
                    new SqlParameter("@click",		pjypsUserInfo.Click),
                    new SqlParameter("@isFaithUser",		pjypsUserInfo.IsFaithUser)
                    
            };

            // The single value GetScalar returns is treated as the id of the newly inserted row.
            object result =DBHelper.GetScalar(sqlString, parameters);
            // The value is converted to text and parsed rather than cast, so any numeric type
            // works: a boxed decimal 57 becomes "57" and then the int 57, where a direct (int)
            // cast would throw InvalidCastException. If the result is null this line throws after
            // the row has already been written, and the model keeps its old Id.
            pjypsUserInfo.Id = int.Parse(result.ToString());
            return pjypsUserInfo;
        
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.PjypsUserInfo AddPjypsUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser)
		{
          // This overload takes each column as a separate argument, with province, city and
          // mo_Admin as raw ids, and builds the returned model itself.
          const string sqlString = "AddPjypsUserInfo";

            // Same names and order as the model overload. The ids go straight into the parameters,
            // so the insert itself needs no lookups.
            SqlParameter[] parameters = {
					new SqlParameter("@BranchName",		branchName),
					new SqlParameter("@province",		province),
                    new SqlParameter("@city",		city),
                    new SqlParameter("@address",		address),
                    new SqlParameter("@linkMen",		linkMen),
                    new SqlParameter("@url",		url),
                    new SqlParameter("@faxNum",		faxNum),
                    new SqlParameter("@tel",		tel),
                    new SqlParameter("@mobile",		mobile),
                    new SqlParameter("@postNum",		postNum),
                    new SqlParameter("@Introduce",		introduce),
                    new SqlParameter("@mo_Admin",		mo_Admin),
                    new SqlParameter("@logo",		logo),
                    new SqlParameter("@isAuditing",		isAuditing),
                    new SqlParameter("@registTime",		registTime),
                    new SqlParameter("@click",		click),
                    new SqlParameter("@isFaithUser",		isFaithUser)

                
            };

            // The returned model is built before the insert runs. Province, City and Mo_Admin are
            // fetched from their own services by id, so the caller gets full objects rather than
            // bare ids. This costs three reads before the write, and if the insert then throws,
            // the reads and the model are discarded.
            Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();

            pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            pjypsUserInfo.City = cityInfoService.GetCityInfoById(city);
            pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
			// The remaining properties are copied one-for-one from the arguments, so the returned
			// object mirrors what was sent, not a fresh read of the stored row.
			pjypsUserInfo.BranchName=branchName;
			pjypsUserInfo.Address=address;
			pjypsUserInfo.LinkMen=linkMen;
			pjypsUserInfo.Url=url;
			pjypsUserInfo.FaxNum=faxNum;
			pjypsUserInfo.Tel=tel;
			pjypsUserInfo.Mobile=mobile;
			pjypsUserInfo.PostNum=postNum;
			pjypsUserInfo.Introduce=introduce;
			pjypsUserInfo.Logo=logo;
			pjypsUserInfo.IsAuditing=isAuditing;
			pjypsUserInfo.RegistTime=registTime;
			pjypsUserInfo.Click=click;
			pjypsUserInfo.IsFaithUser=isFaithUser;
            // This is the only write in the method. Id is set from its scalar result exactly as in
            // the model overload, with the same parse rules.
            object result = DBHelper.GetScalar(sqlString, parameters);
            pjypsUserInfo.Id = int.Parse(result.ToString());
            return pjypsUserInfo;
       
        }
		

		/// <summary>
		/// 修改一条数据
		/// </summary>
        public int UpdatePjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo)
        {
			// Sends every column plus @id, so each stored field is overwritten with the model's
			// current value. There is no partial update: a stale property on the model replaces
			// what is stored.
			const string sqlString = "UpdatePjypsUserInfo";

            // @id picks the row. Province, City and Mo_Admin must be non-null because their Id
            // values are read while the array is built.
            SqlParameter[] parameters = {
					new SqlParameter("@id",		pjypsUserInfo.Id),
					new SqlParameter("@BranchName",		pjypsUserInfo.BranchName),
					new SqlParameter("@province",		pjypsUserInfo.Province.Id),
                    new SqlParameter("@city",		pjypsUserInfo.City.Id),
                    new SqlParameter("@address",		pjypsUserInfo.Address),
                    new SqlParameter("@linkMen",		pjypsUserInfo.LinkMen),
                    new SqlParameter("@url",		pjypsUserInfo.Url),
                    new SqlParameter("@faxNum",		pjypsUserInfo.FaxNum),
                    new SqlParameter("@tel",		pjypsUserInfo.Tel),
                    new SqlParameter("@mobile",		pjypsUserInfo.Mobile),
                    new SqlParameter("@postNum",		pjypsUserInfo.PostNum),
                    new SqlParameter("@Introduce",		pjypsUserInfo.Introduce),
                    new SqlParameter("@mo_Admin",		pjypsUserInfo.Mo_Admin.Id),
                    new SqlParameter("@logo",		pjypsUserInfo.Logo),
                    new SqlParameter("@isAuditing",		pjypsUserInfo.IsAuditing),
                    new SqlParameter("@registTime",		pjypsUserInfo.RegistTime),
                    new SqlParameter("@click",		pjypsUserInfo.Click),
                    new SqlParameter("@isFaithUser",		pjypsUserInfo.IsFaithUser)
            };

            // The integer from ExecuteCommand is passed back unchanged for the caller to inspect.
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public int UpdatePjypsUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser)
        {
            // This overload runs the same command with the same parameter names, but the caller
            // supplies province, city and mo_Admin as ids, so no model objects or lookups are
            // involved.
            const string sqlString = "UpdatePjypsUserInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@id",		id),
					new SqlParameter("@BranchName",		branchName),
					new SqlParameter("@province",		province),
                    new SqlParameter("@city",		city),
                    new SqlParameter("@address",		address),
                    new SqlParameter("@linkMen",		linkMen),
                    new SqlParameter("@url",		url),
                    new SqlParameter("@faxNum",		faxNum),
                    new SqlParameter("@tel",		tel),
                    new SqlParameter("@mobile",		mobile),
                    new SqlParameter("@postNum",		postNum),
                    new SqlParameter("@Introduce",		introduce),
                    new SqlParameter("@mo_Admin",		mo_Admin),
                    new SqlParameter("@logo",		logo),
                    new SqlParameter("@isAuditing",		isAuditing),
                    new SqlParameter("@registTime",		registTime),
                    new SqlParameter("@click",		click),
                    new SqlParameter("@isFaithUser",		isFaithUser)
            };

            // As in the model overload, the ExecuteCommand result is returned without
            // interpretation.
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeletePjypsUserInfoById(int id)
		{
			// Deletes through a single @id parameter and passes back the ExecuteCommand result
			// untouched.
			const string sqlString = "DeletePjypsUserInfoById";

            SqlParameter[] parameters = {
					new SqlParameter("@id",		id)
			};
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
		}


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeletePjypsUserInfoByProvinceInfo(int province)
        {
            // The only input is a province id, not a record id, so the command decides which
            // records to remove from that id alone, and one call may affect several records.
            const string sqlString = "DeletePjypsUserInfoByProvinceInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@province",		province)
			};
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeletePjypsUserInfoByCityInfo(int city)
        {
            // City counterpart of the province delete. The city id is the only value sent.
            const string sqlString = "DeletePjypsUserInfoByCityInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@city",		city)
			};
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeletePjypsUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Mo_Admin counterpart. Only the mo_Admin id reaches the command, so every record the
            // command matches on it is in scope.
            const string sqlString = "DeletePjypsUserInfoByMo_AdminInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@mo_Admin",		mo_Admin)
			};
            int result = DBHelper.ExecuteCommand(sqlString, parameters);

            return result;
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.PjypsUserInfo GetPjypsUserInfoById(int id)
		{
			// Loads one record by id and rebuilds the full model, or returns null when the command
			// yields no rows.
			const string sqlString = "GetPjypsUserInfoById";

			SqlParameter[] parameters = {
					new SqlParameter("@id",		id)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);
            // An empty table means no match, so null is returned instead of an empty model.
            // Callers must check for null before use.
            if (dt.Rows.Count == 0) return null;

            Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();

            // Only the first row is mapped. Any further rows the command returns are ignored.
            DataRow dr = dt.Rows[0];
            // The three references are rebuilt by fetching each related record from its own
            // service, so this one read leads to three more lookup calls.
            pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    // Every column is read with a direct cast, so the result must contain all these
			    // columns, with non-null values of matching types. A DBNull in url, for example,
			    // throws InvalidCastException, and a missing column name throws ArgumentException
			    // from the DataRow indexer.
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
			
			return pjypsUserInfo;
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfo(int province)
        {
            // Returns every record the command yields for a province id, each mapped the same way
            // as GetPjypsUserInfoById. No rows gives an empty list, never null.
            const string sqlString = "GetPjypsUserInfoByProvinceInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@province",		province)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            // The three lookup services are created once and reused for every row. Each row still
            // triggers three lookups, so 50 rows mean 150 calls on top of the list query.
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            // Rows are appended in the order the table holds them. No sorting or de-duplication
            // happens here.
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }


            return list;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfo(int city)
        {
            // City counterpart of GetPjypsUserInfoByProvinceInfo, with the same mapping and the
            // same three lookups per row, filtered by city id.
            const string sqlString = "GetPjypsUserInfoByCityInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@city",		city)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    // The same strict casts apply to every row. One null or missing column anywhere
			    // aborts the whole call, and no partial list is returned.
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }


            return list;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Mo_Admin counterpart. Each row, including its Mo_Admin reference, is rebuilt through
            // the lookup services even though every row shares the requested mo_Admin id.
            const string sqlString = "GetPjypsUserInfoByMo_AdminInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@mo_Admin",		mo_Admin)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }

            
			return list;
		}


        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfos()
		{
			// Reads all records with no filter. The empty parameter array still goes to GetTable,
			// so the call has the same shape as the filtered readers.
			const string sqlString = "GetPjypsUserInfos";

			SqlParameter[] parameters = {
			};
			DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            // With no filter this loop runs once per stored record, and the three lookups per row
            // grow with the table: 1,000 records mean 3,000 lookup calls.
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }
            return list;
		}
        /// <summary>
        /// 获得分页数据
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of records and reports the command's @count value through the out
            // parameter. Neither pageIndex nor pageSize is checked here; zero or negative values
            // reach the command as they are.
            const string sqlString = "GetPjypsUserInfoByPages";

            // The output parameter is built by hand because its value comes back from the command
            // rather than going in. DbType Int32 sets its type explicitly because there is no
            // initial value to infer one from.
            SqlParameter outParameter = new SqlParameter();
            outParameter.DbType = DbType.Int32;
            outParameter.ParameterName = "@count";
            outParameter.Direction = ParameterDirection.Output;

            // Order matters: @count must stay at index 2, because that slot is read back by
            // position after the query.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
                    outParameter
			};

            // The table has to be fully read before @count is used, because an output parameter
            // only holds its value once the command has finished.
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                pjypsUserInfo.Address = (string)dr["address"];
                pjypsUserInfo.LinkMen = (string)dr["linkMen"];
                pjypsUserInfo.Url = (string)dr["url"];
                pjypsUserInfo.FaxNum = (string)dr["faxNum"];
                pjypsUserInfo.Tel = (string)dr["tel"];
                pjypsUserInfo.Mobile = (string)dr["mobile"];
                pjypsUserInfo.PostNum = (int)dr["postNum"];
                pjypsUserInfo.Introduce = (string)dr["Introduce"];
                pjypsUserInfo.Logo = (string)dr["logo"];
                pjypsUserInfo.IsAuditing = (bool)dr["isAuditing"];
                pjypsUserInfo.RegistTime = (DateTime)dr["registTime"];
                pjypsUserInfo.Click = (int)dr["click"];
                pjypsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }
            // The value is converted to text and parsed, so any integer-like value works. If the
            // command leaves @count unset, parsing fails and the method throws, and no list is
            // returned even though the rows were read.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


		
        /// <summary>
		/// 获取排序的列表数据
		/// </summary>
		/// <param name="pjypsUserInfoFields">排序字段</param>
		public IList<Model.PjypsUserInfo> GetPjypsUserInfoBySorted(Model.PjypsUserInfoFields pjypsUserInfoFields)
		{
			// Sorting happens in the command. The enum value is sent as its member name through
			// ToString, not as its number, so the command receives a field name. A value cast from
			// an undefined integer would arrive as digits instead.
			const string sqlString = "GetPjypsUserInfoBySorted";

			SqlParameter[] parameters = {
					
					new SqlParameter("@orderField",pjypsUserInfoFields.ToString())
			};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			    pjypsUserInfo.Id=(int)dr["id"];
			    pjypsUserInfo.BranchName=(string)dr["BranchName"];
			    pjypsUserInfo.Address=(string)dr["address"];
			    pjypsUserInfo.LinkMen=(string)dr["linkMen"];
			    pjypsUserInfo.Url=(string)dr["url"];
			    pjypsUserInfo.FaxNum=(string)dr["faxNum"];
			    pjypsUserInfo.Tel=(string)dr["tel"];
			    pjypsUserInfo.Mobile=(string)dr["mobile"];
			    pjypsUserInfo.PostNum=(int)dr["postNum"];
			    pjypsUserInfo.Introduce=(string)dr["Introduce"];
			    pjypsUserInfo.Logo=(string)dr["logo"];
			    pjypsUserInfo.IsAuditing=(bool)dr["isAuditing"];
			    pjypsUserInfo.RegistTime=(DateTime)dr["registTime"];
			    pjypsUserInfo.Click=(int)dr["click"];
			    pjypsUserInfo.IsFaithUser=(bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }


            return list;
		}

        /// <summary>
        /// 获取排序的列表数据
        /// </summary>
        /// <param name="pjypsUserInfoFields">排序字段</param>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoBySortedAndOrder(Model.PjypsUserInfoFields pjypsUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Also sends the sort direction as the SortOrderEnum member's name. Renaming a member
            // of either enum therefore changes the text the command receives.
            const string sqlString = "GetPjypsUserInfoBySortedAndOrder";

             SqlParameter[] parameters = {
					new SqlParameter("@orderField",pjypsUserInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};

            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            SQLServerDAL.Mo_AdminInfoService mo_AdminInfoService = new SQLServerDAL.Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                pjypsUserInfo.Address = (string)dr["address"];
                pjypsUserInfo.LinkMen = (string)dr["linkMen"];
                pjypsUserInfo.Url = (string)dr["url"];
                pjypsUserInfo.FaxNum = (string)dr["faxNum"];
                pjypsUserInfo.Tel = (string)dr["tel"];
                pjypsUserInfo.Mobile = (string)dr["mobile"];
                pjypsUserInfo.PostNum = (int)dr["postNum"];
                pjypsUserInfo.Introduce = (string)dr["Introduce"];
                pjypsUserInfo.Logo = (string)dr["logo"];
                pjypsUserInfo.IsAuditing = (bool)dr["isAuditing"];
                pjypsUserInfo.RegistTime = (DateTime)dr["registTime"];
                pjypsUserInfo.Click = (int)dr["click"];
                pjypsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }

            
            return list;
        }


        /// <summary>
        /// 得到对象实体列表  按省份取部分字段
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfoNotAll(int province)
        {
            // Lighter read by province. Only id, BranchName, isAuditing, click and isFaithUser are
            // copied, plus the Province and City objects, so the result needs just those columns.
            const string sqlString = "GetPjypsUserInfoByProvinceInfoNotAll";

            SqlParameter[] parameters = {
					new SqlParameter("@province",		province)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            // No Mo_Admin service is created, so Mo_Admin is never assigned. Two lookups per row
            // are the only extra work.
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                // Address, the contact fields, Logo, Introduce, PostNum and RegistTime are left
                // unset. Passing one of these partial models to UpdatePjypsUserInfo would
                // overwrite those columns with the model's defaults, and Mo_Admin.Id would throw
                // if Mo_Admin is null.
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                pjypsUserInfo.IsAuditing = (bool)dr["isAuditing"];
                pjypsUserInfo.Click = (int)dr["click"];
                pjypsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }

            return list;
        }

        /// <summary>
        /// 得到对象实体列表 按城市取部分字段
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfoNotAll(int city)
        {
            // City counterpart of the province partial read, with the same subset of columns and
            // the same two lookups per row.
            const string sqlString = "GetPjypsUserInfoByCityInfoNotAll";

            SqlParameter[] parameters = {
					new SqlParameter("@city",		city)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                pjypsUserInfo.IsAuditing = (bool)dr["isAuditing"];
                pjypsUserInfo.Click = (int)dr["click"];
                pjypsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }


            return list;
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfosNotAll()
        {
            // Unfiltered partial read. It has the same subset of fields as the NotAll readers
            // above, and the Province and City lookups run once per stored record.
            const string sqlString = "GetPjypsUserInfosNotAll";


            SqlParameter[] parameters = {
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
            SQLServerDAL.ProvinceInfoService provinceInfoService = new SQLServerDAL.ProvinceInfoService();
            SQLServerDAL.CityInfoService cityInfoService = new SQLServerDAL.CityInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                pjypsUserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                pjypsUserInfo.IsAuditing = (bool)dr["isAuditing"];
                pjypsUserInfo.Click = (int)dr["click"];
                pjypsUserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                list.Add(pjypsUserInfo);
            }
            return list;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByProvinceInfo(int province)
        {
            // Fills only Id and BranchName for each row and makes no lookups, so it is the
            // cheapest reader here. The method does not cap the row count itself; every row the
            // command returns is mapped.
            const string sqlString = "GetPjypsUserInfoTop20ByProvinceInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@province",		province)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
         
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                list.Add(pjypsUserInfo);
            }


            return list;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByCityInfo(int city)
        {
            // City counterpart of the province Top20 read. Every other property on the returned
            // models, including Province and City, is left unassigned.
            const string sqlString = "GetPjypsUserInfoTop20ByCityInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@city",		city)
			};
            DataTable dt = DBHelper.GetTable(sqlString, parameters);

            List<Model.PjypsUserInfo> list = new List<Model.PjypsUserInfo>();
           
            foreach (DataRow dr in dt.Rows)
            {
                Model.PjypsUserInfo pjypsUserInfo = new Model.PjypsUserInfo();
                pjypsUserInfo.Id = (int)dr["id"];
                pjypsUserInfo.BranchName = (string)dr["BranchName"];
                list.Add(pjypsUserInfo);
            }


            return list;
        }
    }
}
