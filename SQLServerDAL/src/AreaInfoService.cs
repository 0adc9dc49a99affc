/*
 * Maps area records between Model.AreaInfo objects and SQL Server procedures whose names are held
 * in each method's sql string. Each method builds a SqlParameter array and hands it, with that
 * name, to DBHelper. Inserts read a scalar back as the new Id. Updates and deletes return
 * ExecuteCommand's int. Queries turn each DataRow into an AreaInfo. While reading rows, each
 * method calls CityInfoService.GetCityInfoById, so every area returned carries the CityInfo that
 * service gives for its city column, not just the number. No state is kept between calls, and each
 * method creates its own CityInfoService.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 区域操作类
    /// </summary>
    public class AreaInfoService : IAreaInfoService
    {
        /// <summary>
        /// 添加区域
        /// </summary>
        public Model.AreaInfo AddAreaInfo(Model.AreaInfo areaInfo)
        {
            // sql holds the name DBHelper is given, not query text, and both AddAreaInfo overloads
            // use the same name.
            string sql = "AddAreaInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@areaName",areaInfo.AreaName),
			new SqlParameter("@city",areaInfo.City.Id)
            };
            // The scalar's text is parsed as the new Id, so a returned 42 sets areaInfo.Id to 42.
            // The same object passed in is updated and returned. A null result, or text that is
            // not an int, makes this step throw.
            object obj = DBHelper.GetScalar(sql, pms);
            areaInfo.Id = int.Parse(obj.ToString());
            return areaInfo;
        }

        /// <summary>
        /// 添加区域
        /// </summary>
        public Model.AreaInfo AddAreaInfo(string areaName, int city)
        {
            string sql = "AddAreaInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@areaName",areaName),
			new SqlParameter("@city",city)
            };
            Model.AreaInfo areaInfo = new Model.AreaInfo();
            // The city is looked up before the insert runs, so the returned AreaInfo holds
            // whatever CityInfoService returns for that id.
            CityInfoService cityInfoService = new CityInfoService();
            areaInfo.City = cityInfoService.GetCityInfoById(city);
            areaInfo.AreaName = areaName;
            object obj = DBHelper.GetScalar(sql, pms);
            areaInfo.Id = int.Parse(obj.ToString());
            return areaInfo;
        }

        /// <summary>
        /// 修改区域
        /// </summary>
        public int UpdateAreaInfo(Model.AreaInfo areaInfo)
        {
            string sql = "UpdateAreaInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",areaInfo.Id),
			new SqlParameter("@areaName",areaInfo.AreaName),
			new SqlParameter("@city",areaInfo.City.Id)
            };
            // The int from DBHelper.ExecuteCommand is passed back unchanged; as in the insert,
            // City must be non-null because City.Id is read above.
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 修改区域
        /// </summary>
        public int UpdateAreaInfo(int id, string areaName, int city)
        {
            string sql = "UpdateAreaInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id),
			new SqlParameter("@areaName",areaName),
			new SqlParameter("@city",city)
            };
            // Calls the same procedure as the object overload with the values taken directly, so
            // no City lookup or null check on City is involved.
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 根据主键id删除
        /// </summary>
        public int DeleteAreaInfoById(int id)
        {
            string sql = "DeleteAreaInfoById";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id)
            };
            // Returns DBHelper.ExecuteCommand's int as is.
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 根据city的外键删除区域
        /// </summary>
        public int DeleteAreaInfoByCityInfo(int city)
        {
            // Only the city id is sent, so the rows matched depend on the city column rather than
            // the area's own id.
            string sql = "DeleteAreaInfoByCityInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@city",city)
            };
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 根据id获得区域
        /// </summary>
        public Model.AreaInfo GetAreaInfoById(int id)
        {
            string sql = "GetAreaInfoById";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id)
            };
            DataTable dt = DBHelper.GetTable(sql, pms);
            // An empty table means no match and gives null, so callers must check the result
            // before use.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                CityInfoService cityInfoService = new CityInfoService();
                // Only the first row is read, and any further rows are ignored.
                DataRow row = dt.Rows[0];
                // Each column is cast directly, so a DBNull in city, id or areaName throws
                // InvalidCastException. The city id then costs a second lookup through
                // CityInfoService.
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                return areaInfo;
            }
        }

        /// <summary>
        /// 根据city的主键id获得区域
        /// </summary>
        public IList<Model.AreaInfo> GetAreaInfoByCityInfo(int city)
        {
            string sql = "GetAreaInfoByCityInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@city",city)
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            // The list is created up front, so it comes back empty, not null, when no rows are
            // returned.
            List<Model.AreaInfo> areaInfoList = new List<Model.AreaInfo>();
            // One CityInfoService serves the whole loop, but GetCityInfoById is still called once
            // per row; for example, 20 areas mean 20 extra city lookups.
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                areaInfoList.Add(areaInfo);
            }
            return areaInfoList;
        }

        /// <summary>
        /// 得到区域
        /// </summary>
        public IList<Model.AreaInfo> GetAreaInfos()
        {
            string sql = "GetAreaInfos";
            // An empty array, not null, is handed to DBHelper because this procedure takes no
            // inputs.
            SqlParameter[] pms = new SqlParameter[]
            {
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.AreaInfo> areaInfoList = new List<Model.AreaInfo>();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                areaInfoList.Add(areaInfo);
            }
            return areaInfoList;
        }

        /// <summary>
        /// 得到区域
        /// </summary>
        public IList<Model.AreaInfo> GetAreaInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetAreaInfoByPages";
            // @count is an Int32 output parameter, and its Value is only filled once DBHelper has
            // run the command.
            SqlParameter countPa = new SqlParameter();
            countPa.DbType = DbType.Int32;
            countPa.ParameterName = "@count";
            countPa.Direction = ParameterDirection.Output;
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@pageIndex",pageIndex),
            new SqlParameter("@pageSize",pageSize),
            countPa
            };

            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.AreaInfo> areaInfoList = new List<Model.AreaInfo>();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                areaInfoList.Add(areaInfo);
            }
            // pms[2] is countPa only because it is third in the array, so adding or reordering
            // parameters must keep this index in step. Its text is parsed after the rows are
            // mapped; for example, 57 sets count to 57.
            count = int.Parse(pms[2].Value.ToString());
            return areaInfoList;
        }

        /// <summary>
        /// 得到区域
        /// </summary>
        public IList<Model.AreaInfo> GetAreaInfoBySorted(Model.AreaInfoFields areaInfoFields)
        {
            string sql = "GetAreaInfoBySorted";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@orderField",areaInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.AreaInfo> areaInfoList = new List<Model.AreaInfo>();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                areaInfoList.Add(areaInfo);
            }
            return areaInfoList;
        }

        /// <summary>
        /// 得到区域
        /// </summary>
        public IList<Model.AreaInfo> GetAreaInfoBySortedAndOrder(Model.AreaInfoFields areaInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetAreaInfoBySortedAndOrder";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@orderField",areaInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.AreaInfo> areaInfoList = new List<Model.AreaInfo>();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are added in the order the procedure returns them, so the sort done by the
            // database carries through to the list.
            foreach (DataRow row in dt.Rows)
            {
                Model.AreaInfo areaInfo = new Model.AreaInfo();
                areaInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                areaInfo.Id = (int)row["id"];
                areaInfo.AreaName = (string)row["areaName"];
                areaInfoList.Add(areaInfo);
            }
            return areaInfoList;
        }

    }
}
