/*
 * Maps rows of the Dbjg_UserInfo data to and from Model.Dbjg_UserInfo objects by sending a named
 * command with SqlParameters to DBHelper, so no SQL text appears in this class. Writes flatten the
 * Mo_Admin, Province and City references to their Id values. Reads turn each row back into an
 * object by asking Mo_AdminInfoService, ProvinceInfoService and CityInfoService for the related
 * record behind each of those three ids. The class has no fields, and each method creates its own
 * helper services, so calls share no state and can be made in any order.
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
	/// 数据访问类:Dbjg_UserInfoService
	/// </summary>
	public class Dbjg_UserInfoService:IDbjg_UserInfoService
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Dbjg_UserInfo AddDbjg_UserInfo(Model.Dbjg_UserInfo dbjg_UserInfo)
		{
            // Every method names its command through a local string like this, and the name must
            // match a command DBHelper can run with exactly these parameter names.
            string safeSql = "AddDbjg_UserInfo";
            // Mo_Admin, Province and City are dereferenced here, so each must be non-null or a
            // NullReferenceException is thrown before anything reaches the database.
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@branchName", dbjg_UserInfo.BranchName),
                new SqlParameter("@linkMen", dbjg_UserInfo.LinkMen),
                new SqlParameter("@linkType", dbjg_UserInfo.LinkType),
                new SqlParameter("@mo_Admin", dbjg_UserInfo.Mo_Admin.Id),
                new SqlParameter("@province", dbjg_UserInfo.Province.Id),
                new SqlParameter("@city", dbjg_UserInfo.City.Id),
                new SqlParameter("@address", dbjg_UserInfo.Address),
                new SqlParameter("@isFaithUser", dbjg_UserInfo.IsFaithUser),
                new SqlParameter("@registTime", dbjg_UserInfo.RegistTime)
            };
			// GetScalar is expected to return the new row's key; its first value is taken as the
			// id.
			object id = DBHelper.GetScalar(safeSql, paras);
            // The key is round-tripped through ToString and int.Parse, so any scalar type whose
            // text is an integer works, but a null or non-numeric result throws and the object
            // gets no Id.
            dbjg_UserInfo.Id = int.Parse(id.ToString());
            return dbjg_UserInfo;
		}

        /// <summary>
        /// Builds the same insert from loose values and returns a fully populated object, including
        /// the related entities looked up from the three ids.
        /// </summary>
        public Model.Dbjg_UserInfo AddDbjg_UserInfo(string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, bool isFaithUser, DateTime registTime)
        {
            string safeSql = "AddDbjg_UserInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkType", linkType),
                new SqlParameter("@mo_Admin", mo_Admin),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@isFaithUser", isFaithUser),
                new SqlParameter("@registTime", registTime)
            };
            // The result object is built before the insert runs, so the three lookups below happen
            // even if the insert then fails.
            Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each lookup hits the database separately; whatever the service returns for an
            // unknown id is stored as is, and the insert below still runs.
            dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
            dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            dbjg_UserInfo.City = cityInfoService.GetCityInfoById(city);
            dbjg_UserInfo.BranchName = branchName;
            dbjg_UserInfo.LinkMen = linkMen;
            dbjg_UserInfo.LinkType = linkType;
            dbjg_UserInfo.Address = address;
            dbjg_UserInfo.IsFaithUser = isFaithUser;
            dbjg_UserInfo.RegistTime = registTime;
            // The insert runs only after the object is filled, and the returned key is the last
            // value set on it.
            object id = DBHelper.GetScalar(safeSql, paras);
            dbjg_UserInfo.Id = int.Parse(id.ToString());
            return dbjg_UserInfo;
        }
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateDbjg_UserInfo(Model.Dbjg_UserInfo dbjg_UserInfo)
		{
            // Update sends @id plus every column, so all fields are overwritten from the passed
            // object, not just the ones that changed.
            string safeSql = "UpdateDbjg_UserInfo";
            // As in the insert, Mo_Admin, Province and City must be non-null because their Id is
            // read here.
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@id", dbjg_UserInfo.Id),
                new SqlParameter("@branchName", dbjg_UserInfo.BranchName),
                new SqlParameter("@linkMen", dbjg_UserInfo.LinkMen),
                new SqlParameter("@linkType", dbjg_UserInfo.LinkType),
                new SqlParameter("@mo_Admin", dbjg_UserInfo.Mo_Admin.Id),
                new SqlParameter("@province", dbjg_UserInfo.Province.Id),
                new SqlParameter("@city", dbjg_UserInfo.City.Id),
                new SqlParameter("@address", dbjg_UserInfo.Address),
                new SqlParameter("@isFaithUser", dbjg_UserInfo.IsFaithUser),
                new SqlParameter("@registTime", dbjg_UserInfo.RegistTime)
            };
			// The integer from ExecuteCommand is passed straight back to the caller without
			// inspection.
			int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
		}

        /// <summary>
        /// Same update as the entity overload, taking raw ids for the related records so no lookups
        /// are needed.
        /// </summary>
        public int UpdateDbjg_UserInfo(int id, string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, bool isFaithUser, DateTime registTime)
        {
            string safeSql = "UpdateDbjg_UserInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@id", id),
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkType", linkType),
                new SqlParameter("@mo_Admin", mo_Admin),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@isFaithUser", isFaithUser),
                new SqlParameter("@registTime", registTime)
            };

            // Returns DBHelper's integer result unchanged, exactly like the entity overload.
            int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteDbjg_UserInfoById(int id)
		{
            // Deletes by primary key alone and returns ExecuteCommand's result, which the caller
            // can use to tell whether anything matched.
            string safeSql = "DeleteDbjg_UserInfoById";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@id", id)
            };
			int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
		}

        /// <summary>
        /// 根据外键删除表Dbjg_UserInfo的相关记录
        /// </summary>
		public int DeleteDbjg_UserInfoByMo_AdminInfo(int mo_Admin)
		{
            // Removes every Dbjg_UserInfo row linked to the given Mo_Admin id, so it can be called
            // before removing that admin record itself.
            string safeSql = "DeleteDbjg_UserInfoByMo_AdminInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@mo_Admin", mo_Admin)
            };
			int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
		}

        /// <summary>
        /// 根据外键删除表Dbjg_UserInfo的相关记录
        /// </summary>
		public int DeleteDbjg_UserInfoByProvinceInfo(int province)
		{
            // Same pattern keyed on the province id; one call can delete many rows.
            string safeSql = "DeleteDbjg_UserInfoByProvinceInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@province", province)
            };
			int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
		}

        /// <summary>
        /// 根据外键删除表Dbjg_UserInfo的相关记录
        /// </summary>
		public int DeleteDbjg_UserInfoByCityInfo(int city)
		{
            // Same pattern keyed on the city id.
            string safeSql = "DeleteDbjg_UserInfoByCityInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@city", city)
            };
			int result = DBHelper.ExecuteCommand(safeSql, paras);
            return result;
		}

		/// <summary>
		/// 得到一个Dbjg_UserInfo实体对象
		/// </summary>
		public Model.Dbjg_UserInfo GetDbjg_UserInfoById(int id)
		{
            // Fetches a single record by key and rebuilds it with its related objects.
            string safeSql = "GetDbjg_UserInfoById";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@id", id)
            };
            DataTable table = DBHelper.GetTable(safeSql, paras);
            // An unknown id gives an empty table, reported as null rather than an exception, so
            // callers must check for null.
            if (table.Rows.Count == 0)
                return null;

            // The three services are created only after a row is known to exist, so a miss costs
            // one database call.
            Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            // Only the first row is read; any further rows in the table are ignored.
            DataRow dr = table.Rows[0];
            // The related ids are unboxed with (int) casts, so the columns must come back as int;
            // a NULL or a different numeric type throws InvalidCastException.
            dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            dbjg_UserInfo.Id = (int)dr["id"];
            // The direct casts also mean a NULL branchName, linkMen, linkType or address column
            // throws instead of giving null.
            dbjg_UserInfo.BranchName = (string)dr["branchName"];
            dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
            dbjg_UserInfo.LinkType = (string)dr["linkType"];
            dbjg_UserInfo.Address = (string)dr["address"];
            // isFaithUser must be a bit column and registTime a datetime column for these casts to
            // succeed.
            dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                        dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                        return dbjg_UserInfo;
		}

        /// <summary>
        /// 根据外键得到表Dbjg_UserInfo的相应记录
        /// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByMo_AdminInfo(int mo_Admin)
		{
            // Lists every record that points at one Mo_Admin id; no match gives an empty list,
            // never null.
            string safeSql = "GetDbjg_UserInfoByMo_AdminInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@mo_Admin", mo_Admin)
            };
            DataTable table = DBHelper.GetTable(safeSql, paras);
            // The services are created once and reused for every row in the loop below.
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            // Each row costs three further lookups, one per related entity, on top of the query
            // that produced the table.
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                // Same column-by-column mapping as GetDbjg_UserInfoById; changing a column name
                // means updating every copy of this block in the class.
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                // Rows are added in the order the table returns them, so any
                                // ordering comes from the command itself.
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

        /// <summary>
        /// 根据外键得到表Dbjg_UserInfo的相应记录
        /// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByProvinceInfo(int province)
		{
            // Same as the admin variant but filtered by province id; an empty result gives an
            // empty list.
            string safeSql = "GetDbjg_UserInfoByProvinceInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@province", province)
            };
            // The table is loaded in full before mapping starts, so the whole result is in memory
            // at once.
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

        /// <summary>
        /// 根据外键得到表Dbjg_UserInfo的相应记录
        /// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByCityInfo(int city)
		{
            // Same as the other foreign-key lists, filtered by city id.
            string safeSql = "GetDbjg_UserInfoByCityInfo";
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@city", city)
            };
            // Mapping below is the same as in the other list methods.
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

		/// <summary>
		/// 得到数据表Dbjg_UserInfo中的所有记录
		/// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfos()
		{
            // Returns all records with no filter; the cost grows with row count, since each row
            // triggers three related lookups.
            string safeSql = "GetDbjg_UserInfos";
            // An empty array is passed rather than null, so DBHelper always receives a parameter
            // array.
            SqlParameter[] paras = new SqlParameter[]{ 
                };
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

		/// <summary>
		/// 得到数据表Dbjg_UserInfo中的所有记录
		/// </summary>
        public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // Returns one page of records and reports the total row count through the out
            // parameter, as the three parameters set up below show.
            string safeSql = "GetDbjg_UserInfoByPages";
            // @count is built by hand because it needs Direction = Output, which the value
            // constructor used elsewhere does not set.
            SqlParameter paraCount = new SqlParameter();
            paraCount.DbType = DbType.Int32;
            paraCount.ParameterName = "@count";
            // Marking it Output lets the command write the total back into this parameter object
            // after it runs.
            paraCount.Direction = ParameterDirection.Output;
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                paraCount
            };
            // The page rows come back as the table; how pageIndex is numbered, from zero or from
            // one, is decided by the command, not here.
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            // The page is mapped row by row exactly as in the other list methods.
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            // paras[2] is paraCount, so this index depends on @count staying third in the array;
            // if the command leaves it unset, the parse throws instead of returning a count.
            count = int.Parse(paras[2].Value.ToString());
            return list;
		}

        /// <summary>
		/// 得到数据表Dbjg_UserInfo中的所有记录
		/// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoBySorted(Model.Dbjg_UserInfoFields dbjg_UserInfoFields)
		{
            // Returns all records ordered by one column chosen from the fields enum.
            string safeSql = "GetDbjg_UserInfoBySorted";
            // The enum is passed as its member name via ToString, so the receiving command must
            // accept exactly those names; an undefined numeric enum value becomes digits instead.
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@orderField", dbjg_UserInfoFields.ToString())
            };
            // Rows arrive already sorted, and the loop keeps that order in the list.
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            foreach(DataRow dr in table.Rows)
            {
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

        /// <summary>
		/// 得到数据表Dbjg_UserInfo中的所有记录
		/// </summary>
		public IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoBySortedAndOrder(Model.Dbjg_UserInfoFields dbjg_UserInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
            // Same as the sorted variant but also passes the sort direction.
            string safeSql = "GetDbjg_UserInfoBySortedAndOrder";
            // Both enums are sent as their member names, so renaming an enum member changes the
            // text the database receives.
            SqlParameter[] paras = new SqlParameter[]{ 
                new SqlParameter("@orderField", dbjg_UserInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // The result is mapped in the order received, keeping the requested direction.
            DataTable table = DBHelper.GetTable(safeSql, paras);
            List<Model.Dbjg_UserInfo> list = new List<Model.Dbjg_UserInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            foreach(DataRow dr in table.Rows)
            {
                // Same mapping block as the other list methods; each row again triggers three
                // related lookups.
                Model.Dbjg_UserInfo dbjg_UserInfo = new Model.Dbjg_UserInfo();
                dbjg_UserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                dbjg_UserInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                dbjg_UserInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                dbjg_UserInfo.Id = (int)dr["id"];
                dbjg_UserInfo.BranchName = (string)dr["branchName"];
                dbjg_UserInfo.LinkMen = (string)dr["linkMen"];
                dbjg_UserInfo.LinkType = (string)dr["linkType"];
                dbjg_UserInfo.Address = (string)dr["address"];
                dbjg_UserInfo.IsFaithUser = (bool)dr["isFaithUser"];
                                dbjg_UserInfo.RegistTime = (DateTime)dr["registTime"];
                                list.Add(dbjg_UserInfo);
            }
            return list;
		}

	}
}
