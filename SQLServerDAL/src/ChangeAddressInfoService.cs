/*
 * Moves ChangeAddressInfo entities between the database and the model layer through DBHelper,
 * naming each command by a bare command name and passing its values as SqlParameter arrays. Writes
 * reduce the entity's Mo_Type and Transact references to their Id values. Reads rebuild those
 * references by calling Mo_TypeInfoService.GetMo_TypeInfoById and
 * TransactInfoService.GetTransactInfoById for every row. Inserts read the new key back through
 * DBHelper.GetScalar, while updates and deletes return the integer from DBHelper.ExecuteCommand.
 * Every query turns a DataTable into entities with the same column-by-column mapping, repeated in
 * each method. The class holds no fields, so each call builds its own parameters and helper
 * services.
 */
using System;
using System.Collections.Generic;

using IDAL;
using Model;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Collections;



namespace SQLServerDAL
{
    /// <summary>
    /// ChangeAddressInfoService数据访问代码
    /// </summary>
    public class ChangeAddressInfoService:IDAL.IChangeAddressInfoService
    {
        #region IChangeAddressInfoService 成员

        /// <summary>
        ///  向数据表中插入一条新记录，并对传入的实体赋值主键字段
        /// </summary>
        /// <param name="changeAddressInfo">需要添加的ChangeAddressInfo对象，其Id属性值无效，但操作后的返回对象有效。</param>
        /// <returns>返回执行插入操作后的ChangeAddressInfo对象，其中的Id属性为已更新为插入数据的编号。</returns>
        public ChangeAddressInfo AddChangeAddressInfo(ChangeAddressInfo changeAddressInfo)
        {
            // The command text is the name AddChangeAddressInfo rather than a SQL statement, and
            // both insert overloads use it, so the @ names below must match the names that command
            // declares in both places.
            string     sqlString = "AddChangeAddressInfo";
            // Only the Id of Mo_Type and Transact is sent, so both references must be non-null on
            // the incoming entity; a null one throws NullReferenceException while this array is
            // built, before any database call is made.
            SqlParameter[] parameters ={
                                     new SqlParameter("@branchName",     changeAddressInfo.BranchName),
				                     new SqlParameter("@linkMen",     changeAddressInfo.LinkMen),
				                     new SqlParameter("@linkTel",     changeAddressInfo.LinkTel),
				                     new SqlParameter("@addressHope",     changeAddressInfo.AddressHope),
				                     new SqlParameter("@scopeHope",     changeAddressInfo.ScopeHope),
				                     new SqlParameter("@mo_Type",     changeAddressInfo.Mo_Type.Id),
				                     new SqlParameter("@transact",     changeAddressInfo.Transact.Id)
			                     };
            // The single value GetScalar returns is taken to be the key of the inserted row.
            object objValue = DBHelper.GetScalar(sqlString, parameters);
            // The scalar goes through ToString and then int.Parse, so a null result throws
            // NullReferenceException and a non-integer string throws FormatException; for example
            // a returned decimal 42 becomes the string "42" and then Id 42. The same instance
            // passed in is changed and returned, so the caller's object carries the new key.
            changeAddressInfo.Id = int.Parse(objValue.ToString());
            return changeAddressInfo;
        }

