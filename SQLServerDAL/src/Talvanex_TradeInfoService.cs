/*
 * Maps Talvanex_TradeInfo entities to and from the database by handing a procedure name and a
 * SqlParameter array to DBHelper. Inserts go through GetScalar, updates and deletes through
 * ExecuteCommand, and reads through GetTable. Writes send province and city as plain integer ids.
 * Reads turn each returned row back into an entity and resolve those ids into full objects through
 * ProvinceInfoService and CityInfoService. The class holds no fields, so each method builds its
 * own parameters and any lookup services it needs, and calls can come in any order. The
 * single-entity read returns null when nothing matches, while every list read returns a list,
 * empty when there are no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;


namespace SQLServerDAL
{
   public class Talvanex_TradeInfoService:ITalvanex_TradeInfoService
    {
        /// <summary>
        /// 添加业务分布-平台分支
        /// </summary>
        /// <param name="talvanex_TradeInfo"></param>
        /// <returns></returns>
        public  Talvanex_TradeInfo AddTalvanex_TradeInfo(Talvanex_TradeInfo talvanex_TradeInfo)
        {
            // The object's Province and City must both be set, because their Id values are read
            // here; if either is null, a NullReferenceException is thrown before anything reaches
            // the database.
            string procName = "AddTalvanex_TradeInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{
					new SqlParameter("@branchName",talvanex_TradeInfo.BranchName),
					new SqlParameter("@province",talvanex_TradeInfo.Province.Id),
					new SqlParameter("@city",talvanex_TradeInfo.City.Id),
					new SqlParameter("@linkMen",talvanex_TradeInfo.LinkMen),
					new SqlParameter("@linkTel",talvanex_TradeInfo.LinkTel),
					new SqlParameter("@product",talvanex_TradeInfo.Product),
					new SqlParameter("@remark",talvanex_TradeInfo.Remark)};

            // GetScalar's result is taken as the new row's id and converted through ToString and
            // int.Parse, so a returned value of 42 becomes Id 42. A null result or non-integer
            // text makes the method throw instead of returning.
            object result = DBHelper.GetScalar(procName, paramsArray);
            // The id is written into the caller's own instance, and that same instance is
            // returned, so the argument and the return value are one object.
            talvanex_TradeInfo.Id = int.Parse(result.ToString());
            return talvanex_TradeInfo;
        }

        /// <summary>
        /// 添加业务分布-平台分支
        /// </summary>
        /// <param name="branchName"></param>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <param name="linkMen"></param>
        /// <param name="linkTel"></param>
        /// <param name="product"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public  Talvanex_TradeInfo AddTalvanex_TradeInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Unlike the entity overload, this one takes raw province and city ids and builds the
            // entity itself, including the full Province and City objects.
            string procName = "AddTalvanex_TradeInfo";
           SqlParameter[] paramsArray = new SqlParameter[]{
					new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@linkMen",linkMen),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@product",product),
					new SqlParameter("@remark",remark)};

            Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Both lookups run before the insert, so the returned entity carries whatever those
            // services give for these ids. The insert itself sends the ids from the parameters,
            // not values taken from the looked-up objects.
            talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_TradeInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_TradeInfo.BranchName = branchName;
            talvanex_TradeInfo.LinkMen = linkMen;
            talvanex_TradeInfo.LinkTel = linkTel;
            talvanex_TradeInfo.Product = product;
            talvanex_TradeInfo.Remark = remark;
            // The id is handled as in the entity overload: the scalar is parsed with int.Parse and
            // stored on the entity built above.
            object result = DBHelper.GetScalar(procName, paramsArray);
            talvanex_TradeInfo.Id = int.Parse(result.ToString());
            return talvanex_TradeInfo;
        }
        /// <summary>
        /// 修改业务分布-平台分支
        /// </summary>
        /// <param name="talvanex_TradeInfo"></param>
        /// <returns></returns>
        public  int UpdateTalvanex_TradeInfo(Talvanex_TradeInfo talvanex_TradeInfo)
        {
            // Province.Id and City.Id are dereferenced as in the insert, so both must be non-null;
            // @id selects which row the procedure changes.
            string procName = "UpdateTalvanex_TradeInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{
					new SqlParameter("@id",talvanex_TradeInfo.Id),
					new SqlParameter("@branchName",talvanex_TradeInfo.BranchName),
					new SqlParameter("@province",talvanex_TradeInfo.Province.Id),
					new SqlParameter("@city",talvanex_TradeInfo.City.Id),
					new SqlParameter("@linkMen",talvanex_TradeInfo.LinkMen),
					new SqlParameter("@linkTel",talvanex_TradeInfo.LinkTel),
					new SqlParameter("@product",talvanex_TradeInfo.Product),
					new SqlParameter("@remark",talvanex_TradeInfo.Remark)};

            // The int from ExecuteCommand is returned unchanged with no check here, so callers
            // decide what a given value means.
            return DBHelper.ExecuteCommand(procName, paramsArray);
        }
        /// <summary>
        /// 修改业务分布-平台分支
        /// </summary>
        /// <param name="id"></param>
        /// <param name="branchName"></param>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <param name="linkMen"></param>
        /// <param name="linkTel"></param>
        /// <param name="product"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public  int UpdateTalvanex_TradeInfo(int id ,string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Sends the same eight parameters as the entity overload but takes the ids directly,
            // so no Province or City objects are needed or looked up.
            string procName = "UpdateTalvanex_TradeInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{
					new SqlParameter("@id",id),
					new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@linkMen",linkMen),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@product",product),
					new SqlParameter("@remark",remark)};

            return DBHelper.ExecuteCommand(procName, paramsArray);
        }
        /// <summary>
        /// 删除业务分布-平台分支
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public  int DeleteTalvanex_TradeInfoById(int id)
        {
            // Removes by id; the returned int comes straight from ExecuteCommand.
            string procName = "DeleteTalvanex_TradeInfoById";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@id",id)};

            return DBHelper.ExecuteCommand(procName, paramsArray);
        }
        /// <summary>
        /// 根据省份删除业务分布-平台分支
        /// </summary>
        /// <param name="province"></param>
        /// <returns></returns>
        public  int DeleteTalvanex_TradeInfoByProvinceInfo(int province)
        {
            // Filters on the province id alone, so one call can affect every row tied to that
            // province rather than a single record.
            string procName = "DeleteTalvanex_TradeInfoByProvinceInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@province",province)};

            return DBHelper.ExecuteCommand(procName, paramsArray);
        }
        /// <summary>
        /// 根据城市删除业务分布-平台分支
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public  int DeleteTalvanex_TradeInfoByCityInfo(int city)
        {
            // Filters on the city id alone, so one call can affect every row for that city.
            string procName = "DeleteTalvanex_TradeInfoByCityInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@city",city)};

            return DBHelper.ExecuteCommand(procName, paramsArray);
        }
        /// <summary>
        /// 获得业务分布-平台分支实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public  Talvanex_TradeInfo GetTalvanex_TradeInfoById(int id)
        {
            string procName = "GetTalvanex_TradeInfoById";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@id",id)};

            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            // A missing id gives null rather than an exception, so callers must check the result
            // before using it.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Only the first row is read; if the procedure returns more than one, the rest are
            // ignored.
            DataRow row = dt.Rows[0];
            // Direct casts need the province and city columns to hold non-null int values; a
            // DBNull or another numeric type such as bigint throws InvalidCastException. The
            // string casts below likewise need non-null text, so a row with a null remark fails
            // here.
            talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            talvanex_TradeInfo.Id = (int)row["id"];
            talvanex_TradeInfo.BranchName = (string)row["branchName"];
            talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
            talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
            talvanex_TradeInfo.Product = (string)row["product"];
            talvanex_TradeInfo.Remark = (string)row["remark"];
            return talvanex_TradeInfo;
        }
        /// <summary>
        /// 根据省份获得业务分布-平台分支实体列表
        /// </summary>
        /// <param name="province"></param>
        /// <returns></returns>
        public  IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByProvinceInfo(int province)
        {
            string procName = "GetTalvanex_TradeInfoByProvinceInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@province",province)};

            // Unlike the by-id read, an empty result gives an empty list, never null.
            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            // The two services are created once and reused for every row. Each row still makes one
            // province lookup and one city lookup, so 30 rows lead to 60 further calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                // This row-to-entity mapping appears in seven methods of this class, so a renamed
                // or added column has to be changed in every copy.
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            return talvanex_TradeInfoList;
        }
        /// <summary>
        /// 根据城市获得业务分布-平台分支实体列表
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public  IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByCityInfo(int city)
        {
            string procName = "GetTalvanex_TradeInfoByCityInfo";
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@city",city)};

            // The rows come back filtered by city, but each entity still gets its province
            // resolved separately from its own province column.
            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            return talvanex_TradeInfoList;
        }

        /// <summary>
        /// 获取所有业务分布-平台分支实体列表
        /// </summary>
        /// <returns></returns>
        public IList<Talvanex_TradeInfo> GetTalvanex_TradeInfos()
        {
            string procName = "GetTalvanex_TradeInfos";
            // An empty array is passed because no arguments are sent; the rows are mapped by the
            // same rules as in the filtered reads.
            SqlParameter[] paramsArray = new SqlParameter[]{};

            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // A table with no rows skips the loop and returns an empty list.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            return talvanex_TradeInfoList;
        }
        /// <summary>
        /// 根据分页参数返回业务分布-平台分支实体列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public  IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetTalvanex_TradeInfoByPages";
            // @count is declared as an Int32 output parameter with no input value; the procedure
            // fills it in, and the method hands it to the caller through count.
            SqlParameter parm = new SqlParameter();
            parm.DbType = System.Data.DbType.Int32;
            parm.ParameterName = "@count";
            parm.Direction = System.Data.ParameterDirection.Output;
            // The output parameter must stay at index 2, because count is later read back from
            // paramsArray[2]; if the array is reordered, that read picks up the wrong parameter.
            // pageIndex and pageSize are passed unchecked, so whether pages start at 0 or 1, and
            // what a page size of 0 does, is left to the procedure.
            SqlParameter[] paramsArray = new SqlParameter[]{new SqlParameter("@pageIndex",pageIndex),new SqlParameter("@pageSize",pageSize),parm};

            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The list holds only the rows of the requested page, while count reports the figure
            // the procedure puts in @count.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            // The value is read only after GetTable has run, since ADO.NET fills output parameters
            // during execution. If the procedure leaves @count unset, the value is DBNull, which
            // int.Parse cannot turn into a number, so the call throws.
            count = int.Parse(paramsArray[2].Value.ToString());
            return talvanex_TradeInfoList;
        }
        /// <summary>
        /// 根据指定列进行排序
        /// </summary>
        /// <param name="talvanex_TradeInfoFields"></param>
        /// <returns></returns>
        public IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoBySorted(Talvanex_TradeInfoFields talvanex_TradeInfoFields)
        {
            //设置排序类型
            string procName = "GetTalvanex_TradeInfoBySorted";
        
            // The enum member name, not its numeric value, is sent as @orderField, so renaming a
            // Talvanex_TradeInfoFields member changes the text the procedure receives and must be
            // matched there.
            SqlParameter[] paramsArray = new SqlParameter[] { new SqlParameter("@orderField", talvanex_TradeInfoFields.ToString()) };
            
            // Rows are added in the order the procedure returns them and nothing here re-sorts
            // them, so the ordering comes entirely from the database.
            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each sorted row goes through the same per-row province and city lookups as the other
            // list reads.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            return talvanex_TradeInfoList;
        }
        /// <summary>
        /// 根据指定列进行排序和排序类型
        /// </summary>
        /// <param name="talvanex_TradeInfoFields"></param>
        /// <param name="sortOrderEnum"></param>
        /// <returns></returns>
        public IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoBySortedAndOrder(Talvanex_TradeInfoFields talvanex_TradeInfoFields, SortOrderEnum sortOrderEnum)
        {
            //设置排序类型
            string procName = "GetTalvanex_TradeInfoBySortedAndOrder";
          
            // Both enums are passed by member name; renaming a member of Talvanex_TradeInfoFields or
            // SortOrderEnum changes the strings the procedure must recognise.
            SqlParameter[] paramsArray = new SqlParameter[] { new SqlParameter("@orderField", talvanex_TradeInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            
            // As in the single-field sort, the list keeps the database order, and the direction
            // value is not checked here before it is sent.
            DataTable dt = DBHelper.GetTable(procName, paramsArray);
            List<Talvanex_TradeInfo> talvanex_TradeInfoList = new List<Talvanex_TradeInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // An empty result gives an empty list; a row with a null or non-int column fails in
            // the casts below as in the other reads.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_TradeInfo talvanex_TradeInfo = new Talvanex_TradeInfo();
                talvanex_TradeInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_TradeInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_TradeInfo.Id = (int)row["id"];
                talvanex_TradeInfo.BranchName = (string)row["branchName"];
                talvanex_TradeInfo.LinkMen = (string)row["linkMen"];
                talvanex_TradeInfo.LinkTel = (string)row["linkTel"];
                talvanex_TradeInfo.Product = (string)row["product"];
                talvanex_TradeInfo.Remark = (string)row["remark"];
                talvanex_TradeInfoList.Add(talvanex_TradeInfo);
            }
            return talvanex_TradeInfoList;
        }
    }
}
