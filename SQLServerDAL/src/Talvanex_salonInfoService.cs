/*
 * Reads and writes branch records through named stored procedures. Each method pairs a procedure
 * name with a SqlParameter array and hands both to DBHelper. Inserts return the new id, and
 * updates and deletes return DBHelper's command result. Reads turn DataTable rows into
 * Talvanex_salonInfo entities, resolving each row's province and city ids into full objects
 * through ProvinceInfoService and CityInfoService. Nothing is kept between calls: every method
 * builds its own parameters and services, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using IDAL;
using System.Data;
using System.Data.SqlClient;


namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Talvanex_salonInfoService
	/// </summary>
	public class Talvanex_salonInfoService:ITalvanex_salonInfoService
	{
		#region  BasicMethod

        #region AddTalvanex_salonInfo
        /// <summary>
        /// 增加一条数据---传实体类
        /// </summary>
        /// <param name='talvanex_salonInfo'>Talvanex_salonInfo实体</param>
        /// <returns>Talvanex_salonInfo实体</returns>
        public Talvanex_salonInfo AddTalvanex_salonInfo(Talvanex_salonInfo talvanex_salonInfo)
        {
            // Both Add overloads call this procedure with the same seven parameters in the same
            // order, so a change to the procedure's signature means editing both overloads.
            const string ProcedureName = "AddTalvanex_salonInfo";
            // Province and City are dereferenced for their Id, so both must be set before calling;
            // if either is null, NullReferenceException is thrown before the database is reached.
            // Id is not sent here because it comes back from the insert.
            SqlParameter[] parms =
            { 
                new SqlParameter("@branchName", talvanex_salonInfo.BranchName ),
                new SqlParameter("@province", talvanex_salonInfo.Province.Id ),
                new SqlParameter("@city", talvanex_salonInfo.City.Id ),
                new SqlParameter("@linkMen", talvanex_salonInfo.LinkMen ),
                new SqlParameter("@linkTel", talvanex_salonInfo.LinkTel ),
                new SqlParameter("@product", talvanex_salonInfo.Product ),
                new SqlParameter("@remark", talvanex_salonInfo.Remark ) 

			};



            // The single value returned by GetScalar is taken as the new record's id.
            object ob = DBHelper.GetScalar(ProcedureName, parms);
            // The scalar goes through ToString and int.Parse, so it works whether it arrives as
            // int, decimal or string, as long as its text is a plain integer: 17 gives "17" and
            // then 17. Text such as "17.5" makes int.Parse throw FormatException.
            // GetTalvanex_salonInfoById can return null, so Talvanex_salonInfo is a reference
            // type. This means the Id is written onto the caller's own object, and the same
            // reference is returned.
            talvanex_salonInfo.Id = int.Parse(ob.ToString());
            return talvanex_salonInfo;
        }
        #endregion
        #region AddTalvanex_salonInfo
        /// <summary>
        /// 增加一条数据---分表属性
        /// </summary>
        /// <param name='branchName'>门店名称</param>
        /// <param name='province'>门店所在省份</param>
        /// <param name='city'>门店所在城市</param>
        /// <param name='linkMen'>客服联系人</param>
        /// <param name='linkTel'>联系电话</param>
        /// <param name='product'>产品型号</param>
        /// <param name='remark'>备注</param>
        /// <returns>Talvanex_salonInfo</returns>
        public Talvanex_salonInfo AddTalvanex_salonInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // This overload takes raw province and city ids instead of objects, so it cannot fail
            // on a missing Province or City the way the entity overload can.
            const string ProcedureName = "AddTalvanex_salonInfo";
            SqlParameter[] parms =
            { 
                new SqlParameter("@branchName", branchName ),
                new SqlParameter("@province", province ),
                new SqlParameter("@city", city ),
                new SqlParameter("@linkMen", linkMen ),
                new SqlParameter("@linkTel", linkTel ),
                new SqlParameter("@product", product ),
                new SqlParameter("@remark", remark ) 

			};


            // The returned entity is built here from the arguments rather than read back from the
            // database.
            Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
            ProvinceInfoService provinceInfoService;
            provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService;
            cityInfoService = new CityInfoService();

            // The lookups run before the insert, so they happen even if the insert then fails. The
            // raw ids go to the database unchanged, and whatever the services return is stored on
            // the entity as-is.
            talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_salonInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_salonInfo.BranchName = branchName;
            talvanex_salonInfo.LinkMen = linkMen;
            talvanex_salonInfo.LinkTel = linkTel;
            talvanex_salonInfo.Product = product;
            talvanex_salonInfo.Remark = remark;

            // Id is assigned only after the insert returns, using the same ToString and int.Parse
            // conversion as the entity overload.
            object ob = DBHelper.GetScalar(ProcedureName, parms);
            talvanex_salonInfo.Id = int.Parse(ob.ToString());
            return talvanex_salonInfo;
        }
        #endregion

        #region UpdateTalvanex_salonInfo
        /// <summary>
        /// 修改一条数据---传实体类
        /// </summary>
        /// <param name='talvanex_salonInfo'>Talvanex_salonInfo实体</param>
        /// <returns>执行结果</returns>
        public int UpdateTalvanex_salonInfo(Talvanex_salonInfo talvanex_salonInfo)
        {
            // Updates send the Id first, to pick the row, followed by the same seven fields as the
            // insert.
            const string ProcedureName = "UpdateTalvanex_salonInfo";
            // As with the insert, Province and City must be non-null because their Id is read
            // here.
            SqlParameter[] parms =
            { 
                new SqlParameter("@id", talvanex_salonInfo.Id ),
                new SqlParameter("@branchName", talvanex_salonInfo.BranchName ),
                new SqlParameter("@province", talvanex_salonInfo.Province.Id ),
                new SqlParameter("@city", talvanex_salonInfo.City.Id ),
                new SqlParameter("@linkMen", talvanex_salonInfo.LinkMen ),
                new SqlParameter("@linkTel", talvanex_salonInfo.LinkTel ),
                new SqlParameter("@product", talvanex_salonInfo.Product ),
                new SqlParameter("@remark", talvanex_salonInfo.Remark ) 

			};


            // DBHelper's result is passed back untouched, and callers decide what it means.
            // Nothing here catches exceptions, so database errors reach the caller.
            int result = DBHelper.ExecuteCommand(ProcedureName, parms);
            return result;
        }
        #endregion
        #region UpdateTalvanex_salonInfo
        /// <summary>
        /// 修改一条数据---分表属性
        /// </summary>
        /// <param name='id'>门店ID</param>
        /// <param name='branchName'>门店名称</param>
        /// <param name='province'>门店所在省份</param>
        /// <param name='city'>门店所在城市</param>
        /// <param name='linkMen'>客服联系人</param>
        /// <param name='linkTel'>联系电话</param>
        /// <param name='product'>产品型号</param>
        /// <param name='remark'>备注</param>
        /// <returns>执行结果</returns>
        public int UpdateTalvanex_salonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // This raw-id variant does no province or city lookups because it only writes.
            const string ProcedureName = "UpdateTalvanex_salonInfo";
            SqlParameter[] parms =
            { 
                new SqlParameter("@id", id ),
                new SqlParameter("@branchName", branchName ),
                new SqlParameter("@province", province ),
                new SqlParameter("@city", city ),
                new SqlParameter("@linkMen", linkMen ),
                new SqlParameter("@linkTel", linkTel ),
                new SqlParameter("@product", product ),
                new SqlParameter("@remark", remark ) 

			};


            // The result is passed through exactly as in the entity overload.
            int result = DBHelper.ExecuteCommand(ProcedureName, parms);
            return result;
        }
        #endregion


        #region DeleteTalvanex_salonInfoById
        /// <summary>
        /// 根据指定id删除一条数据
        /// </summary>
        /// <param name='id'>门店ID</param>
        /// <returns>执行结果</returns>
        public int DeleteTalvanex_salonInfoById(int id)
        {
            // The trailing comma inside the array initializer is legal C#, and the array still
            // holds just one parameter.
            const string ProcedureName = "DeleteTalvanex_salonInfoById";
            SqlParameter[] parms =
            { 
                new SqlParameter("@id", id ),
			};
            int result = DBHelper.ExecuteCommand(ProcedureName, parms);
            return result;
        }
        #endregion

        #region DeleteTalvanex_salonInfo
        /// <summary>
        /// 根据ProvinceId删除数据
        /// </summary>
        /// <param name='province'>ProvinceId</param>
        /// <returns>执行结果</returns>
        public int DeleteTalvanex_salonInfoByProvinceInfo(int province)
        {
            // The filter is a province id rather than a record id, so one call may remove many
            // rows.
            const string ProcedureName = "DeleteTalvanex_salonInfoByProvinceInfo";
            SqlParameter[] parms =
            { 
				new SqlParameter("@province", province ),
			};

            int result = DBHelper.ExecuteCommand(ProcedureName, parms);
            return result;
        }
        #endregion
        #region DeleteTalvanex_salonInfo
        /// <summary>
        /// 根据CityId删除数据
        /// </summary>
        /// <param name='city'>CityId</param>
        /// <returns>执行结果</returns>
        public int DeleteTalvanex_salonInfoByCityInfo(int city)
        {
            // The filter is a city id, so one call may remove many rows, just as the
            // province-based delete does.
            const string ProcedureName = "DeleteTalvanex_salonInfoByCityInfo";
            SqlParameter[] parms =
            { 
				new SqlParameter("@city", city ),
			};

            int result = DBHelper.ExecuteCommand(ProcedureName, parms);
            return result;
        }
        #endregion

        #region GetTalvanex_salonInfoById
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name='id'>门店ID</param>
        /// <returns>Talvanex_salonInfo</returns>
        public Talvanex_salonInfo GetTalvanex_salonInfoById(int id)
        {
            // Reads a single record; the list-returning reads below use the same row-to-entity
            // mapping.
            const string ProcedureName = "GetTalvanex_salonInfoById";
            SqlParameter[] parms =
            { 
				new SqlParameter("@id", id ),
			};

            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            // No matching row gives null rather than an exception, so callers must check the
            // result before using it.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();

                ProvinceInfoService provinceInfoService;
                provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService;
                cityInfoService = new CityInfoService();
                // Only the first row is mapped, and any further rows the procedure returns are
                // ignored.
                DataRow row = dt.Rows[0];
                // The (int) casts unbox, so the column must hold an int. DBNull, or a long from a
                // bigint column, throws InvalidCastException. Each row costs one province lookup
                // and one city lookup through the services.
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                // A (string) cast on DBNull throws InvalidCastException, so the text columns must
                // be non-null for a read to succeed.
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                return talvanex_salonInfo;
            }
        }
        #endregion
        #region GetTalvanex_salonInfo
        /// <summary>
        /// 根据所属省份编号Id查询对象实体集合
        /// </summary>
        /// <param name='province'>所属省份编号Id</param>
        /// <returns>IList<Talvanex_salonInfo></returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfoByProvinceInfo(int province)
        {
            // Returns every record whose province column matches, mapped the same way as the
            // single-record read.
            const string ProcedureName = "GetTalvanex_salonInfoByProvinceInfo";
            SqlParameter[] parms =
            { 
				new SqlParameter("@province", province ),
			};

            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            // The list is created before the loop, so a query with no rows returns an empty list,
            // not null, unlike GetTalvanex_salonInfoById.
            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            // The services are created once per call and reused for every row, but each row still
            // makes its own lookups: 3 rows make 3 province calls and 3 city calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            // Rows are added in the order the procedure returns them, and nothing here re-sorts
            // them.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }
            // The entity order in the list matches the row order of the DataTable.
            return listTalvanex_salonInfo;
        }
        #endregion
        #region GetTalvanex_salonInfo
        /// <summary>
        /// 根据所属城市编号Id查询对象实体集合
        /// </summary>
        /// <param name='city'>所属城市编号Id</param>
        /// <returns>IList<Talvanex_salonInfo></returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfoByCityInfo(int city)
        {
            // Returns every record whose city column matches, with the same mapping and the same
            // empty-list behaviour as the province query.
            const string ProcedureName = "GetTalvanex_salonInfoByCityInfo";
            SqlParameter[] parms =
            { 
				new SqlParameter("@city", city ),
			};

            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            // This loop maps each row exactly as the province query does, so a change to a column
            // name must be repeated in every loop in this class.
            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }
            return listTalvanex_salonInfo;
        }
        #endregion


        #region GetTalvanex_salonInfos
        /// <summary>
        /// 得到Cfcm_salonInfo数据集
        /// </summary>
        /// <returns>Talvanex_salonInfo数据集</returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfos()
        {
            // The local is named procedureName here; it plays the same role as ProcedureName in
            // the other methods.
            const string procedureName = "GetTalvanex_salonInfos";
            // The array is empty because this procedure takes no parameters, but an array is still
            // passed to GetTable.
            SqlParameter[] parms =
            { 

			};

            // The whole result set is loaded into one DataTable before any mapping starts, so
            // large tables are held in memory at once.
            DataTable dt = DBHelper.GetTable(procedureName, parms);

            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }

            return listTalvanex_salonInfo;
        }
        #endregion
        #region GetTalvanex_salonInfos
        /// <summary>
        /// 得到Cfcm_salonInfo分页数据集
        /// </summary>
        /// <param name='pageIndex'>当前页码</param>
        /// <param name='pageSize'>每页多少条记录</param>        
        ///  <param name='count'>输出数据库记录总数</param>        
        /// <returns>Talvanex_salonInfo数据集</returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // This read returns one page of records and also reports a total through an output
            // parameter.
            const string ProcedureName = "GetTalvanex_salonInfoByPages";
            // The output parameter is built by hand because the name-and-value constructor used
            // elsewhere leaves Direction as Input. DbType Int32 gives the returned value a fixed
            // type.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // @count sits at index 2, and it is read back below as parms[2]. Inserting a parameter
            // ahead of it would make that read pick up the wrong parameter.
            SqlParameter[] parms =
            { 
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
                parameter
			};

            // The output parameter's value is filled in by executing the procedure, so count can
            // only be read after this call.
            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }
            // count comes only from the output parameter and is independent of dt.Rows.Count. Its
            // text must parse as an integer, otherwise int.Parse throws FormatException.
            count = int.Parse(parms[2].Value.ToString());

            return listTalvanex_salonInfo;
        }
        #endregion
        #region GetTalvanex_salonInfoBySorted
        /// <summary>
        /// 根据指定列进行排序
        /// </summary>
        /// <param name='talvanex_salonInfoFields'>排序字段</param>
        /// <returns>IListTalvanex_salonInfo</returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfoBySorted(Model.Talvanex_salonInfoFields talvanex_salonInfoFields)
        {
            // The sort column is chosen by the caller, and the ordering itself is done by the
            // procedure.
            const string ProcedureName = "GetTalvanex_salonInfoBySorted";
            // The enum's ToString sends the member name as text, not its number. A cast value that
            // matches no member is sent as its digits.
            SqlParameter[] parms =
            { 
				new SqlParameter("@orderField",talvanex_salonInfoFields.ToString())
			};

            // The rows come back already ordered, and the loop below keeps that order.
            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }
            return listTalvanex_salonInfo;

        }
        #endregion
        #region GetTalvanex_salonInfoBySortedAndOrder
        /// <summary>
        /// 指定排序字段并根据输入条件进行排序
        /// </summary>
        /// <param name='talvanex_salonInfoFields'>排序字段</param>
        /// <param name='sortOrderEnum'>asc(正序)、desc(倒序)</param>
        /// <returns>IList<Talvanex_salonInfo></returns>
        public IList<Talvanex_salonInfo> GetTalvanex_salonInfoBySortedAndOrder(Model.Talvanex_salonInfoFields talvanex_salonInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This read takes both a sort column and a sort direction, each chosen by the caller.
            const string ProcedureName = "GetTalvanex_salonInfoBySortedAndOrder";
            // Both enums are sent as member names. The parameter names @orderField and
            // @SortOrderEnum must match the procedure's declarations as written.
            SqlParameter[] parms =
            { 
				new SqlParameter("@orderField",talvanex_salonInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())

			};

            // The ordering is decided entirely by the procedure from these two texts.
            DataTable dt = DBHelper.GetTable(ProcedureName, parms);

            List<Talvanex_salonInfo> listTalvanex_salonInfo = new List<Talvanex_salonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Talvanex_salonInfo talvanex_salonInfo = new Talvanex_salonInfo();
                talvanex_salonInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                talvanex_salonInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                talvanex_salonInfo.Id = (int)row["id"];
                talvanex_salonInfo.BranchName = (string)row["branchName"];
                talvanex_salonInfo.LinkMen = (string)row["linkMen"];
                talvanex_salonInfo.LinkTel = (string)row["linkTel"];
                talvanex_salonInfo.Product = (string)row["product"];
                talvanex_salonInfo.Remark = (string)row["remark"];
                listTalvanex_salonInfo.Add(talvanex_salonInfo);

            }
            // The list preserves the procedure's row order, which is what gives the caller the
            // requested sort.
            return listTalvanex_salonInfo;

        }
        #endregion
		#endregion  BasicMethod

	}
}
