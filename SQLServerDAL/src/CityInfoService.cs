/*
 * Moves city records between CityInfo objects and stored procedures through DBHelper's GetScalar,
 * ExecuteCommand and GetTable calls. A city refers to its province by id: writes send Province.Id,
 * or a plain int, as @province. Every read rebuilds the Province property by passing the row's
 * province column to GetProvinceInfoById on a new ProvinceInfoService. Methods that return lists
 * therefore make one GetProvinceInfoById call per row. The class keeps no fields, so its methods
 * share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using Model;
using System.Data;
namespace SQLServerDAL
{
    /// <summary>
    ///数据库访问实现类
    /// </summary>
    public class CityInfoService : ICityInfoService
    {
        #region ICityInfoService 成员
        /// <summary>
        ///添加
        /// </summary>
        public CityInfo AddCityInfo(CityInfo cityInfo)
        {
            ///创建存储过程名称变量
            string procedure = "AddCityInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@cityName",cityInfo.CityName),
                new SqlParameter("@province",cityInfo.Province.Id),

            };
            // The object overload requires cityInfo.Province to be set, because its Id is read
            // while building the parameters. The scalar result becomes the new id and must parse
            // as an int.
            object obj = DBHelper.GetScalar(procedure, parms);
            cityInfo.Id = int.Parse(obj.ToString());
            return cityInfo;
        }

        /// <summary>
        ///添加
        /// </summary>
        public CityInfo AddCityInfo(string cityName, int province)
        {
            ///创建存储过程名称变量
            string procedure = "AddCityInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@cityName",cityName),
                new SqlParameter("@province",province),

            };
            CityInfo model = new CityInfo();
            // The province is looked up before the insert runs, so the returned city carries
            // whatever GetProvinceInfoById gives for that id rather than a bare number.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            model.Province = provinceInfoService.GetProvinceInfoById(province);
            model.CityName = cityName;
            object obj = DBHelper.GetScalar(procedure, parms);
            model.Id = int.Parse(obj.ToString());
            return model;
        }

        /// <summary>
        ///修改
        /// </summary>
        public int UpdateCityInfo(CityInfo cityInfo)
        {
            ///创建存储过程名称变量
            string procedure = "UpdateCityInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@id",cityInfo.Id),
                new SqlParameter("@cityName",cityInfo.CityName),
                new SqlParameter("@province",cityInfo.Province.Id),
            };
            // @province receives Province.Id, so moving a city to another province means assigning
            // a Province object that has the new id.
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }
        /// <summary>
        ///修改
        /// </summary>
        public int UpdateCityInfo(int id, string cityName, int province)
        {
            ///创建存储过程名称变量
            string procedure = "UpdateCityInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@id",id),
                new SqlParameter("@cityName",cityName),
                new SqlParameter("@province",province),
            };
            // Runs the same procedure as the object overload, with the province given directly as
            // its id.
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }

        /// <summary>
        ///删除
        /// </summary>
        public int DeleteCityInfoById(int id)
        {
            ///创建存储过程名称变量
            string procedure = "DeleteCityInfoById";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@id", id) };
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }



        /// <summary>
        ///删除
        /// </summary>
        public int DeleteCityInfoByProvinceInfo(int province)
        {
            ///创建存储过程名称变量
            string procedure = "DeleteCityInfoByProvinceInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@province", province) };
            // Matches rows by province id rather than city id, and returns the count from
            // ExecuteCommand unchanged.
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }


        /// <summary>
        ///查询
        /// </summary>
        public CityInfo GetCityInfoById(int id)
        {
            ///创建存储过程名称变量
            string procedure = "GetCityInfoById";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@id", id) };
            DataTable dt = DBHelper.GetTable(procedure, parms);
            CityInfo cityInfo = null;
            // A missing row returns null before any province lookup is made.
            if (dt.Rows.Count == 0)
                return null;
            cityInfo = new CityInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            DataRow dr = dt.Rows[0];
            // The province column must hold a non-null int, since it is cast and passed to a
            // second lookup through ProvinceInfoService.
            cityInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            // Id and cityName use direct casts, so a DBNull in either column throws
            // InvalidCastException.
            cityInfo.Id = (int)dr["id"];
            cityInfo.CityName = (string)dr["cityName"];
            return cityInfo;
        }


        /// <summary>
        ///查询
        /// </summary>
        public IList<CityInfo> GetCityInfoByProvinceInfo(int province)
        {
            ///创建存储过程名称变量
            string procedure = "GetCityInfoByProvinceInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@province", province) };
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CityInfo> list = new List<CityInfo>();
            // One ProvinceInfoService serves the whole loop, but each row still triggers its own
            // GetProvinceInfoById call. For example, 5 cities in the same province make 5 lookups
            // of that one province.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                CityInfo cityInfo = new CityInfo();
                cityInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cityInfo.Id = (int)dr["id"];
                cityInfo.CityName = (string)dr["cityName"];
                list.Add(cityInfo);
            }
            return list;
        }


        /// <summary>
        ///查询
        /// </summary>
        public IList<CityInfo> GetCityInfos()
        {
            ///创建存储过程名称变量
            string procedure = "GetCityInfos";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[0];
            // No parameters are needed. An empty table gives an empty list, not null.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CityInfo> list = new List<CityInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                CityInfo cityInfo = new CityInfo();
                cityInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cityInfo.Id = (int)dr["id"];
                cityInfo.CityName = (string)dr["cityName"];
                list.Add(cityInfo);
            }
            return list;
        }


        /// <summary>
        ///分页查询
        /// </summary>
        public IList<CityInfo> GetCityInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procedure = "GetCityInfoByPages";
            SqlParameter totalCount = new SqlParameter();
            totalCount.DbType = DbType.Int32;
            totalCount.ParameterName = "@count";
            totalCount.Direction = ParameterDirection.Output;
            // The output parameter sits at index 2 because parms[2] is read back after the call;
            // reordering the array would read a paging argument instead.
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), totalCount };
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CityInfo> list = new List<CityInfo>();
            // Province lookups run as the loop walks the page, so a page of 10 rows adds 10
            // GetProvinceInfoById calls after the paging query.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                CityInfo model = new CityInfo();
                model.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                model.Id = (int)dr["id"];
                model.CityName = (string)dr["cityName"];
                list.Add(model);
            }
            // The @count value is read only after GetTable has run, and its text must parse as an
            // int. It does not depend on how many rows ended up in the list.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }

        /// <summary>
        ///查询排序
        /// </summary>
        public IList<CityInfo> GetCityInfoBySorted(CityInfoFields cityInfoFields)
        {
            ///创建存储过程名称变量
            string procedure = "GetCityInfoBySorted";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@orderField",cityInfoFields.ToString()),
            };
            // The sort field is sent as the name of the CityInfoFields member, so those member
            // names must match what the procedure accepts.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CityInfo> list = new List<CityInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                CityInfo cityInfo = new CityInfo();
                cityInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cityInfo.Id = (int)dr["id"];
                cityInfo.CityName = (string)dr["cityName"];
                list.Add(cityInfo);
            }
            return list;
        }

        /// <summary>
        ///查询排序
        /// </summary>
        public IList<CityInfo> GetCityInfoBySortedAndOrder(CityInfoFields cityInfoFields, SortOrderEnum sortOrderEnum)
        {
            ///创建存储过程名称变量
            string procedure = "GetCityInfoBySortedAndOrder";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@orderField",cityInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            // The field and the direction both travel as enum member names, so the procedure
            // receives the text of the SortOrderEnum member's name rather than a number.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CityInfo> list = new List<CityInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                CityInfo cityInfo = new CityInfo();
                cityInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                cityInfo.Id = (int)dr["id"];
                cityInfo.CityName = (string)dr["cityName"];
                list.Add(cityInfo);
            }
            return list;
        }
        #endregion
    }

}
