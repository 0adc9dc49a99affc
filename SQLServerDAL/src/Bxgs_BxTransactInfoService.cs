/*
 * Maps Bxgs_BxTransactInfo entities to and from the database by handing a command name and a
 * SqlParameter array to DBHelper. Inserts go through GetScalar, updates and deletes through
 * ExecuteCommand, and reads through GetTable. Writes send the province and city as integer ids.
 * Every read turns each returned row back into an entity by casting its columns and resolving
 * those two ids through new ProvinceInfoService and CityInfoService instances. Parameter names
 * such as @carNum and column names such as "replyTime" must match what the named commands declare
 * and return. The class holds no state, so calls need no particular order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问Bxgs_BxTransactInfo--SQLServer实现
    /// </summary>
    public class Bxgs_BxTransactInfoService : IBxgs_BxTransactInfoService
    {
        /// <summary>
        ///  插入一条数据
        /// </summary>
        /// <param name="bxgs_BxTransactInfo">Bxgs_BxTransactInfo数据实体</param>
        /// <returns>成功：返回添加数据实体(自动赋Identity值)；失败：返回null</returns>
        public Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo)
        {
            // Province and City must both be set, because their Id values are read while the array
            // is built; a null one throws NullReferenceException before anything is sent.
            string cmdText = "AddBxgs_BxTransactInfo";
            SqlParameter[] parameters = { 
            new SqlParameter("@carNum", bxgs_BxTransactInfo.CarNum), 
            new SqlParameter("@province", bxgs_BxTransactInfo.Province.Id), 
            new SqlParameter("@city", bxgs_BxTransactInfo.City.Id), 
            new SqlParameter("@name", bxgs_BxTransactInfo.Name), 
            new SqlParameter("@linkTel", bxgs_BxTransactInfo.LinkTel), 
            new SqlParameter("@replyTime", bxgs_BxTransactInfo.ReplyTime)             };
            // The single value GetScalar returns is taken as the new row's identity.
            object newId = DBHelper.GetScalar(cmdText, parameters);
            // The scalar is converted through its string form, so an int, or a decimal with no
            // fractional digits such as 42, parses to 42; a null result makes ToString throw, and
            // text with a decimal point makes Int32.Parse throw FormatException.
            bxgs_BxTransactInfo.Id = Int32.Parse(newId.ToString());
            // The caller's own instance is returned with Id filled in, so any other reference to
            // that object sees the new key as well.
            return bxgs_BxTransactInfo;
        }
        /// <summary>
        ///  插入一条数据
        /// </summary>
        /// <param name="carNum">未知。</param>
        /// <param name="province">未知。</param>
        /// <param name="city">未知。</param>
        /// <param name="name">未知。</param>
        /// <param name="linkTel">未知。</param>
        /// <param name="replyTime">未知。</param>
        /// <returns>成功：返回添加数据实体(自动赋Identity值)；失败：返回null</returns>
        public Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(string carNum, int province, int city, string name, string linkTel, DateTime replyTime)
        {
            // Takes raw ids instead of an entity, so unlike the entity overload it cannot fail on
            // a null Province or City while building parameters.
            string cmdText = "AddBxgs_BxTransactInfo";
            SqlParameter[] parameters = { 
            new SqlParameter("@carNum", carNum), 
            new SqlParameter("@province", province), 
            new SqlParameter("@city", city), 
            new SqlParameter("@name", name), 
            new SqlParameter("@linkTel", linkTel), 
            new SqlParameter("@replyTime", replyTime)             };
            // The entity is assembled before the insert so that the returned object carries full
            // Province and City objects, not just the two ids passed in.
            Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			
			// These lookups run before GetScalar, so they happen even if the insert then fails,
			// and the objects come from the lookup services rather than from the inserted row.
			bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById(province);
			bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById(city);
								bxgs_BxTransactInfo.CarNum = carNum;
								bxgs_BxTransactInfo.Name = name;
								bxgs_BxTransactInfo.LinkTel = linkTel;
								bxgs_BxTransactInfo.ReplyTime = replyTime;
									// Id is assigned last, parsed from the scalar exactly as in
									// the entity overload, with the same exceptions on a null or
									// non-integer result.
									object newId = DBHelper.GetScalar(cmdText, parameters);
            bxgs_BxTransactInfo.Id = Int32.Parse(newId.ToString());
            return bxgs_BxTransactInfo;
        }
        /// <summary>
        ///  更新一条数据
        /// </summary>
        /// <param name="bxgs_BxTransactInfo">Bxgs_BxTransactInfo数据实体(请保证数据实体中的主键不为空,如果为空,则无法更新)</param>
        /// <returns>成功：返回受影响的行数；失败：返回0</returns>
        public int UpdateBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo)
        {
            // Id selects the row and all six other columns are sent together, so this overwrites
            // every column rather than only changed ones; Province and City must be non-null for
            // their Id reads.
            string cmdText = "UpdateBxgs_BxTransactInfo";
            SqlParameter[] parameters = { 
            new SqlParameter("@id", bxgs_BxTransactInfo.Id), 
            new SqlParameter("@carNum", bxgs_BxTransactInfo.CarNum), 
            new SqlParameter("@province", bxgs_BxTransactInfo.Province.Id), 
            new SqlParameter("@city", bxgs_BxTransactInfo.City.Id), 
            new SqlParameter("@name", bxgs_BxTransactInfo.Name), 
            new SqlParameter("@linkTel", bxgs_BxTransactInfo.LinkTel), 
            new SqlParameter("@replyTime", bxgs_BxTransactInfo.ReplyTime)             };
            // The count comes straight from ExecuteCommand with no check here, so callers decide
            // what a result of 0 means.
            int rows = DBHelper.ExecuteCommand(cmdText, parameters);
            return rows;
        }
        /// <summary>
        ///  更新一条数据
        /// </summary>
        /// <param name="id">未知。</param>
        /// <param name="carNum">未知。</param>
        /// <param name="province">未知。</param>
        /// <param name="city">未知。</param>
        /// <param name="name">未知。</param>
        /// <param name="linkTel">未知。</param>
        /// <param name="replyTime">未知。</param>
        /// <returns>成功：返回受影响的行数；失败：返回0</returns>
        public int UpdateBxgs_BxTransactInfo(int id, string carNum, int province, int city, string name, string linkTel, DateTime replyTime)
        {
            // Uses the same command and parameter names as the entity overload, but it neither
            // reads nor returns any Province or City objects.
            string cmdText = "UpdateBxgs_BxTransactInfo";
            SqlParameter[] parameters = { 
            new SqlParameter("@id", id), 
            new SqlParameter("@carNum", carNum), 
            new SqlParameter("@province", province), 
            new SqlParameter("@city", city), 
            new SqlParameter("@name", name), 
            new SqlParameter("@linkTel", linkTel), 
            new SqlParameter("@replyTime", replyTime)             };
            int rows = DBHelper.ExecuteCommand(cmdText, parameters);
            return rows;
        }
        /// <summary>
        ///  根据主键删除一条数据
        /// </summary>
        /// <param name="id">未知。</param>
        /// <returns>成功：返回受影响的行数；失败：返回0</returns>
        public int DeleteBxgs_BxTransactInfoById(int id)
        {
            // Deletes by the key; the returned count lets a caller tell whether a row was actually
            // removed.
            string cmdText = "DeleteBxgs_BxTransactInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            int rows = DBHelper.ExecuteCommand(cmdText, parameters);
            return rows;
        }
        /// <summary>
        ///  根据参照表ProvinceInfo删除相关联的数据
        /// </summary>
        /// <param name="province">未知。</param>
        /// <returns>成功：返回受影响的行数；失败：返回0</returns>
        public int DeleteBxgs_BxTransactInfoByProvinceInfo(int province)
        {
            // Deletes every row whose province column equals the given id, so one call can remove
            // many rows and the count can exceed 1.
            string cmdText = "DeleteBxgs_BxTransactInfoByProvinceInfo";
            SqlParameter[] parameters = { new SqlParameter("@province", province) };
            int rows = DBHelper.ExecuteCommand(cmdText, parameters);
            return rows;
        }
        /// <summary>
        ///  根据参照表CityInfo删除相关联的数据
        /// </summary>
        /// <param name="city">未知。</param>
        /// <returns>成功：返回受影响的行数；失败：返回0</returns>
        public int DeleteBxgs_BxTransactInfoByCityInfo(int city)
        {
            // Deletes every row whose city column equals the given id; like the province variant,
            // the count can be any non-negative number.
            string cmdText = "DeleteBxgs_BxTransactInfoByCityInfo";
            SqlParameter[] parameters = { new SqlParameter("@city", city) };
            int rows = DBHelper.ExecuteCommand(cmdText, parameters);
            return rows;
        }
        /// <summary>
        ///  根据主键获取一条数据
        /// </summary>
        /// <param name="id">未知。</param>
        /// <returns>未找到满足条件的实体：返回null</returns>
        public Bxgs_BxTransactInfo GetBxgs_BxTransactInfoById(int id)
        {
            string cmdText = "GetBxgs_BxTransactInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            // Only the first row is read; if the command returns more than one, the extras are
            // ignored.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // An empty table returns null before either lookup service is created, so a miss costs
            // no lookups.
            if (dt.Rows.Count == 0) return null;
            Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            
            DataRow row = dt.Rows[0];
            // Direct casts need exact column types: province, city and id must be int columns, and
            // a DBNull in any mapped column, including carNum, name, linkTel and replyTime, throws
            // InvalidCastException instead of yielding null.
            bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        return bxgs_BxTransactInfo;
        }
        /// <summary>
        ///  根据参照表ProvinceInfo外键province获取数据列表 
        /// </summary>
        /// <param name="province">未知。</param>
        /// <returns>未找到满足条件的实体：返回泛型空集合</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByProvinceInfo(int province)
        {
            // The list is created before the loop, so a command that returns no rows gives an
            // empty list, never null.
            string cmdText = "GetBxgs_BxTransactInfoByProvinceInfo";
            SqlParameter[] parameters = { new SqlParameter("@province", province) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
            // One service of each kind is reused for every row, but each row still costs two
            // lookups, so 20 rows mean 20 province and 20 city lookups.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                // Even though every row here was fetched for the requested province, the province
                // is looked up again for each row rather than once.
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            return bxgs_BxTransactInfoList;
        }
        /// <summary>
        ///  根据参照表CityInfo外键city获取数据列表 
        /// </summary>
        /// <param name="city">未知。</param>
        /// <returns>未找到满足条件的实体：返回泛型空集合</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByCityInfo(int city)
        {
            // Filters by city; the mapping below is the same one used by the province list.
            string cmdText = "GetBxgs_BxTransactInfoByCityInfo";
            SqlParameter[] parameters = { new SqlParameter("@city", city) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row goes through the same casts and the same two lookups as in the province
            // list, so the same DBNull and type rules apply.
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            return bxgs_BxTransactInfoList;
        }
        /// <summary>
        ///  获取所有数据
        /// </summary>
        /// <returns>返回结果集</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfos()
        {
            string cmdText = "GetBxgs_BxTransactInfos";
            // The command takes no arguments, so an empty array is passed rather than null.
            SqlParameter[] parameterss = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(cmdText, parameterss);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
                                    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The whole result is loaded into a DataTable first and then mapped, with two lookups
            // per row, so memory and time grow with the number of rows returned.
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            return bxgs_BxTransactInfoList;
        }
        /// <summary>
        ///  根据分页获取数据列表 
        /// </summary>
        /// <param name="pageIndex">第几页。</param>
        /// <param name="pageSize">每页几条数据。</param>
        /// <param name="count">输出参数，总共几条数据。</param>
        /// <returns>返回结果集(包括：记录集、Out参数)</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paging is left to the named command; this method only forwards the page index and
            // size and reads back the total.
            string cmdText = "GetBxgs_BxTransactInfoByPages";
            // @count is declared Output with an Int32 type, so the command can report a total
            // alongside the rows it returns.
            SqlParameter outputValue = new SqlParameter();
            outputValue.DbType = DbType.Int32;
            outputValue.ParameterName = "@count";
            outputValue.Direction = ParameterDirection.Output;
            // outputValue must stay at index 2, because the total is read back by position after
            // the call.
            SqlParameter[] parameterss = { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), outputValue };
            // GetTable must run the command to completion before returning, since the output value
            // is read only afterwards.
            DataTable dt = DBHelper.GetTable(cmdText, parameterss);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
                                    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are mapped exactly as in the other list methods, so the list holds only the
            // rows the command returned for this page.
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            // parameterss[2] is the same object as outputValue, so this reads the total the
            // command wrote; a DBNull or null value makes the parse throw, and count then never
            // reaches the caller.
            count = int.Parse(parameterss[2].Value.ToString());
            return bxgs_BxTransactInfoList;
        }
        /// <summary>
        ///  根据某字段排序获取数据列表 
        /// </summary>
        /// <param name="bxgs_BxTransactInfoFields">所需排序的字段。</param>
        /// <returns>返回结果集</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySorted(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields)
        {
            string cmdText = "GetBxgs_BxTransactInfoBySorted";
            // The enum is sent as its member name, so the command must recognise that exact text;
            // a value with no defined member would be sent as its digits instead.
            SqlParameter[] parameters = { new SqlParameter("@orderField", bxgs_BxTransactInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The mapping keeps the row order the command returned, so the list stays sorted as
            // requested.
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            return bxgs_BxTransactInfoList;
        }
        /// <summary>
        ///  根据某字段排序获取数据列表 
        /// </summary>
        /// <param name="bxgs_BxTransactInfoFields">所需排序的字段。</param>
        /// <param name="sortOrderEnum">排序方式。</param>
        /// <returns>返回结果集</returns>
        public IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySortedAndOrder(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetBxgs_BxTransactInfoBySortedAndOrder";
            // Both enums go as text: the field's member name as @orderField and the sort
            // direction's member name as @SortOrderEnum, so the command must accept both names as
            // strings.
            SqlParameter[] parameters = { new SqlParameter("@orderField", bxgs_BxTransactInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Bxgs_BxTransactInfo> bxgs_BxTransactInfoList = new List<Bxgs_BxTransactInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are appended in the order returned, which keeps the requested field and
            // direction intact.
            foreach (DataRow row in dt.Rows)
            {
                Bxgs_BxTransactInfo bxgs_BxTransactInfo = new Bxgs_BxTransactInfo();
                bxgs_BxTransactInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            bxgs_BxTransactInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                                bxgs_BxTransactInfo.Id = (int)row["id"];
                                bxgs_BxTransactInfo.CarNum = (string)row["carNum"];
                                bxgs_BxTransactInfo.Name = (string)row["name"];
                                bxgs_BxTransactInfo.LinkTel = (string)row["linkTel"];
                                bxgs_BxTransactInfo.ReplyTime = (DateTime)row["replyTime"];
                                        bxgs_BxTransactInfoList.Add(bxgs_BxTransactInfo);
            }
            return bxgs_BxTransactInfoList;
        }
    }
}
