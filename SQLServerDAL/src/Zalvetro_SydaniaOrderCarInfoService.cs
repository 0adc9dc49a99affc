/*
 * Maps Zalvetro_SydaniaOrderCarInfo records to and from Model objects by handing named database
 * routines, one per method, to DBHelper. Writes send only the IsLook flag and the Id values of the
 * linked car, transact and Sydania objects. Reads turn each returned row into a model and then
 * rebuild its three linked objects through the GetById methods of Zalvetro_NewCarInfoService,
 * TransactInfoService and SydaniaUserInfoService. The class has no fields: each method builds its
 * own parameters and, where it needs them, its own helper services, so calls can come in any
 * order. Add sets the new Id from the returned scalar, updates and deletes return DBHelper's
 * integer unchanged, and the paged read also reports a total through an output parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 【车辆后台管理-车源评价单管理】数据访问类:Zalvetro_SydaniaOrderCarInfoService
    /// </summary>
    public class Zalvetro_SydaniaOrderCarInfoService : IDAL.IZalvetro_SydaniaOrderCarInfoService
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo)
        {
            // Insert record built from an existing model; the linked Zalvetro_Car, Transact and Sydania
            // must be non-null, since only their Id values are sent.
            string strSql = "AddZalvetro_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro_Car", zalvetro_SydaniaOrderCarInfo.Zalvetro_Car.Id),
					new SqlParameter("@isLook", zalvetro_SydaniaOrderCarInfo.IsLook),
					new SqlParameter("@transact", zalvetro_SydaniaOrderCarInfo.Transact.Id),
					new SqlParameter("@sydania", zalvetro_SydaniaOrderCarInfo.Sydania.Id)
					};

            // The routine is expected to return the new row's key as a single scalar value, and
            // that value becomes the model's Id.
            object obj = DBHelper.GetScalar(strSql, parameters);
            // Parsing goes through ToString, so any scalar type whose text is an integer works. A
            // null result throws NullReferenceException and non-numeric text throws
            // FormatException, and in both cases the row may already have been inserted. The same
            // model instance that was passed in is changed and returned.
            zalvetro_SydaniaOrderCarInfo.Id = int.Parse(obj.ToString());
            return zalvetro_SydaniaOrderCarInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(int zalvetro_Car, bool isLook, int transact, int sydania)
        {
            // This overload takes raw key values, so nothing here needs non-null linked objects.
            // The keys are sent exactly as given.
            string strSql = "AddZalvetro_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro_Car", zalvetro_Car),
					new SqlParameter("@isLook", isLook),
					new SqlParameter("@transact", transact),
					new SqlParameter("@sydania", sydania)
					};
            // The model is filled by looking up each key before the insert runs. If any lookup
            // throws, GetScalar is never reached and no row is written.
            Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
            // Fresh service instances are created on every call, and none of them is kept after
            // the method returns.
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            // The linked properties get whatever the GetById methods return for the given keys.
            // They are not checked against what the insert stores.
            zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById(zalvetro_Car);
            zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            zalvetro_SydaniaOrderCarInfo.IsLook = isLook;
            object obj = DBHelper.GetScalar(strSql, parameters);
            // Parsed the same way as in the model overload: a null or non-numeric scalar throws
            // after the insert call.
            zalvetro_SydaniaOrderCarInfo.Id = int.Parse(obj.ToString());
            return zalvetro_SydaniaOrderCarInfo;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo)
        {
            // Reading .Id from Zalvetro_Car, Transact and Sydania throws NullReferenceException
            // while the array is built if any of them is null. In that case no command is sent.
            string strSql = "UpdateZalvetro_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", zalvetro_SydaniaOrderCarInfo.Id),
					new SqlParameter("@zalvetro_Car", zalvetro_SydaniaOrderCarInfo.Zalvetro_Car.Id),
					new SqlParameter("@isLook", zalvetro_SydaniaOrderCarInfo.IsLook),
					new SqlParameter("@transact", zalvetro_SydaniaOrderCarInfo.Transact.Id),
					new SqlParameter("@sydania", zalvetro_SydaniaOrderCarInfo.Sydania.Id)
					};

            // The integer from ExecuteCommand is returned as is; this method does not check
            // whether the id matched a row.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_SydaniaOrderCarInfo(int id, int zalvetro_Car, bool isLook, int transact, int sydania)
        {
            // Same routine and parameter names as the model overload, but the keys come straight
            // from the caller, so no linked objects are needed.
            string strSql = "UpdateZalvetro_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@zalvetro_Car", zalvetro_Car),
					new SqlParameter("@isLook", isLook),
					new SqlParameter("@transact", transact),
					new SqlParameter("@sydania", sydania)
					};

            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }

        /// <summary>
        /// 根据提供的查询数据删除一条数据
        /// </summary>
        public int DeleteZalvetro_SydaniaOrderCarInfoById(int id)
        {
            // The delete methods share one pattern: one named routine, one key parameter, and
            // DBHelper's integer result passed back unchanged.
            string strSql = "DeleteZalvetro_SydaniaOrderCarInfoById";

            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};

            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
        /// <summary>
        /// 根据提供的查询数据删除一条数据
        /// </summary>
        public int DeleteZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car)
        {
            // Filters on the car key rather than the record's own id, so the routine's filter
            // decides how many rows one call removes.
            string strSql = "DeleteZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro_Car", zalvetro_Car)			};

            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
        /// <summary>
        /// 根据提供的查询数据删除一条数据
        /// </summary>
        public int DeleteZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            // Same pattern keyed on the transact value; the parameter name must match what the
            // routine declares.
            string strSql = "DeleteZalvetro_SydaniaOrderCarInfoByTransactInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)			};

            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
        /// <summary>
        /// 根据提供的查询数据删除一条数据
        /// </summary>
        public int DeleteZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            // Same pattern keyed on the Sydania value.
            string strSql = "DeleteZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo";

            SqlParameter[] parameters = {
					new SqlParameter("@sydania", sydania)			};

            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }

        /// <summary>
        /// 根据提供的查询字段返回一个实体
        /// </summary>
        public Model.Zalvetro_SydaniaOrderCarInfo GetZalvetro_SydaniaOrderCarInfoById(int id)
        {
            // The single-record read returns a model only for a matching row.
            string strSql = "GetZalvetro_SydaniaOrderCarInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};

            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // No matching row gives null rather than an exception, so callers must check for null
            // before using the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // Only the first row is read. Any further rows the routine returns are ignored.
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
                SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
                // Each column is unboxed with a direct cast, so a DBNull or a column of another
                // type throws InvalidCastException. Every successful read also makes three more
                // lookups, one for each linked object.
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dt.Rows[0]["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dt.Rows[0]["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dt.Rows[0]["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dt.Rows[0]["id"];
                // isLook must come back as a SQL bit so that the (bool) cast succeeds.
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dt.Rows[0]["isLook"];

                return zalvetro_SydaniaOrderCarInfo;
            }
        }
        /// <summary>
        /// 根据提供的查询字段返回一个实体集
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car)
        {
            string strSql = "GetZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro_Car", zalvetro_Car)
			};

            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // The list starts empty, so a query with no rows returns an empty list, never null.
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            // The three services are created once, before the loop, and reused for every row
            // instead of being made again per row.
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            // Each row costs three extra lookups for its linked objects; for example, 10 rows lead
            // to 30 further GetById calls. The order of the list follows the row order the routine
            // returns.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                // The column names zalvetro_Car, transact, sydania, id and isLook must match the
                // routine's result set exactly; a missing column throws ArgumentException.
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            return lstModel;
        }
        /// <summary>
        /// 根据提供的查询字段返回一个实体集
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            // Same row-to-model mapping as the car-keyed list, filtered by the transact key.
            string strSql = "GetZalvetro_SydaniaOrderCarInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)
			};

            // An empty table skips the loop and returns an empty list.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            return lstModel;
        }
        /// <summary>
        /// 根据提供的查询字段返回一个实体集
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            // Same mapping, filtered by the Sydania key.
            string strSql = "GetZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@sydania", sydania)
			};

            // Each returned row leads to three more lookups, as in the other list reads.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            return lstModel;
        }
        /// <summary>
        /// 返回全部实体集
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfos()
        {
            // Reads every row; the cost grows as three extra lookups per row.
            string strSql = "GetZalvetro_SydaniaOrderCarInfos";
            // An empty array is still passed because DBHelper.GetTable takes a parameter array
            // here.
            SqlParameter[] parameters ={
                };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            return lstModel;
        }




        /// <summary>
        /// 根据提供的当前页，每页大小返回相应实体集
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of rows together with a total count reported by the routine.
            string strSql = "GetZalvetro_SydaniaOrderCarInfoByPages";

            // @count is built separately because it needs an explicit type and direction, which
            // the (name, value) constructor does not set.
            SqlParameter param = new SqlParameter();
            param.DbType = DbType.Int32;
            param.ParameterName = "@count";
            // Marking it Output lets the routine write the total back into this same parameter
            // object.
            param.Direction = ParameterDirection.Output;
            // The output parameter sits at index 2; the read below depends on that position, so
            // reordering this array changes which value becomes count.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
                    param
			};

            // The page rows and the output value both come from this one call; the count is read
            // only after it returns.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }

            // Value is read through ToString, so a DBNull output (which gives an empty string)
            // throws FormatException instead of yielding 0. How pageIndex and pageSize map to rows
            // is decided by the routine; this method only forwards them.
            count = int.Parse(parameters[2].Value.ToString());
            return lstModel;
        }


        /// <summary>
        /// 根据提供的排序字段排序
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySorted(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields)
        {
            // The sort column is sent as the enum member's name, because ToString on an enum gives
            // its name; renaming an enum member therefore changes the text the routine receives.
            string strSql = "GetZalvetro_SydaniaOrderCarInfoBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", zalvetro_SydaniaOrderCarInfoFields.ToString())
			};

            // Rows arrive already sorted, and the loop keeps their order when building the list.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            return lstModel;
        }

        /// <summary>
        /// 根据提供的排序字段及排序规则排序
        /// </summary>
        public IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySortedAndOrder(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            string strSql = "GetZalvetro_SydaniaOrderCarInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum names, so the routine must
            // recognise the SortOrderEnum member names as text.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", zalvetro_SydaniaOrderCarInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};

            // The mapping matches the other list reads: one model per row plus three lookups for
            // linked objects.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Model.Zalvetro_SydaniaOrderCarInfo> lstModel = new List<Model.Zalvetro_SydaniaOrderCarInfo>();
            Zalvetro_NewCarInfoService zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo = new Model.Zalvetro_SydaniaOrderCarInfo();
                zalvetro_SydaniaOrderCarInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["zalvetro_Car"]);
                zalvetro_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                zalvetro_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                zalvetro_SydaniaOrderCarInfo.Id = (int)dr["id"];
                zalvetro_SydaniaOrderCarInfo.IsLook = (bool)dr["isLook"];
                lstModel.Add(zalvetro_SydaniaOrderCarInfo);
            }
            // The list keeps the order the routine returns, and it is empty when no rows match.
            return lstModel;
        }
    }
}
