/*
 * Stores and reads service records, each linked to a user record by an integer id held in the
 * CfjgUser column. Every method names a stored procedure, fills a SqlParameter array and calls
 * DBHelper. GetScalar supplies the new Id on insert, ExecuteCommand returns the integer for
 * updates and deletes unchanged, and GetTable returns rows for reads. Each read row becomes a
 * Cfjg_ServiceInfo whose CfjgUser property is loaded through a newly created CfjgUserInfoService,
 * one lookup per row. No fields are kept, so calls are independent and can run in any order.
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
    /// 数据访问类:Cfjg_ServiceInfoService
    /// </summary>
    public class Cfjg_ServiceInfoService : ICfjg_ServiceInfoService
    {
        

        #region BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary> 
        /// <param name="cfjg_ServiceInfo">一个Cfjg_ServiceInfo实体</param>
        /// <returns>返回 Cfjg_ServiceInfo 对象</returns>
        public Cfjg_ServiceInfo AddCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo)
        {
            //调用存储过程
            string storeProName = "AddCfjg_ServiceInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                    new SqlParameter("@serviceName", cfjg_ServiceInfo.ServiceName),
                    new SqlParameter("@CfjgUser", cfjg_ServiceInfo.CfjgUser.Id)
                    };
            //获取返回值
            object obj = DBHelper.GetScalar(storeProName, parameters);
            //返回插入对象
            cfjg_ServiceInfo.Id = int.Parse(obj.ToString());
            // Id is set by parsing the text of the scalar the procedure returns, so a returned 7
            // gives Id 7 on the caller's own object. A null scalar or non-numeric text throws
            // first. CfjgUser must be non-null because its Id feeds @CfjgUser.
            return cfjg_ServiceInfo;
        }


          /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="serviceName">服务名称</param>
        /// <param name="cfjgUser">法师标识</param>
        /// <returns>返回 Cfjg_ServiceInfo 对象</returns>
        public Cfjg_ServiceInfo AddCfjg_ServiceInfo(string serviceName, int cfjgUser)
        {
            //调用存储过程
            string storeProName = "AddCfjg_ServiceInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                    new SqlParameter("@serviceName", serviceName),
                    new SqlParameter("@CfjgUser", cfjgUser)
                    };
            // This overload builds a new model from the plain arguments instead of filling one the
            // caller supplied.
            Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
            CfjgUserInfoService service = new CfjgUserInfoService();
            // The user object is looked up with the same id sent as @CfjgUser, before the insert
            // runs, so the lookup happens even when the insert later fails.
            model.CfjgUser = service.GetCfjgUserInfoById(cfjgUser);

            model.ServiceName = serviceName;       
            //获取返回值
            object obj = DBHelper.GetScalar(storeProName, parameters);
            //返回插入对象
            model.Id = int.Parse(obj.ToString());
            // Only Id is taken from the database. ServiceName repeats the argument rather than
            // being read back from the table.
            return model;
            
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="cfjg_ServiceInfo">一个Cfjg_ServiceInfo实体</param>
        /// <returns>返回值：更新的行数</returns>
        public int UpdateCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo)
        {
            //调用存储过程
            string storeProName = "UpdateCfjg_ServiceInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", cfjg_ServiceInfo.Id),
                    new SqlParameter("@serviceName", cfjg_ServiceInfo.ServiceName),
                    new SqlParameter("@CfjgUser", cfjg_ServiceInfo.CfjgUser.Id)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // The result of ExecuteCommand is passed back as is. CfjgUser must be non-null because
            // its Id is read while building the parameters.
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="serviceName">服务名称</param>
        /// <param name="cfjgUser">法师标识</param>
        /// <returns>返回值：更新的行数</returns>
        public int UpdateCfjg_ServiceInfo(int id, string serviceName, int cfjgUser)
        {
            //调用存储过程
            string storeProName = "UpdateCfjg_ServiceInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id),
                    new SqlParameter("@serviceName", serviceName),
                    new SqlParameter("@CfjgUser", cfjgUser)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // This shares its procedure and parameter names with the entity overload, so a change
            // to the procedure's parameters must be made in both.
            return result;

        }



        /// <summary>
        ///根据编号删除一条数据
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>返回值：存储过程执行结果</returns>
        public int DeleteCfjg_ServiceInfoById(int id)
        {
            //调用存储过程
            string storeProName = "DeleteCfjg_ServiceInfoById";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // Removes the record with this id and returns ExecuteCommand's integer unchanged.
            return result;
        }

    /// <summary>
        ///根据法师标识删除一条数据
        /// </summary>
        /// <param name="cfjgUser">法师标识</param>
        /// <returns>返回值：存储过程执行结果</returns>
        public int DeleteCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser)
        {
            //调用存储过程
            string storeProName = "DeleteCfjg_ServiceInfoByCfjgUserInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@CfjgUser", cfjgUser)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // Filters on the user id, not the record id, so every service linked to that user can
            // be removed in one call.
            return result;
        }




        /// <summary>
        /// 根据编号得到Cfjg_ServiceInfo实体
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>返回实体对象</returns>
        public Cfjg_ServiceInfo GetCfjg_ServiceInfoById(int id)
        {
            //调用存储过程
            string storeProName = "GetCfjg_ServiceInfoById";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id)
                    };
            //获取返回值
            DataTable dt = DBHelper.GetTable(storeProName, parameters);

            // No matching row gives null instead of throwing, so callers must check for null.
            // Extra rows beyond the first are ignored.
            if (dt.Rows.Count == 0)
                return null;

            #region 属性构建对象
            Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
            CfjgUserInfoService service = new CfjgUserInfoService();
            DataRow row = dt.Rows[0];
            // The column read here is CfjgUser, matching the parameter name rather than the
            // lower-case names used for the other columns. A database null in it throws
            // InvalidCastException when unboxed to int.
            model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
            model.Id = (int)row["id"];
            
            // The cast needs serviceName to hold a value; a database null throws instead of giving
            // a null string.
            model.ServiceName = (string)row["serviceName"];    
            return model;
            #endregion
        }

        /// <summary>
        /// 根据法师标识得到Cfjg_ServiceInfo实体
        /// </summary>
        /// <param name="cfjgUser">法师标识</param>
        /// <returns>返回实体对象</returns>
        public IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser)
        {
            //调用存储过程
            string storeProName = "GetCfjg_ServiceInfoByCfjgUserInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@CfjgUser", cfjgUser)
                    };
            //获取返回值
            DataTable dt = DBHelper.GetTable(storeProName, parameters);

            #region 属性构建对象
            // No rows give an empty list rather than null, unlike the single-record read.
            List<Cfjg_ServiceInfo> modelList = new List<Cfjg_ServiceInfo>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            // Every row makes its own call to GetCfjgUserInfoById, so n rows mean n extra lookups
            // even when they name the same user.
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
                model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
                model.Id = (int)row["id"];                
                model.ServiceName = (string)row["serviceName"];
                modelList.Add(model);
            }
            return modelList;
            #endregion
        }

        /// <summary>
        /// 获取所有Cfjg_ServiceInfo
        /// </summary>
        /// <returns></returns>
        public IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfos()
        {
            // Returns all records with no filter. The mapping loop copies the one in the other
            // list reads, so a column rename must be applied to each.
            string storeProName = "GetCfjg_ServiceInfos";
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_ServiceInfo> modelList = new List<Cfjg_ServiceInfo>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
                model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
                model.Id = (int)row["id"];                
                model.ServiceName = (string)row["serviceName"];
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 根据分页获取数据列表
        /// </summary>
        ///<param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页大小</param>
        ///<param name="count">总页数</param>
        /// <returns>Cfjg_ServiceInfo集合</returns>
        public IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paging is decided inside the procedure from pageIndex and pageSize, which are passed
            // through unchecked.
            string storeProName = "GetCfjg_ServiceInfoByPages";
            SqlParameter counts = new SqlParameter();
            counts.DbType = DbType.Int32;
            counts.ParameterName = "@count";
            // The output parameter has a type and direction but no input value, so the procedure
            // must set it or the later parse fails.
            counts.Direction = ParameterDirection.Output;

            // counts must stay at index 2, since the count is read back as parameters[2].
            SqlParameter[] parameters ={
                                   new SqlParameter("@pageIndex", pageIndex),
                                   new SqlParameter("@pageSize", pageSize),
                                    counts
                                };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_ServiceInfo> modelList = new List<Cfjg_ServiceInfo>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
                model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
                model.Id = (int)row["id"];                
                model.ServiceName = (string)row["serviceName"];
                modelList.Add(model);
            }
            // The output value is read once GetTable has run the procedure. An unset (DBNull)
            // value does not parse and throws, so count gets no default.
            count = Int32.Parse(parameters[2].Value.ToString());
            return modelList;
        }

        /// <summary>
        /// 根据排序字段获取数据列表
        /// </summary>
        /// <param name="cfjg_ServiceInfoFields">排序字段</param>
        /// <returns>Cfjg_ServiceInfo集合</returns>
        public IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySorted(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields)
        {
            string storeProName = "GetCfjg_ServiceInfoBySorted";
            // The enum is sent as its member name, so the procedure must accept every name in
            // Cfjg_ServiceInfoFields, and renaming a member changes the text sent.
            SqlParameter[] parameters ={
                                   new SqlParameter("@orderField", cfjg_ServiceInfoFields.ToString())
                                };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_ServiceInfo> modelList = new List<Cfjg_ServiceInfo>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
                model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
                model.Id = (int)row["id"];                
                model.ServiceName = (string)row["serviceName"];
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 根据排序字段和相应的排序方式获取数据列表
        /// </summary>
        /// <param name="cfjg_ServiceInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Cfjg_ServiceInfo集合</returns>
        public IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySortedAndOrder(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields, SortOrderEnum sortOrderEnum)
        {
            string storeProName = "GetCfjg_ServiceInfoBySortedAndOrder";
            // The sort field and direction are sent as enum member names. The direction goes in
            // @SortOrderEnum, a name the procedure must declare.
            SqlParameter[] parameters ={
                                   new SqlParameter("@orderField", cfjg_ServiceInfoFields.ToString()),
                                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                };
            // The loop adds rows in the order the procedure returns them, so the sort applied
            // there is kept in the list.
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_ServiceInfo> modelList = new List<Cfjg_ServiceInfo>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_ServiceInfo model = new Cfjg_ServiceInfo();
                model.CfjgUser = service.GetCfjgUserInfoById((int)row["CfjgUser"]);
                model.Id = (int)row["id"];                
                model.ServiceName = (string)row["serviceName"];
                modelList.Add(model);
            }
            return modelList;
        }

        #endregion  BasicMethod
    }
}
