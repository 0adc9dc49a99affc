/*
 * Maps assessment records between Fs_AssessInfo objects and SQL Server stored procedures, with
 * each method calling one procedure named after itself. Each method builds an SqlParameter array
 * whose names have to match the procedure, then passes it to DBHelper: GetScalar for inserts,
 * ExecuteCommand for updates and deletes, and GetTable for reads. Read methods copy the id, fs,
 * estimateContent and replyTime columns out of each DataRow, and turn fs into a full user object
 * through a new FsUserInfoService. The class keeps no fields, so calls share no state and can come
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;
using IDAL;
namespace SQLServerDAL
{
    /// <summary>
    /// IFs_AssessInfoService本地接口实现类。
    /// </summary>
    public class Fs_AssessInfoService : IFs_AssessInfoService
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public   Fs_AssessInfo AddFs_AssessInfo(Fs_AssessInfo fs_AssessInfo)
        {
            string procedureName = "AddFs_AssessInfo";
             // Fs must be set, because Fs.Id is read here; a null Fs throws NullReferenceException
             // before any database call. Only the user's Id is sent, and the rest of the user
             // object is not used by the insert.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs_AssessInfo.Fs.Id),
						new SqlParameter("@estimateContent", fs_AssessInfo.EstimateContent),
						new SqlParameter("@replyTime", fs_AssessInfo.ReplyTime)};
          object obj=DBHelper.GetScalar(procedureName, parameters);
          // The new key is parsed from the scalar's text, so a returned 42 becomes "42" and then
          // Id 42. A null scalar would throw here and leave Id unchanged. The caller's own
          // instance is updated and returned.
          fs_AssessInfo.Id = int.Parse(obj.ToString());
          return fs_AssessInfo;
        }
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public   Fs_AssessInfo AddFs_AssessInfo(int fs , string estimateContent , DateTime replyTime )
        {
            string procedureName = "AddFs_AssessInfo";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs),
						new SqlParameter("@estimateContent", estimateContent),
						new SqlParameter("@replyTime", replyTime)};
            // The returned entity is filled from the arguments, not read back from the database,
            // so its fields echo what was sent; only Id comes from the insert.
            Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
          FsUserInfoService fsUserInfoService = new FsUserInfoService();
          // The user lookup runs before the insert, so if it throws, nothing is inserted.
          fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);
          fs_AssessInfo.EstimateContent = estimateContent;
          fs_AssessInfo.ReplyTime = replyTime;
          object obj=DBHelper.GetScalar(procedureName, parameters);
          fs_AssessInfo.Id = int.Parse(obj.ToString());
          return fs_AssessInfo;
        }
        
       /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateFs_AssessInfo(Fs_AssessInfo fs_AssessInfo)
        {
            string procedureName = "UpdateFs_AssessInfo";
             // All four values are sent together, so any property left unset on the object is sent
             // as its default value.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", fs_AssessInfo.Id),
						new SqlParameter("@fs", fs_AssessInfo.Fs.Id),
						new SqlParameter("@estimateContent", fs_AssessInfo.EstimateContent),
						new SqlParameter("@replyTime", fs_AssessInfo.ReplyTime)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateFs_AssessInfo(int id , int fs , string estimateContent , DateTime replyTime )
        {
            // Same procedure as the object overload, for callers that hold only raw values; fs is
            // the user key itself.
            string procedureName = "UpdateFs_AssessInfo";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id),
						new SqlParameter("@fs", fs),
						new SqlParameter("@estimateContent", estimateContent),
						new SqlParameter("@replyTime", replyTime)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
       /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        public int DeleteFs_AssessInfoById(int id)
        {
            // The returned integer is ExecuteCommand's result, passed on unchanged.
            string procedureName = "DeleteFs_AssessInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
    
       /// <summary>
        /// 根据FsUserInfo删除数据
        /// </summary>
        public int DeleteFs_AssessInfoByFsUserInfo(int fs)
        {
            // Filters by the user key in fs rather than by record id, so one call can remove
            // several assessments.
            string procedureName = "DeleteFs_AssessInfoByFsUserInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
    
       /// <summary>
        /// 获取一个对象实体
        /// </summary>
        public Fs_AssessInfo GetFs_AssessInfoById(int id)
        {
            string procedureName = "GetFs_AssessInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            // If no row comes back, the method returns null rather than an empty object, so
            // callers must check for null. If more than one row came back, only the first would be
            // used.
            if(dt.Rows.Count == 0){return null;}
            Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
          FsUserInfoService fsUserInfoService = new FsUserInfoService();
            DataRow dr = dt.Rows[0];
            
            // Direct casts need non-null columns: a DBNull in fs, id, estimateContent or replyTime
            // throws InvalidCastException instead of giving a default value.
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
            fs_AssessInfo.Id = ((int)dr["id"]);
            fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
            fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
            return fs_AssessInfo;
        }
        
       /// <summary>
        /// 根据FsUserInfo获取对象实体列表
        /// </summary>
        public  IList<Fs_AssessInfo> GetFs_AssessInfoByFsUserInfo(int fs)
        {
            string procedureName = "GetFs_AssessInfoByFsUserInfo";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs)};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_AssessInfo> fs_AssessInfoList = new List<Fs_AssessInfo>();
            // One user service is shared by the whole loop, but GetFsUserInfoById still runs once
            // per row, so 20 rows mean 20 user lookups on top of the list query.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_AssessInfo.Id = ((int)dr["id"]);
                fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
                fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
                fs_AssessInfoList.Add(fs_AssessInfo);
            }
            // An empty result gives an empty list, never null.
            return fs_AssessInfoList;
        }
        
       /// <summary>
        /// 获取全部对象实体
        /// </summary>
        public  IList<Fs_AssessInfo> GetFs_AssessInfos()
        {
            string procedureName = "GetFs_AssessInfos";
             SqlParameter[] parameters = new SqlParameter[]
					{};
            // There is no filter, so the number of rows, and with it the number of per-row user
            // lookups, grows with the table.
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_AssessInfo> fs_AssessInfoList = new List<Fs_AssessInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_AssessInfo.Id = ((int)dr["id"]);
                fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
                fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
                fs_AssessInfoList.Add(fs_AssessInfo);
            }
            return fs_AssessInfoList;
        }
        
       /// <summary>
        /// 根据分页获取
        /// </summary>
        public  IList<Fs_AssessInfo> GetFs_AssessInfoByPages(int pageIndex, int pageSize, out int count)
          {
            string procedureName = "GetFs_AssessInfoByPages";
             // @count is an Int32 output parameter with no input value. The procedure sets it, and
             // the method hands it back through count.
             SqlParameter pageCount = new SqlParameter();
                pageCount.DbType = DbType.Int32;
                pageCount.ParameterName = "@count";
                pageCount.Direction = ParameterDirection.Output;
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize", pageSize),
						pageCount};
            // pageIndex and pageSize are passed through without checks, so zero or negative values
            // are not caught here.
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_AssessInfo> fs_AssessInfoList = new List<Fs_AssessInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_AssessInfo.Id = ((int)dr["id"]);
                fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
                fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
                fs_AssessInfoList.Add(fs_AssessInfo);
            }
            // parameters[2] is the pageCount object, so this line depends on it staying third in
            // the array. The value is read after GetTable has run, because an output parameter has
            // no value before the command executes. A null or DBNull value would make the parse
            // throw.
            count = int.Parse(parameters[2].Value.ToString());
            return fs_AssessInfoList;
         }
        
       /// <summary>
        /// 通过Fs_AssessInfoFields排序获取
        /// </summary>
        public  IList<Fs_AssessInfo> GetFs_AssessInfoBySorted(Fs_AssessInfoFields fs_AssessInfoFields)
        {
            string procedureName = "GetFs_AssessInfoBySorted";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField", fs_AssessInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_AssessInfo> fs_AssessInfoList = new List<Fs_AssessInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_AssessInfo.Id = ((int)dr["id"]);
                fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
                fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
                fs_AssessInfoList.Add(fs_AssessInfo);
            }
            return fs_AssessInfoList;
        }
    
       /// <summary>
        /// 通过Fs_AssessInfoFields和SortOrderEnum排序获取
        /// </summary>
        public  IList<Fs_AssessInfo> GetFs_AssessInfoBySortedAndOrder(Fs_AssessInfoFields fs_AssessInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procedureName = "GetFs_AssessInfoBySortedAndOrder";
             // Both enums are sent by name. The second parameter is called @SortOrderEnum, unlike
             // @orderField, and must match the procedure's parameter name exactly.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField", fs_AssessInfoFields.ToString()), 						new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_AssessInfo> fs_AssessInfoList = new List<Fs_AssessInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_AssessInfo fs_AssessInfo = new Fs_AssessInfo();
            fs_AssessInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_AssessInfo.Id = ((int)dr["id"]);
                fs_AssessInfo.EstimateContent = ((string)dr["estimateContent"]);
                fs_AssessInfo.ReplyTime = ((DateTime)dr["replyTime"]);
                fs_AssessInfoList.Add(fs_AssessInfo);
            }
            return fs_AssessInfoList;
        }
    }
}
