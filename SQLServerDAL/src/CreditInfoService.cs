/*
 * Maps CreditInfo entities to SQL Server commands by command name and back, covering insert,
 * update, delete, lookup by id or admin key, full listing, paging and sorting. Each method builds
 * an array of SqlParameter objects and hands it with a command name to DBHelper: GetScalar for
 * inserts, ExecuteCommand for updates and deletes, GetTable for reads. Every read turns each
 * DataRow into a Model.CreditInfo and fills its MoAdmin by calling
 * Mo_AdminInfoService.GetMo_AdminInfoById with the row's moAdmin column. The class keeps no
 * fields, so each call stands alone and calls may come in any order.
 */
using IDAL;
using System;
using System.Collections.Generic;

//SQLServer数据库操作CreditInfo类
namespace SQLServerDAL
{
    /// <summary>
    /// Implements ICreditInfoService. The column names read back (id, cardNum, putDate, validate,
    /// moAdmin) and the parameter names sent must match what the named database commands use.
    /// </summary>
    public class CreditInfoService : ICreditInfoService
    {
        #region 添加CreditInfo==========================================
        /// <summary>
        /// 添加CreditInfo
        /// </summary>
        /// <param name="creditInfo"></param>
        /// <returns></returns>
        public Model.CreditInfo AddCreditInfo(Model.CreditInfo creditInfo)
        {
            //1、执行数据添加
            string sql = "AddCreditInfo";
            // The admin is sent only as creditInfo.MoAdmin.Id, so MoAdmin must be set before the
            // call, or reading Id throws NullReferenceException. The Id already on the entity is
            // not sent.
            System.Data.SqlClient.SqlParameter[] paras ={ 
			            new System.Data.SqlClient.SqlParameter("@cardNum", creditInfo.CardNum), 
                         new System.Data.SqlClient.SqlParameter("@putDate", creditInfo.PutDate), 
                         new System.Data.SqlClient.SqlParameter("@validate", creditInfo.Validate), 
                         new System.Data.SqlClient.SqlParameter("@moAdmin", creditInfo.MoAdmin.Id)
                     };
            // The insert command must return the new key as its scalar result. Its text form is
            // parsed below, so a returned 42 becomes creditInfo.Id = 42. A result that is not
            // integer text makes int.Parse throw.
            object obj = DBHelper.GetScalar(sql, paras);
            //2、为主键实体属性赋值
            creditInfo.Id = int.Parse(obj.ToString());//获取创建的id值
            //3、返回实体类
            return creditInfo;
        }
        #endregion

        #region 添加CreditInfo==========================================
        /// <summary>
        /// 添加CreditInfo
        /// </summary>
        /// <param name="cardNum"></param>
        /// <param name="putDate"></param>
        /// <param name="validate"></param>
        /// <param name="moAdmin"></param>
        /// <returns></returns>
        public Model.CreditInfo AddCreditInfo(string cardNum, DateTime putDate, DateTime validate, int moAdmin)
        {
            //1、执行数据添加
            string sql = "AddCreditInfo";
            // Same insert as the entity overload, but the admin key is passed straight through as
            // an int, with no entity needed.
            System.Data.SqlClient.SqlParameter[] paras ={ 
			            new System.Data.SqlClient.SqlParameter("@cardNum", cardNum), 
                         new System.Data.SqlClient.SqlParameter("@putDate", putDate), 
                         new System.Data.SqlClient.SqlParameter("@validate", validate), 
                         new System.Data.SqlClient.SqlParameter("@moAdmin", moAdmin)
                     };
            // The returned entity is built here from the arguments, not read back from the
            // database, so it holds exactly the values passed in.
            Model.CreditInfo creditInfo = new Model.CreditInfo();
            // The admin lookup runs before the insert, so one call makes two round trips, and the
            // lookup's result is stored as is.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
            creditInfo.CardNum = cardNum;
            creditInfo.PutDate = putDate;
            creditInfo.Validate = validate;
            // The key comes from the command's scalar result, parsed the same way as in the other
            // overload.
            object obj = DBHelper.GetScalar(sql, paras);
            //2、为主键实体属性赋值
            creditInfo.Id = int.Parse(obj.ToString());//获取创建的id值
            //3、返回实体类
            return creditInfo;
        }
        #endregion
        #region 更新CreditInfo==========================================
        /// <summary>
        /// 更新CreditInfo
        /// </summary>
        /// <param name="creditInfo"></param>
        /// <returns></returns>
        public int UpdateCreditInfo(Model.CreditInfo creditInfo)
        {
            //1、执行数据更新
            string sql = "UpdateCreditInfo";
            // The row to change is chosen by @id, so creditInfo.Id must hold an existing key. As
            // with the insert, MoAdmin must not be null because its Id is read.
            System.Data.SqlClient.SqlParameter[] paras ={ 
			            new System.Data.SqlClient.SqlParameter("@id", creditInfo.Id), 
                         new System.Data.SqlClient.SqlParameter("@cardNum", creditInfo.CardNum), 
                         new System.Data.SqlClient.SqlParameter("@putDate", creditInfo.PutDate), 
                         new System.Data.SqlClient.SqlParameter("@validate", creditInfo.Validate), 
                         new System.Data.SqlClient.SqlParameter("@moAdmin", creditInfo.MoAdmin.Id)
                     };
            // Returns the integer DBHelper.ExecuteCommand reports, unchanged. The caller decides
            // what a value such as 0 means.
            int obj = DBHelper.ExecuteCommand(sql, paras);
            return obj;
        }
        #endregion

