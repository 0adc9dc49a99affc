/*
 * Maps user-type records, each an id and a name, between UserTypeInfo objects and the database
 * through DBHelper. There are no related objects to load. Inserts return the object with the id
 * taken from GetScalar. Updates and deletes return ExecuteCommand's result. Reads build one
 * UserTypeInfo per DataRow from the id and userTypeName columns, and nothing is kept between
 * calls.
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
    /// UserTypeInfoService 的摘要说明
    /// </summary>
    public class UserTypeInfoService : IUserTypeInfoService
    {
         /// <summary>
        /// 新增  add 返回对象
        /// </summary>
        /// <param name="userTypeInfo"></param>
        /// <returns></returns>
        public UserTypeInfo AddUserTypeInfo(UserTypeInfo userTypeInfo)
        {
            string cmdText = "AddUserTypeInfo";
            SqlParameter[] parameters = { new SqlParameter("@userTypeName", userTypeInfo.UserTypeName)};
            // GetScalar runs the insert, and its first returned value becomes the new id.
            object result = DBHelper.GetScalar(cmdText, parameters);
            // A scalar of 7 becomes "7" and then 7. A null result throws on ToString, and a
            // non-integer string throws FormatException, both after the insert has run.
            userTypeInfo.Id = int.Parse(result.ToString());
            // The caller's instance is returned with Id filled in, so the argument is changed as
            // well.
            return userTypeInfo;
        }
        /// <summary>
        /// 新增  add 返回对象
        /// </summary>
        /// <param name="userTypeName"></param>
        /// <returns></returns>
        public UserTypeInfo AddUserTypeInfo(string  userTypeName)
        {
            string cmdText = "AddUserTypeInfo";
            SqlParameter[] parameters = { new SqlParameter("@userTypeName", userTypeName)};
            UserTypeInfo userTypeInfo = new UserTypeInfo();
            
            // The name is set before the insert, but Id is set only after GetScalar succeeds. If
            // the insert fails, the object is never returned.
            userTypeInfo.UserTypeName = userTypeName;
            object result = DBHelper.GetScalar(cmdText, parameters);
            userTypeInfo.Id = int.Parse(result.ToString());
            return userTypeInfo;
        }
        /// <summary>
        /// 编辑 update 传入userTypeInfo 类  返回成功条目
        /// </summary>
        /// <param name="userTypeInfo"></param>
        /// <returns></returns>
        public int UpdateUserTypeInfo(UserTypeInfo userTypeInfo)
        {
            string cmdText = "UpdateUserTypeInfo";
            // Id picks the row, and only userTypeName is changed.
            SqlParameter[] parameters = { new SqlParameter("@id", userTypeInfo.Id),new SqlParameter("@userTypeName", userTypeInfo.UserTypeName)};
            // ExecuteCommand's result is returned unchanged.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 编辑 update 传入UserTypeInfo 字段  返回成功条目
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userTypeName"></param>
        /// <returns></returns>
        public int UpdateUserTypeInfo(int id,string  userTypeName
            )
        {
            string cmdText = "UpdateUserTypeInfo";
            // Same parameters as the object overload, built from separate arguments.
            SqlParameter[] parameters = { new SqlParameter("@id", id),new SqlParameter("@userTypeName", userTypeName)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 删除 delete 返回成功条目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteUserTypeInfoById(int id)
        {
            string cmdText = "DeleteUserTypeInfoById";
            // Deletion is chosen by @id alone.
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 按主健查询 select return UserTypeInfo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UserTypeInfo GetUserTypeInfoById(int id)
        {
            string cmdText = "GetUserTypeInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // No matching row gives null, so callers must check for null before use.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                UserTypeInfo userTypeInfo = new UserTypeInfo();
                // Only the first row is mapped. Extra rows are ignored.
                DataRow dr = dt.Rows[0];
                userTypeInfo.Id = (int)dr["id"];
                // The direct cast throws InvalidCastException if userTypeName is DBNull, so the
                // column must be non-null text.
                userTypeInfo.UserTypeName = (string)dr["userTypeName"];
                return userTypeInfo;
            }
        }
        
         /// <summary>
        /// 按userTypeInfo查询列表 
        /// </summary>
        /// <returns></returns>
        public IList<UserTypeInfo> GetUserTypeInfos()
        {
            string cmdText = "GetUserTypeInfos";
            SqlParameter[] parameters = {};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // The list is created before the loop, so an empty table gives an empty list rather
            // than null.
            IList<UserTypeInfo> userTypeInfos = new List<UserTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
            UserTypeInfo userTypeInfo = new UserTypeInfo();
            userTypeInfo.Id = (int)dr["id"];
            userTypeInfo.UserTypeName = (string)dr["userTypeName"];
                userTypeInfos.Add(userTypeInfo);
            }
            return userTypeInfos;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public IList<UserTypeInfo> GetUserTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetUserTypeInfoByPages";
            // The output parameter is declared Int32 with no input value, and it is filled only
            // when the command runs.
            SqlParameter outParameter = new SqlParameter();
            outParameter.DbType = DbType.Int32;
            outParameter.ParameterName = "@count";
            outParameter.Direction = ParameterDirection.Output;
            // outParameter must stay third, because the total is read through parameters[2].
            SqlParameter[] parameters = { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), outParameter };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UserTypeInfo> userTypeInfos = new List<UserTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                UserTypeInfo userTypeInfo = new UserTypeInfo();
                userTypeInfo.Id = (int)dr["id"];
                userTypeInfo.UserTypeName = (string)dr["userTypeName"];
                userTypeInfos.Add(userTypeInfo);
            }
            // This is read only after GetTable has run the command. A DBNull value gives an empty
            // string, and int.Parse throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return userTypeInfos;
        }

          /// <summary>
        /// 排序查询
        /// </summary>
        /// <returns></returns>
        public IList<UserTypeInfo> GetUserTypeInfoBySorted(UserTypeInfoFields userTypeInfoFields)
        {
            string cmdText = "GetUserTypeInfoBySorted";
            // The enum is sent as its member name, not its number, so the command gets the sort
            // field as text.
            SqlParameter[] parameters = { new SqlParameter("@orderField", userTypeInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UserTypeInfo> userTypeInfos = new List<UserTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                UserTypeInfo userTypeInfo = new UserTypeInfo();
                userTypeInfo.Id = (int)dr["id"];
                userTypeInfo.UserTypeName = (string)dr["userTypeName"];
                userTypeInfos.Add(userTypeInfo);
            }
            return userTypeInfos;
        }
        /// <summary>
        /// 排序查询
        /// </summary>
        /// <param name="userTypeInfoFields"> 输入字段</param>
        /// <param name="sortOrderEnum"> 排序方式</param>
        /// <returns></returns>
        public IList<UserTypeInfo> GetUserTypeInfoBySortedAndOrder(UserTypeInfoFields userTypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetUserTypeInfoBySortedAndOrder";
            // Both enums are sent by member name, and the direction goes under the parameter name
            // @SortOrderEnum.
            SqlParameter[] parameters = { new SqlParameter("@orderField", userTypeInfoFields.ToString()),new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UserTypeInfo> userTypeInfos = new List<UserTypeInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                UserTypeInfo userTypeInfo = new UserTypeInfo();
                // Rows are mapped with the same casts as GetUserTypeInfoById and kept in the order
                // the command returns them.
                userTypeInfo.Id = (int)dr["id"];
                userTypeInfo.UserTypeName = (string)dr["userTypeName"];
                userTypeInfos.Add(userTypeInfo);
            }
            return userTypeInfos;
        }
    }
}
