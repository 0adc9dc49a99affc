/*
 * Stores and reads links between a zucheType id and a selrolio id by calling stored procedures
 * through DBHelper. Write methods pass ids as SqlParameters and return either the new id read from
 * DBHelper.GetScalar or the int from DBHelper.ExecuteCommand. Read methods fetch a DataTable and
 * turn each row into a Selrolio_ZucheTypeInfo. Each row's ZucheType and Selrolio objects are
 * loaded with Selrolio_zucheLxInfoService and SelrolioUserInfoService. The class holds no fields,
 * so each call builds its own parameters and service instances and calls can come in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// 车型关注组拉
    /// </summary>
    public class Selrolio_ZucheTypeInfoService : ISelrolio_ZucheTypeInfoService
    {
        /// <summary>
        /// 添加车型关注组拉
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfo"></param>
        /// <returns></returns>
        public Model.Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo)
        {
            // Reads only the Id of ZucheType and Selrolio, so both must be non-null or building
            // the parameters throws NullReferenceException before anything reaches the database.
            string storedProcName="AddSelrolio_ZucheTypeInfo";//此变量为存储过程的名称
            //为存储过程的参数赋值
            SqlParameter[] parameters ={
		                new SqlParameter("@zucheType", selrolio_ZucheTypeInfo.ZucheType.Id),
		                new SqlParameter("@selrolio", selrolio_ZucheTypeInfo.Selrolio.Id)};
            // The insert procedure is run as a scalar query because the new key comes back as the
            // single value; running it through ExecuteCommand instead would lose that key.
            object result= DBHelper.GetScalar(storedProcName, parameters); //执行添加方法
            // The scalar is turned into text and parsed, so a numeric result of any type works: a
            // returned 42 becomes "42" and then Id 42. A null result throws on ToString, and
            // non-numeric text throws FormatException. The same object that was passed in is
            // changed and returned.
            selrolio_ZucheTypeInfo.Id = int.Parse(result.ToString());//通过GetScalar()方法执行添加方法时会返回添加项的主键，将返回结果赋值给对象的Id
            return selrolio_ZucheTypeInfo;
        }
        /// <summary>
        /// Overload for callers that have only the two ids: it loads both related objects itself so
        /// the returned model is complete, then runs the same insert procedure as the model
        /// overload.
        /// </summary>
        public Model.Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(int zucheType ,int selrolio)
        {
            string storedProcName = "AddSelrolio_ZucheTypeInfo";//此变量为存储过程的名称
            //为存储过程的参数赋值
            SqlParameter[] parameters ={
		                new SqlParameter("@zucheType", zucheType),
		                new SqlParameter("@selrolio", selrolio)};
            Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Selrolio_ZucheTypeInfo();
            // These service instances are used only for the two lookups below.
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Both lookups run before the insert, so the returned model holds whatever those
            // services gave back for the ids, whatever the insert then does.
            selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById(zucheType);
            selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);

            // Same scalar call and key parsing as the model overload, with the same failure cases.
            object result= DBHelper.GetScalar(storedProcName, parameters);     //执行添加方法
            selrolio_ZucheTypeInfo.Id = int.Parse(result.ToString());//通过GetScalar()方法执行添加方法时会返回添加项的主键，将返回结果赋值给对象的Id
            return selrolio_ZucheTypeInfo;
        }
        /// <summary>
        /// 更新车型关注组拉
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfo"></param>
        /// <returns></returns>
        public int UpdateSelrolio_ZucheTypeInfo(Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo)
        {
            // Uses the same procedure as the int overload below, so both send identical parameter
            // names.
            string storedProcName="UpdateSelrolio_ZucheTypeInfo";
		
		    // Id picks the row to change, and ZucheType and Selrolio must not be null because their Id
		    // is read.
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@id",selrolio_ZucheTypeInfo.Id),
		                new SqlParameter("@zucheType",selrolio_ZucheTypeInfo.ZucheType.Id),
		                new SqlParameter("@selrolio",selrolio_ZucheTypeInfo.Selrolio.Id)};
            // Passes on the int from ExecuteCommand unchanged; the caller can check it to see
            // whether the Id matched a row.
            return  DBHelper.ExecuteCommand(storedProcName, parameters);
        }
       /// <summary>
        /// 更新车型关注组拉
       /// </summary>
       /// <param name="id"></param>
       /// <param name="zucheType"></param>
       /// <param name="selrolio"></param>
       /// <returns></returns>
        public int UpdateSelrolio_ZucheTypeInfo(int id,int zucheType,int selrolio)
        {
            // Takes raw ids and loads no related objects, so it does not touch
            // Selrolio_zucheLxInfoService or SelrolioUserInfoService.
            string storedProcName = "UpdateSelrolio_ZucheTypeInfo";

            SqlParameter[] parameters ={
		     		    new SqlParameter("@id",id),
		                new SqlParameter("@zucheType",zucheType),
		                new SqlParameter("@selrolio",selrolio)};
            // Returns the ExecuteCommand result as is; no model is built or changed here.
            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }
        /// <summary>
        /// 根据车型关注组拉id删除数据
        /// </summary>
        /// <param name="id">车型关注组拉id</param>
        /// <returns></returns>
        public int DeleteSelrolio_ZucheTypeInfoById(int id)
        {
            // Deletes by the link's own id, which is the Id set by AddSelrolio_ZucheTypeInfo.
            string storedProcName="DeleteSelrolio_ZucheTypeInfoById";
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@id",id)};
            // The caller gets the ExecuteCommand result unchanged and can compare it with zero.
            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }

        /// <summary>
        /// 根据ZucheType删除数据
        /// </summary>
        /// <param name="zucheType"></param>
        /// <returns></returns>
        public int DeleteSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType)
        {
            // Removes the links by the zucheType side of the pair, so one call can clear many
            // rows, unlike the delete by id.
            string storedProcName="DeleteSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo";
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@zucheType",zucheType)};
            // Passes on the ExecuteCommand result unchanged.
            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }

        /// <summary>
        /// 根据zlgs删除数据
        /// </summary>
        /// <param name="selrolio"></param>
        /// <returns></returns>
        public int DeleteSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio)
        {
            string storedProcName="DeleteSelrolio_ZucheTypeInfoBySelrolioUserInfo";
		    // Removes every link for this selrolio. The count returned can be larger than one.
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@selrolio",selrolio)};
            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }
                /// <summary>
        /// 根据车型关注组拉id获取数据
        /// </summary>
        /// <param name="id">车型关注组拉id</param>
        /// <returns></returns>
        public Model.Selrolio_ZucheTypeInfo GetSelrolio_ZucheTypeInfoById(int id)
        {
            string storedProcName = "GetSelrolio_ZucheTypeInfoById";
            SqlParameter[] parameters ={
		     		        new SqlParameter("@id",id)};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // An unknown id gives an empty table and a null result, not an exception, so callers
            // must check for null.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The two services are created only when a row exists, so a miss performs just the
                // one procedure call.
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
                // Only the first row is used; any further rows that come back are ignored.
                DataRow row = table.Rows[0];
                // The casts need the id, zucheType and selrolio columns to come back as non-null int.
                // A DBNull or a different numeric type throws InvalidCastException.
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                // Id is set last, after both lookups; if either lookup throws, no model is
                // returned.
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                return selrolio_ZucheTypeInfo;
            }
        }

        /// <summary>
        /// 根据zucheType获取数据
        /// </summary>
        /// <param name="zucheType"></param>
        /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType)
        {
            // Returns every link whose zucheType matches, mapped the same way as the lookup by id.
            string storedProcName = "GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo";
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@zucheType",zucheType)};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // The list starts empty and is returned as is when no row matches, so callers get an
            // empty list rather than null.
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            // One instance of each service is created before the loop and reused for every row.
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Each row triggers two more lookups, one for zucheType and one for selrolio. A result of
            // n rows therefore costs 1 + 2n calls, so 10 rows take 21.
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }
            // Rows are added in the order the procedure returned them.
            return list;
        }

        /// <summary>
        /// 根据zlgs获取数据
        /// </summary>
        /// <param name="selrolio"></param>
        /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio)
        {
            // An unknown selrolio gives an empty list, not null.
            string storedProcName = "GetSelrolio_ZucheTypeInfoBySelrolioUserInfo";
		    SqlParameter[] parameters ={
		     		    new SqlParameter("@selrolio",selrolio)};
            // Same mapping as the lookup by zucheType, filtered by selrolio instead. The 1 + 2n lookup
            // cost applies here too.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到所有车型关注组拉
        /// </summary>
        /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfos()
        {
            // Loads every link with no filter or limit, so the lookup cost grows with the whole
            // table.
            string storedProcName="GetSelrolio_ZucheTypeInfos";
		    // An empty array is passed so the call matches the other DBHelper calls with no
		    // special case for a procedure that takes no parameters.
		    SqlParameter[] parameters ={};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }
            return list;
        }
       /// <summary>
        /// 分页获取车型关注组拉
       /// </summary>
       /// <param name="pageIndex"></param>
       /// <param name="pageSize"></param>
       /// <param name="count"></param>
       /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoByPages(int pageIndex, int pageSize,out int count)
        {
            string storedProcName="GetSelrolio_ZucheTypeInfoByPages";
            // The count parameter is built by hand because it needs Direction set to Output; the
            // shorthand constructor used for the other parameters makes input parameters.
            SqlParameter count_para = new SqlParameter();
            count_para.DbType = DbType.Int32;
            count_para.ParameterName = "@count";
            count_para.Direction = ParameterDirection.Output;
            // The output parameter must stay third: the total is read back by position at index 2,
            // so reordering this array would read pageSize instead.
            SqlParameter[] parameters ={
		     		                      new SqlParameter("@pageIndex",pageIndex),
                                          new SqlParameter("@pageSize",pageSize),
                                          count_para};
            // The returned rows are one page, and @count gets its value during this same call.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }
            // The output value is read only after GetTable has run the procedure. It is parsed
            // from its text form, so int.Parse throws if the procedure leaves something other than
            // a numeric string. count is assigned only after the row loop succeeds, which is
            // allowed because an exception means the out value is never used.
            count = int.Parse(parameters[2].Value.ToString());
		    return list;
        }
       /// <summary>
        /// 对车型关注组拉排序
       /// </summary>
       /// <param name="selrolio_ZucheTypeInfoFields"></param>
       /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySorted(Model.Selrolio_ZucheTypeInfoFields selrolio_ZucheTypeInfoFields)
        {
            // The sort column is sent as the enum member's name, from ToString, not its numeric
            // value, so the procedure has to accept those names.
            string storedProcName="GetSelrolio_ZucheTypeInfoBySorted";
		    SqlParameter[] parameters ={
		     		                    new SqlParameter("@orderField",selrolio_ZucheTypeInfoFields.ToString())};
            // The row order set by the procedure is kept, because the loop below adds rows in
            // order and never sorts again.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }

            // An empty result gives an empty list, the same as the other list methods.
            return list;
     }
       /// <summary>
        /// 对车型关注组拉按指定字段进行升序排序或者降序排序
       /// </summary>
       /// <param name="selrolio_ZucheTypeInfoFields"></param>
       /// <param name="sortOrderEnum"></param>
       /// <returns></returns>
        public IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySortedAndOrder(Model.Selrolio_ZucheTypeInfoFields  selrolio_ZucheTypeInfoFields, 	Model.SortOrderEnum sortOrderEnum)
        {
            string storedProcName = "GetSelrolio_ZucheTypeInfoBySortedAndOrder";
		    // Both enums go to the procedure as member names through ToString, so renaming a
		    // member in either enum changes the text sent to the database.
		    SqlParameter[] parameters ={ 
                                         new SqlParameter("@orderField", selrolio_ZucheTypeInfoFields.ToString()),
                                         new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            // Ordering is done by the procedure; the loop below keeps the row order it returns.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Selrolio_ZucheTypeInfo> list = new List<Model.Selrolio_ZucheTypeInfo>();
            Selrolio_zucheLxInfoService zucheLxInfoService = new Selrolio_zucheLxInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo = new Model.Selrolio_ZucheTypeInfo();
                selrolio_ZucheTypeInfo.ZucheType = zucheLxInfoService.GetSelrolio_zucheLxInfoById((int)row["zucheType"]);
                selrolio_ZucheTypeInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_ZucheTypeInfo.Id = (int)row["id"];
                list.Add(selrolio_ZucheTypeInfo);
            }
            // Each element carries fully loaded ZucheType and Selrolio objects, at the same 1 + 2n
            // cost as the other list methods.
            return list;
     }
    }
}