        #region 更新CreditInfo==========================================
        /// <summary>
        /// 更新CreditInfo
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cardNum"></param>
        /// <param name="putDate"></param>
        /// <param name="validate"></param>
        /// <param name="moAdmin"></param>
        /// <returns></returns>
        public int UpdateCreditInfo(int id, string cardNum, DateTime putDate, DateTime validate, int moAdmin)
        {
            //1、执行数据更新
            string sql = "UpdateCreditInfo";
            // Same parameters as the entity-based update, taken from plain arguments. @moAdmin is
            // the admin key itself.
            System.Data.SqlClient.SqlParameter[] paras ={ 
			            new System.Data.SqlClient.SqlParameter("@id", id), 
                         new System.Data.SqlClient.SqlParameter("@cardNum", cardNum), 
                         new System.Data.SqlClient.SqlParameter("@putDate", putDate), 
                         new System.Data.SqlClient.SqlParameter("@validate", validate), 
                         new System.Data.SqlClient.SqlParameter("@moAdmin", moAdmin)
                     };
            // Passes the ExecuteCommand result back without checking it.
            int obj = DBHelper.ExecuteCommand(sql, paras);
            return obj;
        }
        #endregion
        #region 刪除CreditInfo( T id)==========================================
        /// <summary>
        /// 刪除CreditInfo( T id)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteCreditInfoById(int id)
        {
            // Deletes by primary key. The method returns DBHelper's integer result, so with a key
            // that matches nothing the caller sees whatever that command reports.
            string sql = "DeleteCreditInfoById";
            System.Data.SqlClient.SqlParameter[] paras =  {
                    new System.Data.SqlClient.SqlParameter("@id",id) 
                     };
            return DBHelper.ExecuteCommand(sql, paras);
        }
        #endregion

        #region 刪除CreditInfo(外键属性Id)==========================================
        /// <summary>
        /// 刪除CreditInfo(外键属性Id)
        /// </summary>
        /// <param name="moAdmin"></param>
        /// <returns></returns>
        public int DeleteCreditInfoByMo_AdminInfo(int moAdmin)
        {
            // Deletes by the admin foreign key rather than by id, so one call can touch every
            // CreditInfo row tied to that admin.
            string sql = "DeleteCreditInfoByMo_AdminInfo";
            System.Data.SqlClient.SqlParameter[] paras =  {
                    new System.Data.SqlClient.SqlParameter("@moAdmin",moAdmin) 
                     };
            return DBHelper.ExecuteCommand(sql, paras);
        }
        #endregion

