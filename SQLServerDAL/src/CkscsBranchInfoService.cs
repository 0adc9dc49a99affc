/*
 * Reads and writes branch records by calling stored procedures through DBHelper, one procedure per
 * method. Each method builds a SqlParameter array whose names must match what its procedure
 * declares, then makes one DBHelper call: GetScalar for inserts, ExecuteCommand for updates and
 * deletes, GetTable for queries. Query results are mapped row by row into CkscsBranchInfo objects.
 * For each row, the province and city ids are turned into full objects by further lookups through
 * ProvinceInfoService and CityInfoService. The class holds no fields, so calls share no state and
 * may be made in any order.
 */
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields, so each method is independent; the province and city lookup services are
    /// created fresh inside each method that needs them.
    /// </summary>
    public class CkscsBranchInfoService : ICkscsBranchInfoService
    {
        #region CkscsBranchInfo Create Add Method
        /// <summary> 	
        /// 向系统中天机加入新的检测机构所在部门
        /// </summary> 	
        /// <param name="ckscsBranchInfo">检测机构所在部门对象</param> 	
        /// <returns> 加入检测机构所在部门对象 </returns> 	
        public CkscsBranchInfo AddCkscsBranchInfo(CkscsBranchInfo ckscsBranchInfo)
        {
            // Province and City must both be non-null on the argument, because only their Id
            // values are sent; the remaining fields are sent as they are.
            string procedureName = "AddCkscsBranchInfo";
            // Province and City travel as ids (@province, @city), not as objects; the procedure
            // stores the foreign keys only.
            SqlParameter[] parameter = {
					 new SqlParameter("@branchName",ckscsBranchInfo.BranchName)
					,new SqlParameter("@province",ckscsBranchInfo.Province.Id)
					,new SqlParameter("@city",ckscsBranchInfo.City.Id)
					,new SqlParameter("@address",ckscsBranchInfo.Address)
					,new SqlParameter("@linkMen",ckscsBranchInfo.LinkMen)
					,new SqlParameter("@linkTel",ckscsBranchInfo.LinkTel)
					,new SqlParameter("@linkMobile",ckscsBranchInfo.LinkMobile)
					,new SqlParameter("@fax",ckscsBranchInfo.Fax)
					,new SqlParameter("@url",ckscsBranchInfo.Url)
					,new SqlParameter("@postNum",ckscsBranchInfo.PostNum)
					,new SqlParameter("@email",ckscsBranchInfo.Email)
					};
            // The procedure must return the new key as its scalar result; it is read back as text
            // and parsed, so a returned value of 42 (number or string) gives Id 42.
            object o = DBHelper.GetScalar(procedureName, parameter);
            // The same object the caller passed in is given the new Id and returned, so the
            // caller's reference sees the key without re-reading.
            ckscsBranchInfo.Id = int.Parse(o.ToString());
            return ckscsBranchInfo;
        }

        /// <summary> 
        /// 向系统中天机检测机构所在部门
        /// </summary> 
        /// <param name="branchName">名称</param> 
        /// <param name="province">省</param> 
        /// <param name="city">市</param> 
        /// <param name="address">联系地址</param> 
        /// <param name="linkMen">联系人</param> 
        /// <param name="linkTel">联系电话</param> 
        /// <param name="linkMobile">联系手机</param> 
        /// <param name="fax">传真</param> 
        /// <param name="url">网址</param> 
        /// <param name="postNum">邮政编码</param> 
        /// <param name="email">邮箱地址</param> 
        public CkscsBranchInfo AddCkscsBranchInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email)
        {
            // Same insert procedure and parameter list as the object overload, so any change to
            // the procedure's signature has to be made in both.
            string procedureName = "AddCkscsBranchInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@branchName",branchName)
					,new SqlParameter("@province",province)
					,new SqlParameter("@city",city)
					,new SqlParameter("@address",address)
					,new SqlParameter("@linkMen",linkMen)
					,new SqlParameter("@linkTel",linkTel)
					,new SqlParameter("@linkMobile",linkMobile)
					,new SqlParameter("@fax",fax)
					,new SqlParameter("@url",url)
					,new SqlParameter("@postNum",postNum)
					,new SqlParameter("@email",email)
					};
            // The result object is assembled from the arguments rather than re-read from the
            // database after the insert.
            CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Province and city are resolved by id before the insert runs; whatever each lookup
            // returns for an unmatched id is stored as it is.
            ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            ckscsBranchInfo.City = cityInfoService.GetCityInfoById(city);
            ckscsBranchInfo.BranchName = branchName;
            ckscsBranchInfo.Address = address;
            ckscsBranchInfo.LinkMen = linkMen;
            ckscsBranchInfo.LinkTel = linkTel;
            ckscsBranchInfo.LinkMobile = linkMobile;
            ckscsBranchInfo.Fax = fax;
            ckscsBranchInfo.Url = url;
            ckscsBranchInfo.PostNum = postNum;
            ckscsBranchInfo.Email = email;
            // The insert runs only after both lookups, so a lookup that throws leaves the database
            // untouched.
            object o = DBHelper.GetScalar(procedureName, parameter);
            // As in the other overload, the scalar result must parse as an int; it becomes the Id
            // on the returned object.
            ckscsBranchInfo.Id = int.Parse(o.ToString());
            return ckscsBranchInfo;
        }


        #endregion

        #region CkscsBranchInfo Update Method
        /// <summary> 
        /// 修改一个已知的检测机构所在部门
        /// </summary> 
        /// <param name="ckscsBranchInfo">检测机构所在部门对象</param> 
        public int UpdateCkscsBranchInfo(CkscsBranchInfo ckscsBranchInfo)
        {
            // The row to change is chosen by @id; every other column is overwritten from the
            // object, so unset fields overwrite stored values too.
            string procedureName = "UpdateCkscsBranchInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@id",ckscsBranchInfo.Id)
					,new SqlParameter("@branchName",ckscsBranchInfo.BranchName)
					,new SqlParameter("@province",ckscsBranchInfo.Province.Id)
					,new SqlParameter("@city",ckscsBranchInfo.City.Id)
					,new SqlParameter("@address",ckscsBranchInfo.Address)
					,new SqlParameter("@linkMen",ckscsBranchInfo.LinkMen)
					,new SqlParameter("@linkTel",ckscsBranchInfo.LinkTel)
					,new SqlParameter("@linkMobile",ckscsBranchInfo.LinkMobile)
					,new SqlParameter("@fax",ckscsBranchInfo.Fax)
					,new SqlParameter("@url",ckscsBranchInfo.Url)
					,new SqlParameter("@postNum",ckscsBranchInfo.PostNum)
					,new SqlParameter("@email",ckscsBranchInfo.Email)
					};
            // Returns whatever count ExecuteCommand reports, unchanged; callers can compare it
            // with zero to see whether the id matched.
            int result = DBHelper.ExecuteCommand(procedureName, parameter);
            return result;
        }

        /// <summary> 
        /// 修改一个已知的检测机构所在部门
        /// </summary> 
        public int UpdateCkscsBranchInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email)
        {
            // Raw-field overload of the update; it sends the same twelve parameters in the same
            // order as the object version.
            string procedureName = "UpdateCkscsBranchInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@id",id)
					,new SqlParameter("@branchName",branchName)
					,new SqlParameter("@province",province)
					,new SqlParameter("@city",city)
					,new SqlParameter("@address",address)
					,new SqlParameter("@linkMen",linkMen)
					,new SqlParameter("@linkTel",linkTel)
					,new SqlParameter("@linkMobile",linkMobile)
					,new SqlParameter("@fax",fax)
					,new SqlParameter("@url",url)
					,new SqlParameter("@postNum",postNum)
					,new SqlParameter("@email",email)
					};
            int result = DBHelper.ExecuteCommand(procedureName, parameter);
            return result;
        }


        #endregion

        #region CkscsBranchInfo Delete Method
        /// <summary> 
        ///根据检测机构所在部门编号删除一个检测机构所在部门
        /// </summary> 
        /// <param name="id">数据编号</param> 
        public int DeleteCkscsBranchInfoById(int id)
        {
            // Removes a single branch by its key; the returned number comes straight from
            // ExecuteCommand.
            string procedureName = "DeleteCkscsBranchInfoById";
            SqlParameter[] parameter = {
					 new SqlParameter("@id",id)
					};
            int result = DBHelper.ExecuteCommand(procedureName, parameter);
            return result;
        }

        /// <summary> 
        /// 根据检测机构所在部门中省份信息外键Province删除数据
        /// </summary> 
        /// <param name="province"></param> 
        public int DeleteCkscsBranchInfoByProvinceInfo(int province)
        {
            // Removes every branch whose province foreign key equals the given id, not just one
            // row.
            string procedureName = "DeleteCkscsBranchInfoByProvinceInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@province",province)
					};
            int result = DBHelper.ExecuteCommand(procedureName, parameter);
            return result;
        }

        /// <summary> 
        /// 根据检测机构所在部门中城市信息外键City删除数据
        /// </summary> 
        /// <param name="city"></param> 
        public int DeleteCkscsBranchInfoByCityInfo(int city)
        {
            // Removes every branch whose city foreign key equals the given id; the returned value
            // is ExecuteCommand's result.
            string procedureName = "DeleteCkscsBranchInfoByCityInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@city",city)
					};
            int result = DBHelper.ExecuteCommand(procedureName, parameter);
            return result;
        }

        #endregion

        #region CkscsBranchInfo Select Method
        /// <summary> 
        /// 根据检测机构所在部门编号得到数据
        /// </summary> 
        /// <param name="id">数据编号</param> 
        public CkscsBranchInfo GetCkscsBranchInfoById(int id)
        {
            // Looks up one branch by key and returns a fully populated object, with Province and
            // City filled in by extra lookups.
            string procedureName = "GetCkscsBranchInfoById";
            SqlParameter[] parameter = {
					 new SqlParameter("@id",id)
					};
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            // No matching row gives null rather than an exception, so callers must check the
            // result before using it.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                // Only the first row is read; any further rows the procedure returns are ignored.
                DataRow row = table.Rows[0];
                // The (int) casts unbox directly, so the province and city columns must be SQL int
                // and non-null; a DBNull or a bigint value would make the cast throw
                // InvalidCastException.
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                // The string casts need non-null columns: a DBNull value cannot be cast to string,
                // so nullable columns would have to be handled before this line.
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                // postNum is read as an int, matching the int parameter used on insert and update.
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                return ckscsBranchInfo;
            }
        }

        /// <summary> 
        /// 根据检测机构所在部门中省份信息外键Province查询得到数据列表
        /// </summary> 
        /// <param name="province"></param> 
        public IList<CkscsBranchInfo> GetCkscsBranchInfoByProvinceInfo(int province)
        {
            // Returns every branch in the given province, each with its province and city objects
            // resolved.
            string procedureName = "GetCkscsBranchInfoByProvinceInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@province",province)
					};
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            // The list is created before any rows are read, so an empty result yields an empty
            // list, never null.
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            // One instance of each lookup service serves all rows, but each row still makes its
            // own province and city lookup, so 5 rows cause 10 extra calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are added in the order the procedure returns them; no sorting is done here.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            return ckscsBranchInfoList;
        }

        /// <summary> 
        /// 根据检测机构所在部门中城市信息外键City查询得到数据列表
        /// </summary> 
        /// <param name="city"></param> 
        public IList<CkscsBranchInfo> GetCkscsBranchInfoByCityInfo(int city)
        {
            // Returns every branch in the given city, mapped the same way as the province query.
            string procedureName = "GetCkscsBranchInfoByCityInfo";
            SqlParameter[] parameter = {
					 new SqlParameter("@city",city)
					};
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            // An empty result yields an empty list rather than null.
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row gets its own province and city lookups; the two service instances are
            // shared across the loop.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            return ckscsBranchInfoList;
        }

        #endregion

        #region CkscsBranchInfo Select Common Method
        /// <summary> 
        /// 得到检测机构所在部门中所有数据 
        /// </summary> 
        public IList<CkscsBranchInfo> GetCkscsBranchInfos()
        {
            // Fetches every branch with no filter; the empty parameter array still goes to
            // GetTable.
            string procedureName = "GetCkscsBranchInfos";
            SqlParameter[] parameter = { };
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            // The list is created before the loop, so a table with no rows gives back an empty
            // list.
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Mapping is the same as in the other list queries; every column read in the loop must
            // be non-null.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            return ckscsBranchInfoList;
        }

        /// <summary> 
        /// 得到 CkscsBranchInfo 分页的数据集合
        /// </summary> 
        /// <param name="pageIndex">当前页码</param> 
        /// <param name="pageSize">页大小</param> 
        /// <param name="count">影响记录条数</param> 
        /// <returns> CkscsBranchInfo 分页集合 </returns> 
        public IList<CkscsBranchInfo> GetCkscsBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read: the procedure returns one page of rows and writes the total into the
            // @count output parameter.
            string procedureName = "GetCkscsBranchInfoByPages";
            SqlParameter[] parameter = {
				 new SqlParameter("@pageIndex",pageIndex)
				,new SqlParameter("@pageSize",pageSize)
				,new SqlParameter("@count",SqlDbType.Int,4)
				};
            // The direction must be set before the call; an input-only parameter would not bring
            // the procedure's value back.
            parameter[2].Direction = ParameterDirection.Output;
            // The page rows come back as the table, and the output value is placed on parameter[2]
            // once the command has run.
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Only the rows of the requested page are mapped; which page is which depends on the
            // procedure's handling of pageIndex.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            // Read only after GetTable has returned, because output parameters are filled once the
            // command has run; the value goes through its text, so 25 becomes count 25.
            count = int.Parse(parameter[2].Value.ToString());
            return ckscsBranchInfoList;
        }

        /// <summary> 
        /// 得到检测机构所在部门中所有数据,根据短语            
        /// </summary> 
        /// <param name="ckscsBranchInfoFields">字段和排序方式的组合</param>
        public IList<CkscsBranchInfo> GetCkscsBranchInfoBySorted(CkscsBranchInfoFields ckscsBranchInfoFields)
        {
            // Returns all branches ordered by the chosen field; the sort itself happens inside the
            // procedure.
            string procedureName = "GetCkscsBranchInfoBySorted";
            SqlParameter[] parameter = { 
				new SqlParameter("@orderField",ckscsBranchInfoFields.ToString())
			};
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are mapped in the order the procedure sorted them, and that order is kept in
            // the list.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            return ckscsBranchInfoList;
        }


        /// <summary> 
        /// 得到检测机构所在部门中所有数据,根据短语及排序方式
        /// </summary> 
        /// <param name="ckscsBranchInfoFields">字段和排序方式的组合</param>
        /// <param name="sortOrderEnum">排序枚举类型</param>
        public IList<CkscsBranchInfo> GetCkscsBranchInfoBySortedAndOrder(CkscsBranchInfoFields ckscsBranchInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the sorted query, but the procedure also receives the direction of the sort.
            string procedureName = "GetCkscsBranchInfoBySortedAndOrder";
            SqlParameter[] parameter = { 
				new SqlParameter("@orderField",ckscsBranchInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            DataTable table = DBHelper.GetTable(procedureName, parameter);
            IList<CkscsBranchInfo> ckscsBranchInfoList = new List<CkscsBranchInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Row order from the procedure is kept; each row triggers its own province and city
            // lookups.
            foreach (DataRow row in table.Rows)
            {
                CkscsBranchInfo ckscsBranchInfo = new CkscsBranchInfo();
                ckscsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                ckscsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                ckscsBranchInfo.Id = (int)row["id"];
                ckscsBranchInfo.BranchName = (string)row["branchName"];
                ckscsBranchInfo.Address = (string)row["address"];
                ckscsBranchInfo.LinkMen = (string)row["linkMen"];
                ckscsBranchInfo.LinkTel = (string)row["linkTel"];
                ckscsBranchInfo.LinkMobile = (string)row["linkMobile"];
                ckscsBranchInfo.Fax = (string)row["fax"];
                ckscsBranchInfo.Url = (string)row["url"];
                ckscsBranchInfo.PostNum = (int)row["postNum"];
                ckscsBranchInfo.Email = (string)row["email"];
                ckscsBranchInfoList.Add(ckscsBranchInfo);
            }
            // An empty result returns an empty list, not null.
            return ckscsBranchInfoList;
        }

        #endregion

    }
}
