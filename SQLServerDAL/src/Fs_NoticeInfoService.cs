/*
 * Maps notice records between Fs_NoticeInfo objects and SQL Server stored procedures, with each
 * method calling one procedure named after itself. Writes build SqlParameter arrays whose names
 * have to match the procedure. Inserts read the new key back through DBHelper.GetScalar, updates
 * and deletes go through DBHelper.ExecuteCommand, and reads load a DataTable through
 * DBHelper.GetTable. Each read turns the id, title, content, applyTime and fs columns into an
 * Fs_NoticeInfo, and resolves fs into a user object through a new FsUserInfoService. No fields are
 * kept, so instances are interchangeable and calls need no set order.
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
    /// IFs_NoticeInfoService本地接口实现类。
    /// </summary>
    public class Fs_NoticeInfoService : IFs_NoticeInfoService
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public   Fs_NoticeInfo AddFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo)
        {
            string procedureName = "AddFs_NoticeInfo";
             // Fs must be set, because Fs.Id is read here; a null Fs throws NullReferenceException
             // before the procedure is called. Only the user's key is written, not the rest of the
             // user object.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@title", fs_NoticeInfo.Title),
						new SqlParameter("@content", fs_NoticeInfo.Content),
						new SqlParameter("@applyTime", fs_NoticeInfo.ApplyTime),
						new SqlParameter("@fs", fs_NoticeInfo.Fs.Id)};
          object obj=DBHelper.GetScalar(procedureName, parameters);
          // The key is parsed from the scalar's text, for example 7 becomes "7" and then 7. A null
          // scalar throws here and leaves Id as it was. The same object the caller passed in is
          // updated and returned.
          fs_NoticeInfo.Id = int.Parse(obj.ToString());
          return fs_NoticeInfo;
        }
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public   Fs_NoticeInfo AddFs_NoticeInfo(string title , string content , DateTime applyTime , int fs )
        {
            string procedureName = "AddFs_NoticeInfo";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@title", title),
						new SqlParameter("@content", content),
						new SqlParameter("@applyTime", applyTime),
						new SqlParameter("@fs", fs)};
            // The result object is built from the arguments; only Id comes back from the database.
            Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
          FsUserInfoService fsUserInfoService = new FsUserInfoService();
          // The user lookup runs before the insert, so if it throws, the notice is never written.
          fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);
          fs_NoticeInfo.Title = title;
          fs_NoticeInfo.Content = content;
          fs_NoticeInfo.ApplyTime = applyTime;
          object obj=DBHelper.GetScalar(procedureName, parameters);
          fs_NoticeInfo.Id = int.Parse(obj.ToString());
          return fs_NoticeInfo;
        }
        
       /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo)
        {
            string procedureName = "UpdateFs_NoticeInfo";
             // All five values go out in one call, so properties left unset on the object are sent
             // as their defaults. Fs must not be null, because its Id is read.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", fs_NoticeInfo.Id),
						new SqlParameter("@title", fs_NoticeInfo.Title),
						new SqlParameter("@content", fs_NoticeInfo.Content),
						new SqlParameter("@applyTime", fs_NoticeInfo.ApplyTime),
						new SqlParameter("@fs", fs_NoticeInfo.Fs.Id)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateFs_NoticeInfo(int id , string title , string content , DateTime applyTime , int fs )
        {
            string procedureName = "UpdateFs_NoticeInfo";
             // Raw-value counterpart of the object overload; fs is the user key, not a user
             // object.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id),
						new SqlParameter("@title", title),
						new SqlParameter("@content", content),
						new SqlParameter("@applyTime", applyTime),
						new SqlParameter("@fs", fs)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
       /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        public int DeleteFs_NoticeInfoById(int id)
        {
            // The returned integer is ExecuteCommand's result, passed on unchanged.
            string procedureName = "DeleteFs_NoticeInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
    
       /// <summary>
        /// 根据FsUserInfo删除数据
        /// </summary>
        public int DeleteFs_NoticeInfoByFsUserInfo(int fs)
        {
            // Filters by user key instead of record id, so one call can delete several notices.
            string procedureName = "DeleteFs_NoticeInfoByFsUserInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs)};
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
    
       /// <summary>
        /// 获取一个对象实体
        /// </summary>
        public Fs_NoticeInfo GetFs_NoticeInfoById(int id)
        {
            string procedureName = "GetFs_NoticeInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            // Zero rows return null, not an empty object. Rows after the first are ignored.
            if(dt.Rows.Count == 0){return null;}
            Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
          FsUserInfoService fsUserInfoService = new FsUserInfoService();
            DataRow dr = dt.Rows[0];
            
            // Each direct cast needs a non-null column: a DBNull in fs, id, title, content or
            // applyTime throws InvalidCastException.
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
            fs_NoticeInfo.Id = ((int)dr["id"]);
            fs_NoticeInfo.Title = ((string)dr["title"]);
            fs_NoticeInfo.Content = ((string)dr["content"]);
            fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
            return fs_NoticeInfo;
        }
        
       /// <summary>
        /// 根据FsUserInfo获取对象实体列表
        /// </summary>
        public  IList<Fs_NoticeInfo> GetFs_NoticeInfoByFsUserInfo(int fs)
        {
            string procedureName = "GetFs_NoticeInfoByFsUserInfo";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@fs", fs)};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_NoticeInfo> fs_NoticeInfoList = new List<Fs_NoticeInfo>();
            // The service instance is shared by the loop, but the user lookup still runs per row,
            // so 10 notices mean 10 GetFsUserInfoById calls.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_NoticeInfo.Id = ((int)dr["id"]);
                fs_NoticeInfo.Title = ((string)dr["title"]);
                fs_NoticeInfo.Content = ((string)dr["content"]);
                fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
                fs_NoticeInfoList.Add(fs_NoticeInfo);
            }
            // No rows give an empty list, not null.
            return fs_NoticeInfoList;
        }
        
       /// <summary>
        /// 获取全部对象实体
        /// </summary>
        public  IList<Fs_NoticeInfo> GetFs_NoticeInfos()
        {
            string procedureName = "GetFs_NoticeInfos";
             SqlParameter[] parameters = new SqlParameter[]
					{};
            // No filter is applied, so both the list size and the number of user lookups grow with
            // the table.
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_NoticeInfo> fs_NoticeInfoList = new List<Fs_NoticeInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_NoticeInfo.Id = ((int)dr["id"]);
                fs_NoticeInfo.Title = ((string)dr["title"]);
                fs_NoticeInfo.Content = ((string)dr["content"]);
                fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
                fs_NoticeInfoList.Add(fs_NoticeInfo);
            }
            return fs_NoticeInfoList;
        }
        
       /// <summary>
        /// 根据分页获取
        /// </summary>
        public  IList<Fs_NoticeInfo> GetFs_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
          {
            string procedureName = "GetFs_NoticeInfoByPages";
             // @count starts with no value. It is an Int32 output that the procedure sets and the
             // method returns through count.
             SqlParameter pageCount = new SqlParameter();
                pageCount.DbType = DbType.Int32;
                pageCount.ParameterName = "@count";
                pageCount.Direction = ParameterDirection.Output;
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize", pageSize),
						pageCount};
            // The page arguments are not validated here, so zero or negative values are passed on
            // to the procedure as they are.
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_NoticeInfo> fs_NoticeInfoList = new List<Fs_NoticeInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_NoticeInfo.Id = ((int)dr["id"]);
                fs_NoticeInfo.Title = ((string)dr["title"]);
                fs_NoticeInfo.Content = ((string)dr["content"]);
                fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
                fs_NoticeInfoList.Add(fs_NoticeInfo);
            }
            // Index 2 is pageCount, so the array must keep this order. The value exists only after
            // GetTable has executed the command. A null or DBNull value makes the parse throw.
            count = int.Parse(parameters[2].Value.ToString());
            return fs_NoticeInfoList;
         }
        
       /// <summary>
        /// 通过Fs_NoticeInfoFields排序获取
        /// </summary>
        public  IList<Fs_NoticeInfo> GetFs_NoticeInfoBySorted(Fs_NoticeInfoFields fs_NoticeInfoFields)
        {
            string procedureName = "GetFs_NoticeInfoBySorted";
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField", fs_NoticeInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_NoticeInfo> fs_NoticeInfoList = new List<Fs_NoticeInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_NoticeInfo.Id = ((int)dr["id"]);
                fs_NoticeInfo.Title = ((string)dr["title"]);
                fs_NoticeInfo.Content = ((string)dr["content"]);
                fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
                fs_NoticeInfoList.Add(fs_NoticeInfo);
            }
            return fs_NoticeInfoList;
        }
    
       /// <summary>
        /// 通过Fs_NoticeInfoFields和SortOrderEnum排序获取
        /// </summary>
        public  IList<Fs_NoticeInfo> GetFs_NoticeInfoBySortedAndOrder(Fs_NoticeInfoFields fs_NoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procedureName = "GetFs_NoticeInfoBySortedAndOrder";
             // SortOrderEnum is also sent by member name, alongside @orderField. Its parameter
             // name must match the procedure's exactly.
             SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField", fs_NoticeInfoFields.ToString()), 						new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<Fs_NoticeInfo> fs_NoticeInfoList = new List<Fs_NoticeInfo>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach(DataRow dr in dt.Rows)
            {
                Fs_NoticeInfo fs_NoticeInfo = new Fs_NoticeInfo();
            fs_NoticeInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]);
                fs_NoticeInfo.Id = ((int)dr["id"]);
                fs_NoticeInfo.Title = ((string)dr["title"]);
                fs_NoticeInfo.Content = ((string)dr["content"]);
                fs_NoticeInfo.ApplyTime = ((DateTime)dr["applyTime"]);
                fs_NoticeInfoList.Add(fs_NoticeInfo);
            }
            return fs_NoticeInfoList;
        }
    }
}