        #region 根据Id获取CreditInfo=============================
        /// <summary>
        /// 根据Id获取CreditInfo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Model.CreditInfo GetCreditInfoById(int id)
        {
            // Single-row lookup by primary key.
            string sql = "GetCreditInfoById";
            System.Data.SqlClient.SqlParameter[] paras ={
			                                                new System.Data.SqlClient.SqlParameter("@id",id)
			                                           };
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            // No matching row yields null instead of an exception, so callers must check for null.
            if (table.Rows.Count == 0) return null;
            Model.CreditInfo creditInfo = new Model.CreditInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Only the first row is used. Any further rows the command returns are ignored.
            System.Data.DataRow r = table.Rows[0];
            // The casts below unbox, so each column must hold exactly the cast type. A DBNull or a
            // column of another type, such as bigint for id, throws InvalidCastException.
            creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
            creditInfo.Id = (int)r["id"];
            creditInfo.CardNum = (string)r["cardNum"];
            creditInfo.PutDate = (DateTime)r["putDate"];
            creditInfo.Validate = (DateTime)r["validate"];
            return creditInfo;
        }
        #endregion

        #region 根据外键属性Mo_AdminInfo查询CreditInfo==============
        /// <summary>
        /// 根据外键属性Mo_AdminInfo查询CreditInfo
        /// </summary>
        /// <param name="moAdmin"></param>
        /// <returns></returns>
        public IList<Model.CreditInfo> GetCreditInfoByMo_AdminInfo(int moAdmin)
        {
            // Lists the credit rows for one admin key.
            string sql = "GetCreditInfoByMo_AdminInfo";
            System.Data.SqlClient.SqlParameter[] paras ={
			                                                new System.Data.SqlClient.SqlParameter("@moAdmin",moAdmin)
			                                           };
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            // An empty result gives an empty list, never null.
            IList<Model.CreditInfo> creditInfos = new List<Model.CreditInfo>();
            // One Mo_AdminInfoService serves the whole loop, but GetMo_AdminInfoById is still
            // called once per row. Ten rows mean ten admin lookups even when they share one admin.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Row mapping is the same as in GetCreditInfoById, so the same unboxing rules apply to
            // every row.
            foreach (System.Data.DataRow r in table.Rows)
            {
                Model.CreditInfo creditInfo = new Model.CreditInfo();
                creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
                creditInfo.Id = (int)r["id"];
                creditInfo.CardNum = (string)r["cardNum"];
                creditInfo.PutDate = (DateTime)r["putDate"];
                creditInfo.Validate = (DateTime)r["validate"];
                creditInfos.Add(creditInfo);
            }
            return creditInfos;
        }
        #endregion
        #region 获取CreditInfo========================================
        ///<summary>
        ///获取CreditInfo
        /// </summary>
        /// <returns></returns>
        public IList<Model.CreditInfo> GetCreditInfos()
        {
            // Fetches all rows. The empty parameter array still goes to GetTable because the
            // helper takes an array.
            string sql = "GetCreditInfos";
            System.Data.SqlClient.SqlParameter[] paras = { };
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            // With no rows the loop is skipped and an empty list comes back.
            IList<Model.CreditInfo> creditInfos = new List<Model.CreditInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Each row costs one more admin lookup, as in the other list methods.
            foreach (System.Data.DataRow r in table.Rows)
            {
                Model.CreditInfo creditInfo = new Model.CreditInfo();
                creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
                creditInfo.Id = (int)r["id"];
                creditInfo.CardNum = (string)r["cardNum"];
                creditInfo.PutDate = (DateTime)r["putDate"];
                creditInfo.Validate = (DateTime)r["validate"];
                creditInfos.Add(creditInfo);
            }
            return creditInfos;
        }
        #endregion

