/*
 * Reads and writes club records through DBHelper. Each method builds an array of named
 * SqlParameter objects and passes it, with a command name, to DBHelper. It then returns either the
 * int that DBHelper reports or a set of Sq_club objects built from the returned DataTable rows.
 * While a row is read, the scalar columns are copied directly. The cheyou, province and city ids
 * are turned into objects through SydaniaUserInfoService, ProvinceInfoService and CityInfoService,
 * so each row read makes three further lookups. Writes go the other way: the object overloads take
 * the ids from Cheyou, Province and City, and the scalar overloads take ids as arguments.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 和 Sq_club表 数据层接口实现类
    /// </summary>
    public class Sq_clubService:IDAL.ISq_clubService
    {		
        #region ISq_clubService 成员

        /// <summary>
        /// 添加Sq_club
        /// </summary>
        public Sq_club AddSq_club(Sq_club sq_club)
        {
            // Cheyou, Province and City must all be non-null, because .Id is read on each while
            // the parameter array is built. A null one throws NullReferenceException before
            // anything reaches the database.
            string procName="AddSq_club";
            SqlParameter[] parms ={
                                      new SqlParameter("@clubtitle",sq_club.Clubtitle),
                                      new SqlParameter("@cheyou",sq_club.Cheyou.Id),
                                      new SqlParameter("@clubclick",sq_club.Clubclick),
                                      new SqlParameter("@province",sq_club.Province.Id),
                                      new SqlParameter("@city",sq_club.City.Id),
                                      new SqlParameter("@clubdata",sq_club.Clubdata)};
            // The new record's id comes back as the single scalar. This overload sends nothing for
            // id, so the row's id comes from the database side.
            object obj=DBHelper.GetScalar(procName,parms);
            // The scalar is parsed through its text: a value whose text is "42" sets Id to 42. A
            // null obj throws NullReferenceException. DBNull or text with a decimal point makes
            // int.Parse throw FormatException.
            sq_club.Id=int.Parse(obj.ToString());
            // The caller's own instance is returned after its Id is set, so the argument passed in
            // is changed too.
            return sq_club;
        }

        /// <summary>
        /// 添加Sq_club
        /// </summary>
        public Sq_club AddSq_club(string clubtitle, int cheyou, int clubclick, int province, int city, DateTime clubdata)
        {
            // Builds the same parameter set as the object overload, but takes the related ids
            // straight from the arguments and doesn't need loaded objects.
            string procName = "AddSq_club";
            SqlParameter[] parms ={
                                      new SqlParameter("@clubtitle",clubtitle),
                                      new SqlParameter("@cheyou",cheyou),
                                      new SqlParameter("@clubclick",clubclick),
                                      new SqlParameter("@province",province),
                                      new SqlParameter("@city",city),
                                      new SqlParameter("@clubdata",clubdata)};
            // The returned object is built from the arguments rather than read back after the
            // insert. Any defaults or changes made on the database side won't show in it.
            Sq_club sq_club = new Sq_club();
            // Fresh service instances are created on every call. Their lookups run before the
            // insert, so they still run if the insert then fails.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Whatever each lookup returns for the id is stored as is, and it is not checked here.
            // An unknown id leaves that reference holding the service's result for a missing
            // record.
            sq_club.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
            sq_club.Province = provinceInfoService.GetProvinceInfoById(province);
            sq_club.City = cityInfoService.GetCityInfoById(city);

            sq_club.Clubtitle = clubtitle;
            sq_club.Clubclick = clubclick;
            sq_club.Clubdata = clubdata;
            // The insert runs only after the related objects are loaded. Id is set last, from the
            // scalar, and parsed the same way as in the other overload.
            object obj = DBHelper.GetScalar(procName, parms);
            sq_club.Id = int.Parse(obj.ToString());
            return sq_club;
        }
			
        /// <summary>
        /// 修改Sq_club
        /// </summary>
        public int UpdateSq_club(Sq_club sq_club)
        {
            // Every column is sent, so the record chosen by @id has all fields overwritten,
            // including ones the caller didn't change. Cheyou, Province and City must be non-null
            // here too.
            string procName = "UpdateSq_club";
            SqlParameter[] parms ={
                                      new SqlParameter("@id",sq_club.Id),
                                      new SqlParameter("@clubtitle",sq_club.Clubtitle),
                                      new SqlParameter("@cheyou",sq_club.Cheyou.Id),
                                      new SqlParameter("@clubclick",sq_club.Clubclick),
                                      new SqlParameter("@province",sq_club.Province.Id),
                                      new SqlParameter("@city",sq_club.City.Id),
                                      new SqlParameter("@clubdata",sq_club.Clubdata)};
            // The int from ExecuteCommand is passed back unchanged for the caller to check.
            int result = DBHelper.ExecuteCommand(procName, parms);
            return result;
        }

        /// <summary>
        /// 修改Sq_club
        /// </summary>
        public int UpdateSq_club(int id, string clubtitle, int cheyou, int clubclick, int province, int city, DateTime clubdata)
        {
            // Uses the same command name and parameter names as the object overload. The two
            // overloads stay interchangeable only while these names match.
            string procName = "UpdateSq_club";
            SqlParameter[] parms ={
                                      new SqlParameter("@id",id),
                                      new SqlParameter("@clubtitle",clubtitle),
                                      new SqlParameter("@cheyou",cheyou),
                                      new SqlParameter("@clubclick",clubclick),
                                      new SqlParameter("@province",province),
                                      new SqlParameter("@city",city),
                                      new SqlParameter("@clubdata",clubdata)};
            // No lookups are made here: the ids are sent as given, with no check that they exist.
            int result = DBHelper.ExecuteCommand(procName, parms);
            return result;
        }
			
        /// <summary>
        /// 按编号删除Sq_club
        /// </summary>
        public int DeleteSq_clubById(int id)
        {
            // Removes by the record's own id. The result from ExecuteCommand is returned
            // unchanged.
            string procName="DeleteSq_clubById";
            SqlParameter[] parms ={
                                      new SqlParameter("@id",id)};
            int result=DBHelper.ExecuteCommand(procName,parms);
            return result;
        }

        /// <summary>
        /// 按车友编号删除Sq_club
        /// </summary>
        public int DeleteSq_clubBySydaniaUserInfo(int cheyou)
        {
            // Removes by the cheyou id and not by a record id, so one call can cover several
            // records.
            string procName="DeleteSq_clubBySydaniaUserInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@cheyou",cheyou)};
            int result=DBHelper.ExecuteCommand(procName,parms);
            return result;
        }

        /// <summary>
        /// 按省份编号删除Sq_club
        /// </summary>
        public int DeleteSq_clubByProvinceInfo(int province)
        {
            // Removes by province id; like the cheyou variant, one id can match many records.
            string procName="DeleteSq_clubByProvinceInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@province",province)};
            int result=DBHelper.ExecuteCommand(procName,parms);
            return result;
        }

        /// <summary>
        /// 按城市编号删除Sq_club
        /// </summary>
        public int DeleteSq_clubByCityInfo(int city)
        {
            // Removes by city id; the result is passed through without interpretation.
            string procName="DeleteSq_clubByCityInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@city",city)};
            int result=DBHelper.ExecuteCommand(procName,parms);
            return result;
        }
			
        /// <summary>
        /// 按编号查询Sq_club
        /// </summary>
        public Sq_club GetSq_clubById(int id)
        {
            // Returns either one fully built Sq_club or null.
            string procName="GetSq_clubById";
            SqlParameter[] parms ={
                                      new SqlParameter("@id",id)};
            DataTable table=DBHelper.GetTable(procName,parms);
            // No matching row gives null, not an exception, so callers must check the result
            // before using it.
            if (table.Rows.Count == 0)//判断表是否为空
            {
                return null;
            }
            else
            {
                // If more than one row comes back, only the first is used and the rest are
                // ignored.
                Sq_club sq_club = new Sq_club();

                // The three services are created only when a row exists, so a miss costs no extra
                // objects.
                SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                // The column names and types are fixed by these casts. A DBNull in any cast column
                // throws InvalidCastException, so every column must hold a value.
                DataRow row = table.Rows[0];
                // Reads the stored ids and looks each one up, so the returned object carries full
                // related objects and not bare ids.
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                // The clubdata column must hold a DateTime, because a direct cast won't convert
                // strings.
                sq_club.Clubdata = (DateTime)row["clubdata"];
                return sq_club;
            }
        }

        /// <summary>
        /// 按车友编号查询Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubBySydaniaUserInfo(int cheyou)
        {
            // Like every list method below, this returns an empty list, never null, when no rows
            // match.
            string procName="GetSq_clubBySydaniaUserInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@cheyou",cheyou)};
            // The table is read in full before any object is built.
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            // The three services are created once per call and reused for every row, but each row
            // still makes its own three lookups.
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The rows are mapped in table order, so the list keeps whatever order the command
            // returned.
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                // Each row becomes a new Sq_club, and rows with the same cheyou still get separate
                // lookup results.
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }

        /// <summary>
        /// 按省份编号查询Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubByProvinceInfo(int province)
        {
            // Selects by province id; mapping matches the other list methods.
            string procName="GetSq_clubByProvinceInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@province",province)};
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // For N rows this loop makes 3N lookups on top of the one table query.
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }

        /// <summary>
        /// 按城市编号查询Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubByCityInfo(int city)
        {
            // Selects by city id; the row mapping is the same block repeated, so a column change
            // must be made in every copy.
            string procName="GetSq_clubByCityInfo";
            SqlParameter[] parms ={
                                      new SqlParameter("@city",city)};
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }
			
			
        /// <summary>
        /// 获取所有Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubs()
        {
            // An empty parameter array is still passed, because DBHelper.GetTable takes one in
            // every call here.
            string procName="GetSq_clubs";
            SqlParameter[] parms ={
                                  };
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // With no filter the whole table is mapped, and each row makes three lookups.
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }

        /// <summary>
        /// 分页获取Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubByPages(int pageIndex,int pageSize,out int count)
        {
            // The total record count comes back through an output parameter and not through the
            // rows.
            string procName="GetSq_clubByPages";
            SqlParameter countParameter = new SqlParameter();
            // Only the type, name and direction are set. The parameter carries no input value; it
            // exists to receive @count.
            countParameter.DbType=System.Data.DbType.Int32;
            countParameter.ParameterName="@count";
            countParameter.Direction=System.Data.ParameterDirection.Output;
            // The order matters, because @count is read back later as parms[2]. Reordering this
            // array would read the wrong parameter.
            SqlParameter[] parms ={
                                      new SqlParameter("@pageIndex",pageIndex),
                                      new SqlParameter("@pageSize",pageSize),
                                      countParameter};
            // The output value can be read only after GetTable has run the command.
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            // Reads @count after the rows are mapped. An unset (null) Value throws
            // NullReferenceException on ToString, and DBNull makes int.Parse throw
            // FormatException. The out count is the total reported by the command and may differ
            // from sq_clubs.Count, which holds only the rows returned for the requested page.
            count=int.Parse(parms[2].Value.ToString());
            return sq_clubs;
        }

        /// <summary>
        /// 按指定字段排序Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubBySorted(Sq_clubFields sq_clubFields)
        {
            // The enum member's name, not its numeric value, is sent as @orderField. Renaming an
            // enum member changes the text the command receives.
            string procName="GetSq_clubBySorted";
            SqlParameter[] parms ={
                                      new SqlParameter("@orderField",sq_clubFields.ToString())};
            // Rows are mapped in the order returned. No sorting is done on this side.
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }

        /// <summary>
        /// 按指定字段和排序方式排序Sq_club
        /// </summary>
        public IList<Sq_club> GetSq_clubBySortedAndOrder(Sq_clubFields sq_clubFields,SortOrderEnum sortOrderEnum)
        {
            // Both enums go in by name through ToString. Any ordering comes from the command, and
            // the rows are mapped as they arrive.
            string procName="GetSq_clubBySortedAndOrder";
            SqlParameter[] parms ={
                                      new SqlParameter("@orderField",sq_clubFields.ToString()),
                                      new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            // As in the other list methods, an empty table gives an empty list, and each row makes
            // three lookups.
            DataTable table=DBHelper.GetTable(procName,parms);
            List<Sq_club> sq_clubs = new List<Sq_club>();
            SydaniaUserInfoService sydaniaUserInfoservice = new SydaniaUserInfoService();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in table.Rows)
            {
                Sq_club sq_club = new Sq_club();
                sq_club.Cheyou = sydaniaUserInfoservice.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_club.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                sq_club.City = cityInfoService.GetCityInfoById((int)row["city"]);
                sq_club.Id = (int)row["id"];
                sq_club.Clubtitle = (string)row["clubtitle"];
                sq_club.Clubclick = (int)row["clubclick"];
                sq_club.Clubdata = (DateTime)row["clubdata"];
                sq_clubs.Add(sq_club);
            }
            return sq_clubs;
        }
        
        #endregion
    }
}
