/*
 * Maps account-info rows to Cfb_SydaniaAcountInfo objects and back. Each method fills an array of
 * SqlParameter values and hands it, with a fixed command name, to DBHelper. Inserts take the new
 * key from GetScalar, updates and deletes return ExecuteCommand's result, and reads copy GetTable
 * rows column by column into new entities. Every read also turns the cfjg column into a full
 * object by calling CfjgUserInfoService once per row, so reading n rows costs n extra lookups. The
 * class keeps no fields, so nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
namespace SQLServerDAL
{
    public class Cfb_SydaniaAcountInfoService : ICfb_SydaniaAcountInfoService
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo)
        {
            // The parameter names below must match the ones the named command expects, because
            // DBHelper receives only the name and this array.
            const string SQL_NAME_STR = "AddCfb_SydaniaAcountInfo";
            // Cfjg must be set on the argument: reading Cfjg.Id on a null Cfjg throws
            // NullReferenceException before any database call is made.
            SqlParameter[] parameters = {
					new SqlParameter("@cfjg",cfb_SydaniaAcountInfo.Cfjg.Id),
					new SqlParameter("@sydania_cfbLoginName",cfb_SydaniaAcountInfo.Sydania_cfbLoginName),
					new SqlParameter("@balance",cfb_SydaniaAcountInfo.Balance),
					new SqlParameter("@subTime",cfb_SydaniaAcountInfo.SubTime),};
            //返回主键

            object obj = DBHelper.GetScalar(SQL_NAME_STR, parameters);
            // The scalar is turned into text and parsed, so a key returned as the boxed value 42
            // becomes "42" and then 42; a null scalar throws on ToString, and non-integer text
            // throws FormatException. The key is written onto the same instance the caller passed,
            // which is also the one returned.
            cfb_SydaniaAcountInfo.Id = int.Parse(obj.ToString());
            return cfb_SydaniaAcountInfo;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="Cfjg">餐厅管理员ID</param>
        /// <param name="Sydania_cfbLoginName">餐厅管理员登录名</param>
        /// <param name="Balance">消费后余额</param>
        /// <param name="SubTime">消费时间</param>
        /// <returns>返回Cfb_SydaniaAcountInfo插入主键</returns>
        public Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(int cfjg, string sydania_cfbLoginName, decimal balance, DateTime subTime)
        {
            const string SQL_NAME_STR = "AddCfb_SydaniaAcountInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@cfjg",cfjg),
					new SqlParameter("@sydania_cfbLoginName",sydania_cfbLoginName),
					new SqlParameter("@balance",balance),
					new SqlParameter("@subTime",subTime),};
            // The returned entity is built from the arguments rather than by rereading the
            // inserted row, so it holds exactly the values that were sent.
            Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo = new Cfb_SydaniaAcountInfo();
            CfjgUserInfoService service=new CfjgUserInfoService();
            // Cfjg is loaded by a separate lookup that runs before the insert, so if that lookup
            // throws, no row is inserted.
            cfb_SydaniaAcountInfo.Cfjg = service.GetCfjgUserInfoById(cfjg);
            cfb_SydaniaAcountInfo.Sydania_cfbLoginName = sydania_cfbLoginName;
            cfb_SydaniaAcountInfo.Balance = balance;
            cfb_SydaniaAcountInfo.SubTime = subTime;
            //返回主键
            object obj = DBHelper.GetScalar(SQL_NAME_STR, parameters);
            // Same key parsing as the entity overload: the scalar must be non-null and its text
            // must be an integer.
            cfb_SydaniaAcountInfo.Id = int.Parse(obj.ToString());
            return cfb_SydaniaAcountInfo;
        }
        /// <summary>
        /// 更改一条数据
        /// </summary>
        public int UpdateCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo)
        {
            const string SQL_NAME_STR = "UpdateCfb_SydaniaAcountInfo";
            // Id selects the row to change, and Cfjg must be non-null for Cfjg.Id to be read.
            SqlParameter[] parameters = {
					new SqlParameter("@id",cfb_SydaniaAcountInfo.Id),
					new SqlParameter("@cfjg",cfb_SydaniaAcountInfo.Cfjg.Id),
					new SqlParameter("@sydania_cfbLoginName",cfb_SydaniaAcountInfo.Sydania_cfbLoginName),
					new SqlParameter("@balance",cfb_SydaniaAcountInfo.Balance),
					new SqlParameter("@subTime",cfb_SydaniaAcountInfo.SubTime),};
            // Whatever ExecuteCommand reports is passed back unchanged, and no check is made on it
            // here.
            int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
            return result;
        }


        /// <summary>
        /// 更改一条数据
        /// </summary>
        /// <param name="id">消费id</param>
        /// <param name="Cfjg">餐厅管理员ID</param>
        /// <param name="Sydania_cfbLoginName">餐厅管理员登录名</param>
        /// <param name="Balance">消费后余额</param>
        /// <param name="SubTime">消费时间</param>
        public int UpdateCfb_SydaniaAcountInfo(int id, int cfjg, string sydania_cfbLoginName, decimal balance, DateTime subTime)
         {
             const string SQL_NAME_STR = "UpdateCfb_SydaniaAcountInfo";
             SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@cfjg",cfjg),
					new SqlParameter("@sydania_cfbLoginName",sydania_cfbLoginName),
					new SqlParameter("@balance",balance),
					new SqlParameter("@subTime",subTime),};
             // Same command as the entity overload, but the foreign key arrives as a plain int, so
             // the caller needs no loaded Cfjg object.
             int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
             return result;
         }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCfb_SydaniaAcountInfoById(int id)
    {
        const string SQL_NAME_STR = "DeleteCfb_SydaniaAcountInfoById";
SqlParameter[] parameters = {
					new SqlParameter("@id",id),};
// Deletes by primary key, and the int returned comes straight from ExecuteCommand.
int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
return result;
}
/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg)
    {
        // Deletes by the cfjg value rather than by id, so every row sharing that value is in scope
        // of one call.
        const string SQL_NAME_STR = "DeleteCfb_SydaniaAcountInfoByCfjgUserInfo";
SqlParameter[] parameters = {
					new SqlParameter("@cfjg",cfjg),};
int result = DBHelper.ExecuteCommand(SQL_NAME_STR, parameters);
return result;
}

/// <summary>
/// 得到一个对象实体
/// </summary>
public Cfb_SydaniaAcountInfo GetCfb_SydaniaAcountInfoById(int id)
    {
        const string SQL_NAME_STR = "GetCfb_SydaniaAcountInfoById";
SqlParameter[] parameters = {
					new SqlParameter("@id",id),};

    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
    // An empty table means no row has that id, and the caller gets null rather than an exception;
    // if several rows came back, only the first is mapped.
    if (dataTable.Rows.Count == 0)
    {
        return null;
    }
    {
	    Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
                        CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
DataRow dr = dataTable.Rows[0];
// The (int) unbox needs the column to arrive as a non-null boxed Int32; DBNull or another numeric
// type such as Int64 throws InvalidCastException.
cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
// A direct string cast throws on DBNull, so sydania_cfbLoginName must be non-null in every row. The
// same holds for balance (decimal) and subTime (DateTime).
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];


return cfb_SydaniaAcountInfoModel;
        }
}

/// <summary>
/// 根据外键得到对象列表
/// </summary>
public IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg)
    {
        const string SQL_NAME_STR = "GetCfb_SydaniaAcountInfoByCfjgUserInfo";
SqlParameter[] parameters = {
					new SqlParameter("@cfjg",cfjg),};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_SydaniaAcountInfo> cfb_SydaniaAcountInfoListModel=new List<Cfb_SydaniaAcountInfo>();
                // One lookup service is created before the loop and reused for every row.
                CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
        // Each row triggers its own lookup, so 20 rows mean 20 extra calls to GetCfjgUserInfoById
        // on top of the list query.
        cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];

        cfb_SydaniaAcountInfoListModel.Add(cfb_SydaniaAcountInfoModel);
    }
    // No matching rows gives an empty list, not null.
    return cfb_SydaniaAcountInfoListModel;
}

/// <summary>
/// 得到所有对象列表
/// </summary>
public IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfos()
    {
        const string SQL_NAME_STR = "GetCfb_SydaniaAcountInfos";
// An empty parameter array is passed because this command takes no arguments.
SqlParameter[] parameters = {
					};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_SydaniaAcountInfo> cfb_SydaniaAcountInfoListModel=new List<Cfb_SydaniaAcountInfo>();
                CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
        cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];

        cfb_SydaniaAcountInfoListModel.Add(cfb_SydaniaAcountInfoModel);
    }
    return cfb_SydaniaAcountInfoListModel;
}
/// <summary>
/// 分页获取Cfb_SydaniaAcountInfo数据列表
/// </summary>
public IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByPages(int pageIndex,int pageSize,out int count)
        {
            const string procName_str = "GetCfb_SydaniaAcountInfoByPages";
            // @count is an output Int32 given no input value; the command is expected to fill it.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName = "@count";
            paramCount.Direction = ParameterDirection.Output;
            // paramCount must stay third in this array, because the total is read back later
            // through parameters[2].
            SqlParameter[] parameters = {
                                            new SqlParameter("@pageIndex",pageIndex),
                                            new SqlParameter("@pageSize",pageSize),
           					                paramCount
                                        };
            DataTable dataTable = DBHelper.GetTable(procName_str, parameters);
            IList<Cfb_SydaniaAcountInfo> cfb_SydaniaAcountInfoListModel = new List<Cfb_SydaniaAcountInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            foreach (DataRow dr in dataTable.Rows)
            {
                Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
                cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];

                cfb_SydaniaAcountInfoListModel.Add(cfb_SydaniaAcountInfoModel);
            }

            // The output value can only be read after GetTable has run the command. Its text is
            // parsed, so a DBNull value, whose text is empty, makes int.Parse throw. The figure is
            // whatever the command reports and need not equal the number of rows on this page.
            count = int.Parse(parameters[2].Value.ToString());
            return cfb_SydaniaAcountInfoListModel;
        }

/// <summary>
/// 根据参数排序获取对象列表
/// </summary>
public IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySorted(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields)
    {
        const string SQL_NAME_STR = "GetCfb_SydaniaAcountInfoBySorted";
SqlParameter[] parameters = {
					new SqlParameter("@orderField",cfb_SydaniaAcountInfoFields.ToString()),};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_SydaniaAcountInfo> cfb_SydaniaAcountInfoListModel=new List<Cfb_SydaniaAcountInfo>();
                CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
        cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];

        cfb_SydaniaAcountInfoListModel.Add(cfb_SydaniaAcountInfoModel);
    }
    return cfb_SydaniaAcountInfoListModel;
}


/// <summary>
/// 根据参数排序顺序获取对象列表
/// </summary>
public IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySortedAndOrder(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields, SortOrderEnum sortOrderEnum)
    {
        const string SQL_NAME_STR = "GetCfb_SydaniaAcountInfoBySortedAndOrder";
SqlParameter[] parameters = {
					new SqlParameter("@orderField",cfb_SydaniaAcountInfoFields.ToString()),
			        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};
    DataTable dataTable = DBHelper.GetTable(SQL_NAME_STR, parameters);
		    IList<Cfb_SydaniaAcountInfo> cfb_SydaniaAcountInfoListModel=new List<Cfb_SydaniaAcountInfo>();
                CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
    foreach (DataRow dr in dataTable.Rows)
    {
        Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfoModel = new Cfb_SydaniaAcountInfo();
        cfb_SydaniaAcountInfoModel.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
cfb_SydaniaAcountInfoModel.Id = (int)dr["id"];
cfb_SydaniaAcountInfoModel.Sydania_cfbLoginName = (string)dr["sydania_cfbLoginName"];
cfb_SydaniaAcountInfoModel.Balance = (decimal)dr["balance"];
cfb_SydaniaAcountInfoModel.SubTime = (DateTime)dr["subTime"];

        cfb_SydaniaAcountInfoListModel.Add(cfb_SydaniaAcountInfoModel);
    }
    return cfb_SydaniaAcountInfoListModel;
}
}
}