        #region 根据分页参数pageIndex,pageSize 的集合==========
        /// <summary>
        /// 根据分页参数pageIndex,pageSize 的集合
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页显示多少条数据</param>
        /// <param name="count">总共多少条</param>
        /// <returns></returns>
        public IList<Model.CreditInfo> GetCreditInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read. pageIndex and pageSize are passed to the command as they are, so whether
            // pages count from 0 or 1 is settled by the command.
            string sql = "GetCreditInfoByPages";
            // The third entry is an Int32 output parameter that the command fills with the total
            // row count. Its position matters because it is later read back as paras[2].
            System.Data.SqlClient.SqlParameter[] paras ={			            
                                              new System.Data.SqlClient.SqlParameter("@pageIndex", pageIndex), 
                                              new System.Data.SqlClient.SqlParameter("@pageSize", pageSize), 
                                              new System.Data.SqlClient.SqlParameter
                                              ()
                                              {
                                                  DbType = System.Data.DbType.Int32, ParameterName = "@count", Direction = System.Data.ParameterDirection.Output 
                                              }
                       };
            // Rows for the requested page only.
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            IList<Model.CreditInfo> creditInfos = new List<Model.CreditInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Maps each row the same way as the other list methods.
            foreach (System.Data.DataRow r in table.Rows)
            {
                Model.CreditInfo creditInfo = new Model.CreditInfo();
                creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
                creditInfo.Id = (int)r["id"];
                creditInfo.CardNum = (string)r["cardNum"];
                creditInfo.PutDate = (DateTime)r["putDate"];
                creditInfo.Validate = (DateTime)r["validate"];
                creditInfos.Add(creditInfo);
            }
            // Read only after GetTable has run, since output values exist only once the command
            // has executed. Moving the @count entry to another index in the array would make this
            // read a different parameter.
            count = int.Parse(paras[2].Value.ToString());
            return creditInfos;
        }
        #endregion

        #region 按 CreditInfoFields 枚举排序字段升序排序=================================
        /// <summary>
        /// 按 CreditInfoFields 枚举排序字段升序排序，
        /// </summary>
        public IList<Model.CreditInfo> GetCreditInfoBySorted(Model.CreditInfoFields creditInfoFields)
        {
            // Sorted listing with an ascending order, per the summary.
            string sql = "GetCreditInfoBySorted";
            // The enum member's name from ToString() is sent as @orderField. Renaming an enum
            // member changes the text sent, and the command must still accept it.
            System.Data.SqlClient.SqlParameter[] paras ={
                            new System.Data.SqlClient.SqlParameter("@orderField", creditInfoFields.ToString())
                     };
            // The command does the sorting, and the list below keeps the row order it returns.
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            IList<Model.CreditInfo> creditInfos = new List<Model.CreditInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Each row is turned into an entity with an admin lookup, as elsewhere.
            foreach (System.Data.DataRow r in table.Rows)
            {
                Model.CreditInfo creditInfo = new Model.CreditInfo();
                creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
                creditInfo.Id = (int)r["id"];
                creditInfo.CardNum = (string)r["cardNum"];
                creditInfo.PutDate = (DateTime)r["putDate"];
                creditInfo.Validate = (DateTime)r["validate"];
                creditInfos.Add(creditInfo);
            }
            return creditInfos;
        }
        #endregion

        #region  按 CreditInfoFields 枚举排序字段，R升序，O或其他降序=================================
        /// <summary>
        /// Like GetCreditInfoBySorted, but the sort direction is also sent, as text.
        /// </summary>
        public IList<Model.CreditInfo> GetCreditInfoBySortedAndOrder(Model.CreditInfoFields creditInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetCreditInfoBySortedAndOrder";
            // Both enums go as their member names through ToString(), so the command receives
            // names rather than numbers.
            System.Data.SqlClient.SqlParameter[] paras ={
                            new System.Data.SqlClient.SqlParameter("@orderField", creditInfoFields.ToString()),
                            new System.Data.SqlClient.SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                     };
            // The order of the returned rows is set by the command and kept as is in the list.
            System.Data.DataTable table = DBHelper.GetTable(sql, paras);
            IList<Model.CreditInfo> creditInfos = new List<Model.CreditInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Same per-row mapping and admin lookup as the other list methods.
            foreach (System.Data.DataRow r in table.Rows)
            {
                Model.CreditInfo creditInfo = new Model.CreditInfo();
                creditInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)r["moAdmin"]);
                creditInfo.Id = (int)r["id"];
                creditInfo.CardNum = (string)r["cardNum"];
                creditInfo.PutDate = (DateTime)r["putDate"];
                creditInfo.Validate = (DateTime)r["validate"];
                creditInfos.Add(creditInfo);
            }
            // An empty result returns an empty list.
            return creditInfos;
        }
        #endregion


    }
}
