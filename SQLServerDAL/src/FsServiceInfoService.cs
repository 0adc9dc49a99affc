/*
 * Maps service records for government agencies between database rows and FsServiceInfo entities.
 * Each method names a database command, builds its SqlParameter array and hands both to DBHelper:
 * GetScalar for inserts, ExecuteCommand for updates and deletes, GetTable for reads. Read methods
 * turn every returned row into an entity. Each entity's Fs owner is loaded through a separate
 * FsUserInfoService.GetFsUserInfoById call, so a result of N rows costs N further lookups. No
 * state is kept between calls; every method creates its own parameters and, where needed, its own
 * FsUserInfoService.
 */
using System;
using System.Collections.Generic;
using IDAL;

using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 政府机构服务信息类
    /// </summary>
    public class FsServiceInfoService : IFsServiceInfoService
    {
        #region IFsServiceInfoService 成员
        /// <summary>
        /// 添加政府机构服务信息记录
        /// </summary>
        /// <param name="fsServiceInfo">政府机构服务信息实体对象</param>
        /// <returns>添加后的政府机构服务信息实体对象</returns>
        public FsServiceInfo AddFsServiceInfo(FsServiceInfo fsServiceInfo)
        {
            // The insert goes through GetScalar because the single value the command returns is
            // read back as the new record's id.
            const string sql = "AddFsServiceInfo";
            // Only the owner's Id is sent, so fsServiceInfo.Fs must be non-null or this line
            // throws NullReferenceException before anything reaches the database.
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@serviceName", fsServiceInfo.ServiceName),
              new SqlParameter("@price", fsServiceInfo.Price),
              new SqlParameter("@fs", fsServiceInfo.Fs.Id)
              };

            // Any exception from DBHelper propagates unchanged, and the entity's Id is then left
            // untouched.
            object obj = DBHelper.GetScalar(sql, para);
            // The scalar is parsed through its text, so any numeric type whose text is a plain
            // integer works: a returned 42 becomes "42" and then 42. A null scalar throws
            // NullReferenceException, and non-integer text throws FormatException.
            fsServiceInfo.Id = int.Parse(obj.ToString()); //将新记录的ID值赋给实体对象的Id属性
            // The caller's own instance is returned, now carrying the database id, rather than a
            // fresh copy.
            return fsServiceInfo;
        }

        /// <summary>
        /// 添加政府机构服务信息记录
        /// </summary>
        /// <param name="serviceName">服务名称</param>
        /// <param name="price">价格</param>
        /// <param name="fs">服务于政府机构</param>
        /// <returns>添加后的政府机构服务信息实体对象</returns>
        public FsServiceInfo AddFsServiceInfo(string serviceName, decimal price, int fs)
        {
            const string sql = "AddFsServiceInfo";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@serviceName", serviceName),
              new SqlParameter("@price", price),
              new SqlParameter("@fs", fs)
              };

            // fs-->FsUserInfo实体对象
            FsServiceInfo fsServiceInfo = new FsServiceInfo();
            // The owner lookup runs before the insert, so an exception from it leaves no row
            // written. The returned entity holds whatever GetFsUserInfoById gives back for this
            // id.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);

            fsServiceInfo.ServiceName = serviceName;
            fsServiceInfo.Price = price;

            // As in the entity overload, the new id comes back as the command's scalar result.
            object obj = DBHelper.GetScalar(sql, para);
            fsServiceInfo.Id = int.Parse(obj.ToString()); //将新记录的ID值赋给实体对象的Id属性
            return fsServiceInfo;
        }

        /// <summary>
        /// 根据指定的id修改对应的政府机构服务信息记录
        /// </summary>
        /// <param name="fsServiceInfo">政府机构服务信息实体对象</param>
        /// <returns>影响行数</returns>
        public int UpdateFsServiceInfo(FsServiceInfo fsServiceInfo)
        {
            // Both update overloads call the same command with identical parameter names, so they
            // behave the same for equal values.
            const string sql = "UpdateFsServiceInfo";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@id", fsServiceInfo.Id),
              new SqlParameter("@serviceName", fsServiceInfo.ServiceName),
              new SqlParameter("@price", fsServiceInfo.Price),
              new SqlParameter("@fs", fsServiceInfo.Fs.Id)
              };

            // DBHelper's result is returned unchanged; the documented meaning is the number of
            // affected rows.
            int ret = DBHelper.ExecuteCommand(sql, para);
            return ret;
        }

        /// <summary>
        /// 根据指定的id修改对应的政府机构服务信息记录
        /// </summary>
        /// <param name="id">政府机构服务信息Id值</param>
        /// <param name="serviceName">服务名称</param>
        /// <param name="price">价格</param>
        /// <param name="fs">服务于政府机构</param>
        /// <returns>影响行数</returns>
        public int UpdateFsServiceInfo(int id, string serviceName, decimal price, int fs)
        {
            // The owner id is passed through as given, with no lookup, so nothing here checks that
            // the agency exists.
            const string sql = "UpdateFsServiceInfo";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@id", id),
              new SqlParameter("@serviceName", serviceName),
              new SqlParameter("@price", price),
              new SqlParameter("@fs", fs)
              };

            // Unlike the entity overload, nothing needs Fs to be loaded, so this suits callers
            // that only hold ids.
            int ret = DBHelper.ExecuteCommand(sql, para);
            return ret;
        }

        /// <summary>
        /// 删除政府机构服务信息记录
        /// </summary>
        /// <param name="id">政府机构服务信息Id值</param>
        /// <returns>影响行数</returns>
        public int DeleteFsServiceInfoById(int id)
        {
            // Only the id is sent; the return value follows the same convention as the updates.
            const string sql = "DeleteFsServiceInfoById";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@id", id)
             };

            int ret = DBHelper.ExecuteCommand(sql, para);
            return ret;
        }

        /// <summary>
        /// 删除政府机构服务信息记录
        /// </summary>
        /// <param name="fs">服务于政府机构</param>
        /// <returns>影响行数</returns>
        public int DeleteFsServiceInfoByFsUserInfo(int fs)
        {
            // The filter is the owning agency's id, not a service id, so one call can remove every
            // service that agency has.
            const string sql = "DeleteFsServiceInfoByFsUserInfo";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@fs", fs)
             };

            int ret = DBHelper.ExecuteCommand(sql, para);
            return ret;
        }

        /// <summary>
        /// 根据Id查询政府机构服务信息记录
        /// </summary>
        /// <param name="id">政府机构服务信息Id值</param>
        /// <returns>政府机构服务信息实体对象</returns> 
        public FsServiceInfo GetFsServiceInfoById(int id)
        {
            // The command is expected to return at most one row; only the first is read.
            const string sql = "GetFsServiceInfoById";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@id", id)
            };

            DataTable table = DBHelper.GetTable(sql, para);
            // An empty result yields null rather than an exception, so callers must check for
            // null.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            // 实例化对象
            FsServiceInfo fsServiceInfo = new FsServiceInfo();
            // The owner service is created only once a row is known to exist.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // 获取结果集第一行数据
            DataRow dr = table.Rows[0];
            // Each column is cast directly, so a NULL value (DBNull) or a different column type
            // throws InvalidCastException instead of producing a default.
            fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
            fsServiceInfo.Id = (int)dr["id"];
            fsServiceInfo.ServiceName = (string)dr["serviceName"];
            fsServiceInfo.Price = (decimal)dr["price"];

            return fsServiceInfo;
        }

        /// <summary>
        /// 根据FsUserInfo对象查询政府机构服务信息记录
        /// </summary>
        /// <param name="fs">服务于政府机构</param>
        /// <returns>政府机构服务信息实体对象的集合</returns> 
        public IList<FsServiceInfo> GetFsServiceInfoByFsUserInfo(int fs)
        {
            // Same row mapping as GetFsServiceInfoById, but every matching row is kept.
            const string sql = "GetFsServiceInfoByFsUserInfo";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@fs", fs)
              };

            DataTable table = DBHelper.GetTable(sql, para);

            List<FsServiceInfo> list = new List<FsServiceInfo>();

            // One FsUserInfoService is shared across the loop, but GetFsUserInfoById still runs
            // once per row.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();

            // With no matching rows the loop does nothing and an empty list is returned, never
            // null.
            foreach (DataRow dr in table.Rows)
            {
                FsServiceInfo fsServiceInfo = new FsServiceInfo();
                fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fsServiceInfo.Id = (int)dr["id"];
                fsServiceInfo.ServiceName = (string)dr["serviceName"];
                fsServiceInfo.Price = (decimal)dr["price"];

                // 将实体对象添加到泛型集合中
                list.Add(fsServiceInfo);
            }
            return list;
        }

        /// <summary>
        /// 查询所有政府机构服务信息记录,并返回以泛型集合形式进行存储
        /// </summary>
        /// <returns>政府机构服务信息泛型集合</returns>
        public IList<FsServiceInfo> GetFsServiceInfos()
        {
            const string sql = "GetFsServiceInfos";
            // An empty array is passed rather than null, so DBHelper receives no parameters.
            SqlParameter[] para = new SqlParameter[]{
             };

            DataTable table = DBHelper.GetTable(sql, para);

            List<FsServiceInfo> list = new List<FsServiceInfo>();

            // The same per-row owner lookup applies here to the whole table.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();

            foreach (DataRow dr in table.Rows)
            {
                // 实例化FsServiceInfo
                FsServiceInfo fsServiceInfo = new FsServiceInfo();
                fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fsServiceInfo.Id = (int)dr["id"];
                fsServiceInfo.ServiceName = (string)dr["serviceName"];
                fsServiceInfo.Price = (decimal)dr["price"];

                // 将实体对象添加到泛型集合中
                list.Add(fsServiceInfo);
            }
            return list;
        }

        /// <summary>
        /// 查询所有政府机构服务信息记录,并返回以泛型集合形式进行存储
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示数</param>
        /// <param name="count">输出参数:返回总记录数</param>
        /// <returns>政府机构服务信息泛型集合</returns>
        public IList<FsServiceInfo> GetFsServiceInfoByPages(int pageIndex, int pageSize, out int count)
        {
            const string sql = "GetFsServiceInfoByPages";

            // 输出参数,用于获取总记录数(总页数)
            SqlParameter pageCount = new SqlParameter();
            // This parameter is declared with a type but no value; the command fills it in after
            // running.
            pageCount.DbType = DbType.Int32;
            pageCount.ParameterName = "@count";
            pageCount.Direction = ParameterDirection.Output;

            // The output parameter must stay at index 2, because the total count is later read
            // from para[2].
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@pageIndex",pageIndex),
              new SqlParameter("@pageSize",pageSize),
              pageCount // 输出参数
             };

            // The output value is read only after this call has run the command. The count is the
            // total record count, not the size of this page.
            DataTable table = DBHelper.GetTable(sql, para);

            List<FsServiceInfo> list = new List<FsServiceInfo>();

            // Rows are mapped exactly as in the unpaged queries, and the count is assigned after
            // the loop.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();

            foreach (DataRow dr in table.Rows)
            {
                FsServiceInfo fsServiceInfo = new FsServiceInfo();
                fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fsServiceInfo.Id = (int)dr["id"];
                fsServiceInfo.ServiceName = (string)dr["serviceName"];
                fsServiceInfo.Price = (decimal)dr["price"];

                // 将实体对象添加到泛型集合中
                list.Add(fsServiceInfo);
            }
            // 输出总记录数参数
            count = int.Parse(para[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// 查询所有政府机构服务信息记录,并返回以泛型集合形式进行存储   
        /// </summary>
        /// <param name="fsServiceInfoFields">FsServiceInfo实体类属性</param>
        /// <returns>政府机构服务信息泛型集合</returns>
        public IList<FsServiceInfo> GetFsServiceInfoBySorted(FsServiceInfoFields fsServiceInfoFields)
        {
            // Sorting is left to the command; this method passes only the field to order by.
            const string sql = "GetFsServiceInfoBySorted";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@orderField", fsServiceInfoFields.ToString())
              };

            DataTable table = DBHelper.GetTable(sql, para);

            List<FsServiceInfo> list = new List<FsServiceInfo>();

            // The database's ordering is kept, because rows are appended to the list in table
            // order.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();

            foreach (DataRow dr in table.Rows)
            {
                FsServiceInfo fsServiceInfo = new FsServiceInfo();
                fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fsServiceInfo.Id = (int)dr["id"];
                fsServiceInfo.ServiceName = (string)dr["serviceName"];
                fsServiceInfo.Price = (decimal)dr["price"];

                // 将实体对象添加到泛型集合中
                list.Add(fsServiceInfo);
            }
            return list;
        }

        /// <summary>
        /// 查询所有政府机构服务信息记录,并返回以泛型集合形式进行存储
        /// </summary>
        /// <param name="fsServiceInfoFields">FsServiceInfo实体类属性</param>
        /// <param name="sortOrderEnum">排序方向</param>
        /// <returns>政府机构服务信息泛型集合</returns>
        public IList<FsServiceInfo> GetFsServiceInfoBySortedAndOrder(FsServiceInfoFields fsServiceInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The sort field and the direction both travel as enum member names.
            const string sql = "GetFsServiceInfoBySortedAndOrder";
            SqlParameter[] para = new SqlParameter[]{
              new SqlParameter("@orderField", fsServiceInfoFields.ToString()),
              new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
              };

            DataTable table = DBHelper.GetTable(sql, para);

            List<FsServiceInfo> list = new List<FsServiceInfo>();

            // Rows are mapped in the database's order, with one owner lookup per row, as in the
            // other read methods.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();

            foreach (DataRow dr in table.Rows)
            {
                FsServiceInfo fsServiceInfo = new FsServiceInfo();
                fsServiceInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fsServiceInfo.Id = (int)dr["id"];
                fsServiceInfo.ServiceName = (string)dr["serviceName"];
                fsServiceInfo.Price = (decimal)dr["price"];

                // 将实体对象添加到泛型集合中
                list.Add(fsServiceInfo);
            }
            return list;
        }
        #endregion
    }
}
