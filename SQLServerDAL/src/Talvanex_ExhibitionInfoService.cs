/*
 * Moves exhibition branch records between the model type and SQL Server stored procedures, with
 * one procedure per operation and every call going through DBHelper's GetScalar, ExecuteCommand or
 * GetTable. Writes reduce the Province and City objects to their integer ids. Reads rebuild those
 * objects by passing each stored id to ProvinceInfoService and CityInfoService. Inserts return a
 * model carrying the id the procedure hands back, updates and deletes pass DBHelper's integer
 * result through unchanged, and every query maps each result row into a fresh model using the same
 * eight columns. The class holds no fields, so its methods share no state and need no particular
 * call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IDAL;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// This class is the SQL Server implementation of ITalvanex_ExhibitionInfoService. Every operation
    /// calls a stored procedure through DBHelper, and provinces and cities are stored as ids which
    /// are turned back into objects on read.
    /// </summary>
    public class Talvanex_ExhibitionInfoService : ITalvanex_ExhibitionInfoService
    {

        #region 增加
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="talvanex_ExhibitionInfo"></param>
        /// <returns></returns>
        public Model.Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo(Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo)
        {
            // DBHelper receives only this name, so it must match the stored procedure's name
            // exactly, and a rename on either side fails only at run time.
            string procName = "AddTalvanex_ExhibitionInfo";
            // Province and City are sent as their Id values, so both objects must be set on the
            // model before this call, or the array initializer throws before the database is
            // reached; each parameter name must match the procedure's declared parameter.
            SqlParameter[] parameters ={
                                          new SqlParameter("@branchName",talvanex_ExhibitionInfo.BranchName),
                                          new SqlParameter("@province",talvanex_ExhibitionInfo.Province.Id),
                                          new SqlParameter("@city",talvanex_ExhibitionInfo.City.Id),
                                          new SqlParameter("@linkMen",talvanex_ExhibitionInfo.LinkMen),
                                          new SqlParameter("@linkTel",talvanex_ExhibitionInfo.LinkTel),
                                          new SqlParameter("@product",talvanex_ExhibitionInfo.Product),
                                          new SqlParameter("@remark",talvanex_ExhibitionInfo.Remark),
                                      };
            // GetScalar returns the single value the procedure produces, which this method treats
            // as the new record's id.
            object obj = DBHelper.GetScalar(procName, parameters);
            // The value is converted through its text, so a returned 42 becomes Id 42; the object
            // passed in is updated in place and also returned, so the caller's reference sees the
            // new id.
            talvanex_ExhibitionInfo.Id = int.Parse(obj.ToString());
            return talvanex_ExhibitionInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <returns></returns>
        public Model.Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Same procedure and parameters as the model-based overload, but province and city
            // arrive as plain ids, so no model has to exist beforehand.
            string procName = "AddTalvanex_ExhibitionInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@branchName",branchName),
                                          new SqlParameter("@province",province),
                                          new SqlParameter("@city",city),
                                          new SqlParameter("@linkMen",linkMen),
                                          new SqlParameter("@linkTel",linkTel),
                                          new SqlParameter("@product",product),
                                          new SqlParameter("@remark",remark),
                                      };

            // The returned model is assembled from the arguments rather than read back from the
            // database, so it holds exactly what was sent.
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The province and city lookups run before the insert, so the attached objects come
            // from whatever those services return for the given ids at that moment.
            talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_ExhibitionInfo.BranchName = branchName;
            talvanex_ExhibitionInfo.LinkMen = linkMen;
            talvanex_ExhibitionInfo.LinkTel = linkTel;
            talvanex_ExhibitionInfo.Product = product;
            talvanex_ExhibitionInfo.Remark = remark;
            // The insert runs only after the model is filled, so if a lookup above throws, no row
            // is written.
            object obj = DBHelper.GetScalar(procName, parameters);
            // As in the other overload, the scalar's text is parsed into the id, for example a
            // returned 7 becomes Id 7.
            talvanex_ExhibitionInfo.Id = int.Parse(obj.ToString());
            return talvanex_ExhibitionInfo;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="talvanex_ExhibitionInfo"></param>
        /// <returns></returns>
        public int UpdateTalvanex_ExhibitionInfo(Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo)
        {
            // Same column set as the insert plus @id, which selects the record to change; all
            // seven other fields are overwritten, so fields the caller leaves unset are sent as
            // they stand on the model.
            string procName = "UpdateTalvanex_ExhibitionInfo";
            // Province and City must be non-null here for the same reason as in the insert,
            // because only their Id values are sent.
            SqlParameter[] parameters ={
                                          new SqlParameter("@id",talvanex_ExhibitionInfo.Id),
                                          new SqlParameter("@branchName",talvanex_ExhibitionInfo.BranchName),
                                          new SqlParameter("@province",talvanex_ExhibitionInfo.Province.Id),
                                          new SqlParameter("@city",talvanex_ExhibitionInfo.City.Id),
                                          new SqlParameter("@linkMen",talvanex_ExhibitionInfo.LinkMen),
                                          new SqlParameter("@linkTel",talvanex_ExhibitionInfo.LinkTel),
                                          new SqlParameter("@product",talvanex_ExhibitionInfo.Product),
                                          new SqlParameter("@remark",talvanex_ExhibitionInfo.Remark),
                                      };
            // Whatever ExecuteCommand returns is passed back unchanged; the variable name does not
            // change what the value is.
            int rowIndex = DBHelper.ExecuteCommand(procName, parameters);
            return rowIndex;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public int UpdateTalvanex_ExhibitionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Id-based twin of the model update: it sends the same eight parameters and returns
            // the same ExecuteCommand result, without building a model.
            string procName = "UpdateTalvanex_ExhibitionInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@id",id),
                                          new SqlParameter("@branchName",branchName),
                                          new SqlParameter("@province",province),
                                          new SqlParameter("@city",city),
                                          new SqlParameter("@linkMen",linkMen),
                                          new SqlParameter("@linkTel",linkTel),
                                          new SqlParameter("@product",product),
                                          new SqlParameter("@remark",remark),
                                      };
            int rowIndex = DBHelper.ExecuteCommand(procName, parameters);
            return rowIndex;
        }
        #endregion

        #region 删除方法

        /// <summary>
        /// 根据Id删除一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteTalvanex_ExhibitionInfoById(int id)
        {
            // Removes the record with this id, and the ExecuteCommand result goes back to the
            // caller as is.
            string procName = "DeleteTalvanex_ExhibitionInfoById";
            SqlParameter[] parameters ={
                                          new SqlParameter("@id",id)
                                      };
            int rowIndex = DBHelper.ExecuteCommand(procName, parameters);
            return rowIndex;
        }

        /// <summary>
        /// 根据ProvinceInfo删除数据
        /// </summary>
        /// <param name="province"></param>
        /// <returns></returns>
        public int DeleteTalvanex_ExhibitionInfoByProvinceInfo(int province)
        {
            // Keyed on the province id rather than a record id, so a single call can affect every
            // record stored under that province.
            string procName = "DeleteTalvanex_ExhibitionInfoByProvinceInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@province",province)
                                      };
            int rowIndex = DBHelper.ExecuteCommand(procName, parameters);
            return rowIndex;
        }

        /// <summary>
        /// 根据CityInfo删除数据
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public int DeleteTalvanex_ExhibitionInfoByCityInfo(int city)
        {
            // Keyed on the city id, so a single call can affect every record stored under that
            // city.
            string procName = "DeleteTalvanex_ExhibitionInfoByCityInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@city",city)
                                      };
            int rowIndex = DBHelper.ExecuteCommand(procName, parameters);
            return rowIndex;
        }



        #endregion

        #region 查询方法

        /// <summary>
        /// 根据Id查询得相应的Model
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Model.Talvanex_ExhibitionInfo GetTalvanex_ExhibitionInfoById(int id)
        {
            string procName = "GetTalvanex_ExhibitionInfoById";
            SqlParameter[] parameters ={
                                          new SqlParameter("@id",id)
                                      };
            // GetTable returns the procedure's result set as a DataTable that is read row by row
            // below.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // An unknown id gives zero rows, and the method then returns null rather than an empty
            // model, so callers must check for null.
            if (dt.Rows.Count == 0)
                return null;
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
            // The lookup services are created per call; they turn the stored province and city ids
            // back into objects.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Only the first row is used; if the procedure returned more, the rest would be
            // ignored.
            DataRow dr = dt.Rows[0];
            // The (int) cast unboxes the column value, which succeeds only if the column comes
            // back as a 32-bit integer; a bigint column or a DBNull value makes it throw
            // InvalidCastException.
            talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            talvanex_ExhibitionInfo.Id = (int)dr["id"];
            // Each (string) cast needs a non-null column, since a DBNull value cannot be cast to
            // string, so these five columns must always hold values for a read to succeed.
            talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
            talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
            talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
            talvanex_ExhibitionInfo.Product = (string)dr["product"];
            talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
            return talvanex_ExhibitionInfo;
        }

        /// <summary>
        /// 根据ProvinceInfo查询得相应的列表
        /// </summary>
        /// <param name="province"></param>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByProvinceInfo(int province)
        {
            // Returns every record stored under the given province id, each mapped the same way as
            // in GetTalvanex_ExhibitionInfoById.
            string procName = "GetTalvanex_ExhibitionInfoByProvinceInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@province",province)
                                      };
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // The list starts empty, so a province with no records yields an empty list, never
            // null.
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            // One pair of lookup services serves the whole loop, but each row still makes its own
            // province and city lookup, so 10 rows mean 20 lookups.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are added in the order the procedure returns them; no sorting happens here.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                // The same casting rules as the single-record read hold for each row, so one row
                // with a DBNull or non-int value stops the whole list with an exception.
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            return talvanex_ExhibitionInfoList;
        }

        /// <summary>
        /// 根据CityInfo查询得相应的列表
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByCityInfo(int city)
        {
            // Mirror of the province query, filtered on the city id instead; the mapping and the
            // empty-list result on no match are the same.
            string procName = "GetTalvanex_ExhibitionInfoByCityInfo";
            SqlParameter[] parameters ={
                                          new SqlParameter("@city",city)
                                      };
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // An empty result set gives an empty list, not null.
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row triggers its own province and city lookup, the same cost as in the province
            // query.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            return talvanex_ExhibitionInfoList;
        }

        /// <summary>
        /// 查询得相应的列表
        /// </summary>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfos()
        {
            // Returns every record the procedure selects, with no filter.
            string procName = "GetTalvanex_ExhibitionInfos";
            // The empty array matches a procedure that declares no parameters; DBHelper still
            // receives an array, not null.
            SqlParameter[] parameters ={

                                      };
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // With no rows the caller receives an empty list.
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Mapping per row is identical to the other list queries, including one province
            // lookup and one city lookup per record.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            return talvanex_ExhibitionInfoList;
        }


        /// <summary>
        /// 带分页的方法
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="count">返回总条数</param>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByPages(int pageIndex, int pageSize, out int count)
        {

            // Returns one page of records and, through the out parameter, a total count that the
            // procedure reports separately from the page rows.
            string procName = "GetTalvanex_ExhibitionInfoByPages";
            // @count is declared as an Int32 output parameter with no input value, so the
            // procedure is expected to assign it before finishing.
            SqlParameter outputParameter = new SqlParameter();
            outputParameter.DbType = DbType.Int32;
            outputParameter.ParameterName = "@count";
            outputParameter.Direction = ParameterDirection.Output;
            // Its position as the third entry matters, because the count is read back below by
            // index 2 rather than by name; reordering this array would read the wrong parameter.
            SqlParameter[] parameters ={
                                        new SqlParameter("@pageIndex",pageIndex),
                                        new SqlParameter("@pageSize",pageSize),
                                        outputParameter,
                                      };
            // pageIndex and pageSize are passed through unchanged, so whether the first page is 0
            // or 1 is decided inside the procedure.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // The list holds only the rows of the requested page, which may be fewer than pageSize
            // on the last page.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            // Output parameter values are filled in by the executed command, so the count is read
            // only after GetTable has run; its value is turned into text and parsed into the out
            // argument.
            count = int.Parse(parameters[2].Value.ToString());
            return talvanex_ExhibitionInfoList;

        }


        /// <summary>
        /// 带排序的方法
        /// </summary>
        /// <param name="talvanex_ExhibitionInfoFields"></param>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySorted(Model.Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields)
        {
            // The enum value is sent as its name through ToString, so a member named Id is sent as
            // the text Id; a value with no defined member is sent as its number in text form,
            // which the procedure must be able to handle.
            string procName = "GetTalvanex_ExhibitionInfoBySorted";
            SqlParameter[] parameters ={
                                          new SqlParameter("@orderField",talvanex_ExhibitionInfoFields.ToString()),
                                      };
            // The ordering comes entirely from the procedure; the loop keeps the row order it
            // receives.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row is mapped with the same casts and lookups as in the other queries.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            return talvanex_ExhibitionInfoList;
        }


        /// <summary>
        /// 带排序向的方法
        /// </summary>
        /// <param name="talvanex_ExhibitionInfoFields"></param>
        /// <param name="sortOrderEnum"></param>
        /// <returns></returns>
        public IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySortedAndOrder(Model.Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Like the sorted query, but it also sends the direction as the SortOrderEnum member's
            // name, so both enum names must be ones the procedure accepts.
            string procName = "GetTalvanex_ExhibitionInfoBySortedAndOrder";
            SqlParameter[] parameters ={
                                          new SqlParameter("@orderField",talvanex_ExhibitionInfoFields.ToString()),
                                          new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
                                      };
            // The rows come back already ordered by the procedure, and the list keeps that order.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Talvanex_ExhibitionInfo> talvanex_ExhibitionInfoList = new List<Model.Talvanex_ExhibitionInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Each row costs one province lookup and one city lookup, as in every list query here.
            foreach (DataRow dr in dt.Rows)
            {
            Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo = new Model.Talvanex_ExhibitionInfo();
                talvanex_ExhibitionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                talvanex_ExhibitionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                talvanex_ExhibitionInfo.Id = (int)dr["id"];
                talvanex_ExhibitionInfo.BranchName = (string)dr["branchName"];
                talvanex_ExhibitionInfo.LinkMen = (string)dr["linkMen"];
                talvanex_ExhibitionInfo.LinkTel = (string)dr["linkTel"];
                talvanex_ExhibitionInfo.Product = (string)dr["product"];
                talvanex_ExhibitionInfo.Remark = (string)dr["remark"];
                talvanex_ExhibitionInfoList.Add(talvanex_ExhibitionInfo);
            }
            return talvanex_ExhibitionInfoList;
        }


        #endregion



    }
}
