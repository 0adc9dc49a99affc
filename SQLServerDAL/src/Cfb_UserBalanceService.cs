/*
 * Reads and writes balance records as Cfb_UserBalance objects. Each method builds SqlParameter
 * values and passes them, with a fixed command name, to DBHelper. Inserts take the new key from
 * GetScalar, updates and deletes return ExecuteCommand's result, and reads turn GetTable rows into
 * entities. For every row read, the cfb_User column is resolved into a full object through
 * Cfb_UserInfoService, one call per row. The class has no fields, so nothing is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
namespace SQLServerDAL
{
    public class Cfb_UserBalanceService : ICfb_UserBalanceService
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Cfb_UserBalance AddCfb_UserBalance(Cfb_UserBalance cfb_UserBalance)
        {
            const string SQL_NAME_STR = "AddCfb_UserBalance";
// Cfb_User must be non-null because its Id is read here; otherwise a NullReferenceException is
// thrown before the database is reached.
SqlParameter[] parameters = {
					new SqlParameter("@cfb_User",cfb_UserBalance.Cfb_User.Id),
					new SqlParameter("@balance",cfb_UserBalance.Balance),};
            //返回主键
           
object obj = DBHelper.GetScalar(SQL_NAME_STR,parameters);
// int.Parse on the scalar's text means the command must return a non-null integer key, such as 7
// becoming "7" and then 7. The key is written onto the caller's object, which is then returned.
cfb_UserBalance.Id = int.Parse(obj.ToString());
 return  cfb_UserBalance; 
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="Cfb_User">拥有人ID</param>
        /// <param name="Balance">充值后余额</param>
        public Cfb_UserBalance AddCfb_UserBalance(int cfb_User,decimal balance)
        {
            const string SQL_NAME_STR = "AddCfb_UserBalance";
            SqlParameter[] parameters = {
					new SqlParameter("@cfb_User",cfb_User),
					new SqlParameter("@balance",balance),};
            // The returned entity is assembled from the arguments rather than reread from the
            // table.
            Cfb_UserBalance  cfb_UserBalance = new Cfb_UserBalance();
            Cfb_UserInfoService service=new Cfb_UserInfoService();
            // The owner is fetched by a separate lookup that runs before the insert, so a failure
            // there stops the insert.
            cfb_UserBalance.Cfb_User = service.GetCfb_UserInfoById(cfb_User);
            cfb_UserBalance.Balance = balance;
           //返回主键
            object obj = DBHelper.GetScalar(SQL_NAME_STR, parameters);
            // Same parsing rule as the entity overload: a null scalar or non-integer text throws.
            cfb_UserBalance.Id = int.Parse(obj.ToString());
            return cfb_UserBalance;
        }

        /// <summary>
        /// 更改一条数据
        /// </summary>
        public int UpdateCfb_UserBalance(Cfb_UserBalance cfb_UserBalance)
    {
        const string SQL_NAME_STR = "UpdateCfb_UserBalance";
// Id picks the row to change, and the owner is sent as Cfb_User.Id, so Cfb_User must not be null.
SqlParameter[] parameters = {
					new SqlParameter("@id",cfb_UserBalance.Id),
					new SqlParameter("@cfb_User",cfb_UserBalance.Cfb_User.Id),
					new SqlParameter("@balance",cfb_UserBalance.Balance),};
// The int from ExecuteCommand is passed back unchanged.
int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
return result;
}


        /// <summary>
        /// 更改一条数据
        /// </summary>
        /// <param name="id">自增型ID</param>
        /// <param name="Cfb_User">拥有人ID</param>
        /// <param name="Balance">充值后余额</param>
         public int UpdateCfb_UserBalance(int id, int cfb_User, decimal balance)
         {
             const string SQL_NAME_STR = "UpdateCfb_UserBalance";
             SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@cfb_User",cfb_User),
					new SqlParameter("@balance",balance),};
             // Takes the owner key as a plain int, so the caller needs no loaded Cfb_User object.
             int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
             return result;
         }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCfb_UserBalanceById(int id)
    {
        const string SQL_NAME_STR = "DeleteCfb_UserBalanceById";
SqlParameter[] parameters = {
					new SqlParameter("@id",id),};
// Deletes by primary key and returns ExecuteCommand's result as is.
int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
return result;
}
/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteCfb_UserBalanceByCfb_UserInfo(int cfb_User)
    {
        // Deletes by owner key instead of id, so every balance row with that cfb_User value is in
        // scope.
        const string SQL_NAME_STR = "DeleteCfb_UserBalanceByCfb_UserInfo";
SqlParameter[] parameters = {
					new SqlParameter("@cfb_User",cfb_User),};
int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
return result;
}

/// <summary>
/// 得到一个对象实体
/// </summary>
public Cfb_UserBalance GetCfb_UserBalanceById(int id)
    {
        const string SQL_NAME_STR = "GetCfb_UserBalanceById";
SqlParameter[] parameters = {
					new SqlParameter("@id",id),};

    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
    // Zero rows returns null; if several rows come back, only the first is mapped.
    if (dataTable.Rows.Count == 0)
    {
        return null;
    }
    {
	    Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
                        Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
DataRow dr = dataTable.Rows[0];
// The cast needs cfb_User to arrive as a non-null Int32; DBNull or another numeric type throws
// InvalidCastException.
cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
// balance must likewise be a non-null decimal column, or the unbox throws.
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];


return cfb_UserBalanceModel;
        }
}

/// <summary>
/// 根据外键得到对象列表
/// </summary>
public IList<Cfb_UserBalance> GetCfb_UserBalanceByCfb_UserInfo(int cfb_User)
    {
        const string SQL_NAME_STR = "GetCfb_UserBalanceByCfb_UserInfo";
SqlParameter[] parameters = {
					new SqlParameter("@cfb_User",cfb_User),};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_UserBalance> cfb_UserBalanceListModel=new List<Cfb_UserBalance>();
                // One lookup service serves the whole loop, but 15 rows still mean 15 calls to
                // GetCfb_UserInfoById.
                Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
        cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];

        cfb_UserBalanceListModel.Add(cfb_UserBalanceModel);
    }
    // No matching rows gives an empty list, not null.
    return cfb_UserBalanceListModel;
}

/// <summary>
/// 得到所有对象列表
/// </summary>
public IList<Cfb_UserBalance> GetCfb_UserBalances()
    {
        const string SQL_NAME_STR = "GetCfb_UserBalances";
// Empty array because this command takes no arguments.
SqlParameter[] parameters = {
					};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_UserBalance> cfb_UserBalanceListModel=new List<Cfb_UserBalance>();
                Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
        cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];

        cfb_UserBalanceListModel.Add(cfb_UserBalanceModel);
    }
    return cfb_UserBalanceListModel;
}
/// <summary>
/// 分页获取Cfb_UserBalance数据列表
/// </summary>
public IList<Cfb_UserBalance> GetCfb_UserBalanceByPages(int pageIndex,int pageSize,out int count)
        {
            const string procName_str = "GetCfb_UserBalanceByPages";
            // @count is an output Int32 with no input value, to be filled by the command.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName = "@count";
            paramCount.Direction = ParameterDirection.Output;
            // paramCount has to remain the third element, because its value is read back through
            // parameters[2].
            SqlParameter[] parameters = {
                                            new SqlParameter("@pageIndex",pageIndex),
                                            new SqlParameter("@pageSize",pageSize),
           					                paramCount
                                        };
            DataTable dataTable = DBHelper.GetTable(procName_str, parameters);
            IList<Cfb_UserBalance> cfb_UserBalanceListModel = new List<Cfb_UserBalance>();
            Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
                cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];

                cfb_UserBalanceListModel.Add(cfb_UserBalanceModel);
            }

            // Read only after GetTable has run the command. A DBNull output has empty text and
            // makes int.Parse throw. The count is the command's figure and need not match the rows
            // on this page.
            count = int.Parse(parameters[2].Value.ToString());
            return cfb_UserBalanceListModel;
        }

/// <summary>
/// 根据参数排序获取对象列表
/// </summary>
public IList<Cfb_UserBalance> GetCfb_UserBalanceBySorted(Cfb_UserBalanceFields cfb_UserBalanceFields)
    {
        const string SQL_NAME_STR = "GetCfb_UserBalanceBySorted";
SqlParameter[] parameters = {
					new SqlParameter("@orderField",cfb_UserBalanceFields.ToString()),};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_UserBalance> cfb_UserBalanceListModel=new List<Cfb_UserBalance>();
                Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
        cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];

        cfb_UserBalanceListModel.Add(cfb_UserBalanceModel);
    }
    return cfb_UserBalanceListModel;
}


/// <summary>
/// 根据参数排序顺序获取对象列表
/// </summary>
public IList<Cfb_UserBalance> GetCfb_UserBalanceBySortedAndOrder(Cfb_UserBalanceFields cfb_UserBalanceFields, SortOrderEnum sortOrderEnum)
    {
        const string SQL_NAME_STR = "GetCfb_UserBalanceBySortedAndOrder";
SqlParameter[] parameters = {
					new SqlParameter("@orderField",cfb_UserBalanceFields.ToString()),
			        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_UserBalance> cfb_UserBalanceListModel=new List<Cfb_UserBalance>();
                Cfb_UserInfoService cfb_UserInfoService = new Cfb_UserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_UserBalance cfb_UserBalanceModel = new Cfb_UserBalance();
        cfb_UserBalanceModel.Cfb_User = cfb_UserInfoService.GetCfb_UserInfoById((int)dr["cfb_User"]);
cfb_UserBalanceModel.Id = (int)dr["id"];
cfb_UserBalanceModel.Balance = (decimal)dr["balance"];

        cfb_UserBalanceListModel.Add(cfb_UserBalanceModel);
    }
    return cfb_UserBalanceListModel;
}
}
}