        /// <summary>
        /// 传入字段数据，向数据库添加一条新数据
        /// </summary>
        public ChangeAddressInfo AddChangeAddressInfo(string branchName,string linkMen,string linkTel,string addressHope,string scopeHope,int mo_Type,int transact)
        {
            // Same command and parameter names as the entity overload, but the caller supplies the
            // related ids directly instead of objects.
            string sqlString = "AddChangeAddressInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@branchName",     branchName),
				                     new SqlParameter("@linkMen",     linkMen),
				                     new SqlParameter("@linkTel",     linkTel),
				                     new SqlParameter("@addressHope",     addressHope),
				                     new SqlParameter("@scopeHope",     scopeHope),
				                     new SqlParameter("@mo_Type",     mo_Type),
				                     new SqlParameter("@transact",     transact)
			                     };
            // The returned entity is filled before the insert runs, so the two lookups below reach
            // the database first; if the insert then throws, no entity is returned and the lookups
            // were wasted work.
            ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Only ids came in, so the related objects are loaded here to give the returned entity
            // complete Mo_Type and Transact references, matching what the read methods produce.
            changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            changeAddressInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            changeAddressInfo.BranchName = branchName;
            changeAddressInfo.LinkMen = linkMen;
            changeAddressInfo.LinkTel = linkTel;
            changeAddressInfo.AddressHope = addressHope;
            changeAddressInfo.ScopeHope = scopeHope;
            // Same key read-back as the entity overload: ToString then int.Parse of the scalar,
            // with the same exceptions on a null or non-numeric result.
            object objValue = DBHelper.GetScalar(sqlString, parameters);
            changeAddressInfo.Id = int.Parse(objValue.ToString());
            return changeAddressInfo;
        }

        /// <summary>
        /// 传入对象数据，修改表中的相应的数据
        /// </summary>
        /// <param name="changeAddressInfo">变更地址信息实体</param>
        public int UpdateChangeAddressInfo(ChangeAddressInfo changeAddressInfo)
        {
            // The parameters are those of the insert plus @id, which picks the row to change;
            // every column is sent each time, so the entity must carry all current values, not
            // just the changed ones.
            string sqlString = "UpdateChangeAddressInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@id",     changeAddressInfo.Id),
				                     new SqlParameter("@branchName",     changeAddressInfo.BranchName),
				                     new SqlParameter("@linkMen",     changeAddressInfo.LinkMen),
				                     new SqlParameter("@linkTel",     changeAddressInfo.LinkTel),
				                     new SqlParameter("@addressHope",     changeAddressInfo.AddressHope),
				                     new SqlParameter("@scopeHope",     changeAddressInfo.ScopeHope),
				                     new SqlParameter("@mo_Type",     changeAddressInfo.Mo_Type.Id),
				                     new SqlParameter("@transact",     changeAddressInfo.Transact.Id)
			                     };
            // The integer from ExecuteCommand is passed straight back with no check, so deciding
            // what a zero or other value means is left to the caller.
            int result = DBHelper.ExecuteCommand(sqlString, parameters);
            return result;
        }

        /// <summary>
        /// 传入字段数据，修改表中的相应的数据
        /// </summary>
        public int UpdateChangeAddressInfo(int id, string branchName, string linkMen, string linkTel, string addressHope, string scopeHope, int mo_Type, int transact)
        {
            // Field-level twin of the entity update; the ids go in as plain integers, so no
            // Mo_Type or Transact lookup is made and no null reference can occur here.
            string sqlString = "UpdateChangeAddressInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@id",     id),
				                     new SqlParameter("@branchName",     branchName),
				                     new SqlParameter("@linkMen",     linkMen),
				                     new SqlParameter("@linkTel",     linkTel),
				                     new SqlParameter("@addressHope",     addressHope),
				                     new SqlParameter("@scopeHope",     scopeHope),
				                     new SqlParameter("@mo_Type",     mo_Type),
				                     new SqlParameter("@transact",     transact)
			                     };
            int result = DBHelper.ExecuteCommand(sqlString, parameters);
            return result;
        }

        /// <summary>
        /// 根据主键来删除对象
        /// </summary>
        /// <param name="id">主键</param>
        public int DeleteChangeAddressInfoById(int id)
        {
            // Only the key is sent; which rows the command removes is decided by the command
            // itself.
            string sqlString = "DeleteChangeAddressInfoById";
            SqlParameter[] parameters ={
                                     new SqlParameter("@id",     id)
			                     };
            // Returns the ExecuteCommand integer unchanged, as the update methods do.
            int result = DBHelper.ExecuteCommand(sqlString, parameters);
            return result;
        }

        public int DeleteChangeAddressInfoByMo_TypeInfo(int mo_Type)
        {
            string sqlString = "DeleteChangeAddressInfoByMo_TypeInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@mo_Type",     mo_Type)
			                     };
            int result = DBHelper.ExecuteCommand(sqlString, parameters);
            return result;
        }

        public int DeleteChangeAddressInfoByTransactInfo(int transact)
        {
            string sqlString = "DeleteChangeAddressInfoByTransactInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@transact",     transact)
			                     };
            int result = DBHelper.ExecuteCommand(sqlString, parameters);
            return result;
        }
        /// <summary>
        /// 根据主键来获取对象
        /// </summary>
        /// <param name="id">主键</param>
        public ChangeAddressInfo GetChangeAddressInfoById(int id)
        {
            string sqlString = "GetChangeAddressInfoById";
            SqlParameter[] parameters ={
                                     new SqlParameter("@id",     id)
			                     };
            // The table is read in full before any mapping starts.
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            // An empty table yields null instead of an entity, so callers must null-check the
            // result before use.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // If more than one row comes back, only the first is mapped and the rest are ignored.
            DataRow row = table.Rows[0];
            // The related objects are loaded before the plain columns, costing two extra service
            // calls per entity. The direct casts require the columns to hold int and string
            // values; a database NULL arrives as DBNull and makes the cast throw
            // InvalidCastException, which stops the whole read.
            changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            changeAddressInfo.Id = (int)row["id"];
            changeAddressInfo.BranchName = (string)row["branchName"];
            changeAddressInfo.LinkMen = (string)row["linkMen"];
            changeAddressInfo.LinkTel = (string)row["linkTel"];
            changeAddressInfo.AddressHope = (string)row["addressHope"];
            changeAddressInfo.ScopeHope = (string)row["scopeHope"];
            return changeAddressInfo;
        }


        /// <summary>
        /// Lists the entities the command returns for one Mo_Type id, each with both references
        /// loaded.
        /// </summary>
        public IList<ChangeAddressInfo> GetChangeAddressInfoByMo_TypeInfo(int mo_Type)
        {
            string sqlString = "GetChangeAddressInfoByMo_TypeInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@mo_Type",     mo_Type)
			                     };
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            // The services are created once and reused for every row; for a table of 10 rows the
            // loop makes 20 further lookups, one Mo_Type and one Transact per row.
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // An empty table never enters the loop, so the result is an empty list, never null.
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            return list;
        }


        /// <summary>
        /// Same mapping as the Mo_Type list, keyed on a Transact id instead.
        /// </summary>
        public IList<ChangeAddressInfo> GetChangeAddressInfoByTransactInfo(int transact)
        {
            string sqlString = "GetChangeAddressInfoByTransactInfo";
            SqlParameter[] parameters ={
                                     new SqlParameter("@transact",     transact)
			                     };
            // Row mapping below is the same copy as in every list method; a column added to the
            // table must be mapped in each of them separately.
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            return list;
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        public IList<ChangeAddressInfo> GetChangeAddressInfos()
        {
            string sqlString = "GetChangeAddressInfos";
            // An empty array is passed so DBHelper.GetTable gets the same call shape as the other
            // queries, with no inputs.
            SqlParameter[] parameters ={
			                     };
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Each row costs two extra lookups, so for a large table most of the time goes on
            // rebuilding references rather than on this query.
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            return list;
        }
        /// <summary>
        /// 按分页获取对象列表
        /// </summary>
        /// <param name="pageIndex">页码 大于等于1</param>
        /// <param name="pageSize">每页的数量 大于等于1</param>
        /// <param name="count">输出参数，数据的总量</param>
        public IList<ChangeAddressInfo> GetChangeAddressInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlString = "GetChangeAddressInfoByPages";
            // The count parameter carries no value going in; DbType Int32 fixes its type because
            // there is no value to infer one from, and Direction Output lets the command write the
            // total back into it.
            SqlParameter countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            // countParam must stay the third element: it is read back below as parameters[2], so
            // reordering the array would read @pageSize instead.
            SqlParameter[] parameters ={
                                     new SqlParameter("@pageIndex",pageIndex),
                                     new SqlParameter("@pageSize",pageSize),
                             countParam
			                     };
            // The output value is read only after GetTable has returned and the rows have been
            // fetched.
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            // count comes from the output parameter, not from list.Count, so it can exceed the
            // number of rows on this page; for example a total of 25 with pageSize 10 can give
            // count 25 while list holds only the rows of the one page. If the command leaves the
            // value unset, the parse throws instead of yielding 0.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 对指定栏位排序，栏位名请参照数据表的字段名
        /// </summary>
        /// <param name="changeAddressInfoFields">排序栏位</param>
        public IList<ChangeAddressInfo> GetChangeAddressInfoBySorted(ChangeAddressInfoFields changeAddressInfoFields)
        {
            // The enum goes over as its member name through ToString, so renaming a
            // ChangeAddressInfoFields member changes the column name the command receives; a value
            // outside the defined members would be sent as digits.
            string sqlString = "GetChangeAddressInfoBySorted";
            SqlParameter[] parameters ={
                                    new SqlParameter("@orderField",changeAddressInfoFields.ToString()) 
			                     };
            // The ordering comes from the command, and the loop keeps it because rows are added to
            // the list in table order.
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            // The list holds the rows as sorted, with the same empty-table behaviour as the other
            // list methods.
            return list;
        }


        /// <summary>
        /// 对指定栏位按指定方式排序
        /// </summary>
        /// <param name="changeAddressInfoFields">排序栏位</param>
        /// <param name="sortOrderEnum">按ASC、DESC排序</param>
        public IList<ChangeAddressInfo> GetChangeAddressInfoBySortedAndOrder(ChangeAddressInfoFields changeAddressInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both enums are sent by member name; the direction goes in @SortOrderEnum, whose
            // spelling differs in style from the other parameter names and must match the command
            // exactly.
            string sqlString = "GetChangeAddressInfoBySortedAndOrder";
            SqlParameter[] parameters ={
                                    new SqlParameter("@orderField",changeAddressInfoFields.ToString()), 
                                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			                     };
            // The same per-row lookups and casts as in the other list methods follow, so a DBNull
            // in any mapped column ends the call with InvalidCastException.
            DataTable table = DBHelper.GetTable(sqlString, parameters);
            List<ChangeAddressInfo> list = new List<ChangeAddressInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                ChangeAddressInfo changeAddressInfo = new ChangeAddressInfo();
                changeAddressInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                changeAddressInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                changeAddressInfo.Id = (int)row["id"];
                changeAddressInfo.BranchName = (string)row["branchName"];
                changeAddressInfo.LinkMen = (string)row["linkMen"];
                changeAddressInfo.LinkTel = (string)row["linkTel"];
                changeAddressInfo.AddressHope = (string)row["addressHope"];
                changeAddressInfo.ScopeHope = (string)row["scopeHope"];
                list.Add(changeAddressInfo);
            }
            // The list reflects the field and direction sent above; an empty table again gives an
            // empty list rather than null.
            return list;
        }

        #endregion
    }
}
