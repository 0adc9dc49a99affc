/*
 * Maps used-car notice records between UsedCar_NoticeInfo objects and the database through
 * DBHelper. Each method names a command and builds a SqlParameter array. Inserts use GetScalar,
 * updates and deletes use ExecuteCommand, and reads use GetTable. Inserts turn the scalar result
 * into the new Id and write it onto the object they return. Reads turn each DataRow into a new
 * UsedCar_NoticeInfo and fill its UsedCarBranch by passing the row's usedCarBranch column to
 * UsedCarBranchInfoService.GetUsedCarBranchInfoById, so a notice holds a branch object while the
 * row holds only its id. No state is kept between calls, and each method creates its own helper
 * objects.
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
    /// UsedCar_NoticeInfoService 的摘要说明
    /// </summary>
    public class UsedCar_NoticeInfoService : IUsedCar_NoticeInfoService
    {
         /// <summary>
        /// 新增  add 返回对象
        /// </summary>
        /// <param name="usedCar_NoticeInfo"></param>
        /// <returns></returns>
        public UsedCar_NoticeInfo AddUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo)
        {
            // The command is given by name rather than as SQL text, and DBHelper decides how to
            // run it.
            string cmdText = "AddUsedCar_NoticeInfo";
            // Only the branch's Id is sent, so UsedCarBranch must be non-null or this line throws
            // NullReferenceException before any database call.
            SqlParameter[] parameters = { new SqlParameter("@title", usedCar_NoticeInfo.Title),new SqlParameter("@content", usedCar_NoticeInfo.Content),new SqlParameter("@applyTime", usedCar_NoticeInfo.ApplyTime),new SqlParameter("@usedCarBranch", usedCar_NoticeInfo.UsedCarBranch.Id)};
            // GetScalar runs the insert and returns the first value it produces, which the next
            // line reads as the new id.
            object result = DBHelper.GetScalar(cmdText, parameters);
            // The scalar is parsed through its string form, so a result of 42 becomes "42" and
            // then 42. A null result makes ToString throw, and a non-integer string makes
            // int.Parse throw FormatException, in both cases after the command has already run.
            usedCar_NoticeInfo.Id = int.Parse(result.ToString());
            // The caller's own instance is returned with Id set, so the argument itself is changed
            // too.
            return usedCar_NoticeInfo;
        }
        /// <summary>
        /// 新增  add 返回对象
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="applyTime"></param>
        /// <param name="usedCarBranch"></param>
        /// <returns></returns>
        public UsedCar_NoticeInfo AddUsedCar_NoticeInfo(string  title,string  content,DateTime  applyTime,int  usedCarBranch)
        {
            string cmdText = "AddUsedCar_NoticeInfo";
            // Unlike the object overload, this one takes the branch as a plain id, so no branch
            // object is needed to insert.
            SqlParameter[] parameters = { new SqlParameter("@title", title),new SqlParameter("@content", content),new SqlParameter("@applyTime", applyTime),new SqlParameter("@usedCarBranch", usedCarBranch)};
            UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                    UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
                    // The branch lookup runs before the insert, so if it throws, nothing is
                    // written. The returned notice carries whatever this call returns.
                    usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById(usedCarBranch);
                    usedCar_NoticeInfo.Title = title;
                    usedCar_NoticeInfo.Content = content;
                    usedCar_NoticeInfo.ApplyTime = applyTime;
            object result = DBHelper.GetScalar(cmdText, parameters);
            // Same id conversion and failure cases as in the object overload.
            usedCar_NoticeInfo.Id = int.Parse(result.ToString());
            return usedCar_NoticeInfo;
        }
        /// <summary>
        /// 编辑 update 传入usedCar_NoticeInfo 类  返回成功条目
        /// </summary>
        /// <param name="usedCar_NoticeInfo"></param>
        /// <returns></returns>
        public int UpdateUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo)
        {
            string cmdText = "UpdateUsedCar_NoticeInfo";
            // Id picks the row to change, and UsedCarBranch must be non-null, as in the insert.
            SqlParameter[] parameters = { new SqlParameter("@id", usedCar_NoticeInfo.Id),new SqlParameter("@title", usedCar_NoticeInfo.Title),new SqlParameter("@content", usedCar_NoticeInfo.Content),new SqlParameter("@applyTime", usedCar_NoticeInfo.ApplyTime),new SqlParameter("@usedCarBranch", usedCar_NoticeInfo.UsedCarBranch.Id)};
            // ExecuteCommand's result is passed back unchanged as the method's return value.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 编辑 update 传入UsedCar_NoticeInfo 字段  返回成功条目
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="applyTime"></param>
        /// <param name="usedCarBranch"></param>
        /// <returns></returns>
        public int UpdateUsedCar_NoticeInfo(int id,string  title,string  content,DateTime  applyTime,int  usedCarBranch
            )
        {
            string cmdText = "UpdateUsedCar_NoticeInfo";
            // Same parameters as the object overload, taken from separate arguments, so no branch
            // lookup is needed.
            SqlParameter[] parameters = { new SqlParameter("@id", id),new SqlParameter("@title", title),new SqlParameter("@content", content),new SqlParameter("@applyTime", applyTime),new SqlParameter("@usedCarBranch", usedCarBranch)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 删除 delete 返回成功条目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteUsedCar_NoticeInfoById(int id)
        {
            string cmdText = "DeleteUsedCar_NoticeInfoById";
            // Only @id is sent. The other columns play no part in choosing what to delete.
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 根据usedCarBranch 删除 delete 返回成功条目
        /// </summary>
        /// <param name="usedCarBranch"></param>
        /// <returns></returns>
        public int DeleteUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            string cmdText = "DeleteUsedCar_NoticeInfoByUsedCarBranchInfo";
            // @usedCarBranch is the branch id, the same column the read methods use to rebuild
            // UsedCarBranch.
            SqlParameter[] parameters = { new SqlParameter("@usedCarBranch", usedCarBranch) };
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 按主健查询 select return UsedCar_NoticeInfo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UsedCar_NoticeInfo GetUsedCar_NoticeInfoById(int id)
        {
            string cmdText = "GetUsedCar_NoticeInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // No matching row gives null rather than an exception, so callers must check for null
            // before use.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
                // Only the first row is mapped. Any further rows returned are ignored.
                DataRow dr = dt.Rows[0];
                // These direct casts throw InvalidCastException if a column holds DBNull or
                // another type, so every one of these columns must be non-null with the matching
                // SQL type.
                usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_NoticeInfo.Id = (int)dr["id"];
                usedCar_NoticeInfo.Title = (string)dr["title"];
                usedCar_NoticeInfo.Content = (string)dr["content"];
                usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                return usedCar_NoticeInfo;
            }
        }

        /// <summary>
        /// 按usedCarBranche查询 返回IList< UsedCar_NoticeInfo >
        /// </summary>
        /// <param name="usedCarBranch"></param>
        /// <returns></returns>
        public IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            string cmdText = "GetUsedCar_NoticeInfoByUsedCarBranchInfo";
            SqlParameter[] parameters = { new SqlParameter("@usedCarBranch", usedCarBranch) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // The list is created before the loop, so an empty result gives an empty list, never
            // null.
            IList<UsedCar_NoticeInfo> usedCar_NoticeInfos = new List<UsedCar_NoticeInfo>();
            // One service instance serves every row, but GetUsedCarBranchInfoById is still called
            // once per row, so 20 rows mean 20 lookups.
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                // Each row is mapped with the same casts and null rules as
                // GetUsedCar_NoticeInfoById.
                usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_NoticeInfo.Id = (int)dr["id"];
                usedCar_NoticeInfo.Title = (string)dr["title"];
                usedCar_NoticeInfo.Content = (string)dr["content"];
                usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                usedCar_NoticeInfos.Add(usedCar_NoticeInfo);
            }
            return usedCar_NoticeInfos;
        }
        
         /// <summary>
        /// 按usedCar_NoticeInfo查询列表 
        /// </summary>
        /// <returns></returns>
        public IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfos()
        {
            string cmdText = "GetUsedCar_NoticeInfos";
            // The empty array means the command receives no inputs and returns every row it
            // selects.
            SqlParameter[] parameters = {};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UsedCar_NoticeInfo> usedCar_NoticeInfos = new List<UsedCar_NoticeInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
             UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
            // Same per-row branch lookup and casts as the other list readers.
            usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
            usedCar_NoticeInfo.Id = (int)dr["id"];
            usedCar_NoticeInfo.Title = (string)dr["title"];
            usedCar_NoticeInfo.Content = (string)dr["content"];
            usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                usedCar_NoticeInfos.Add(usedCar_NoticeInfo);
            }
            return usedCar_NoticeInfos;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetUsedCar_NoticeInfoByPages";
            // The output parameter is declared Int32 with no input value, and its Value is set
            // only once the command has run.
            SqlParameter outParameter = new SqlParameter();
            outParameter.DbType = DbType.Int32;
            outParameter.ParameterName = "@count";
            outParameter.Direction = ParameterDirection.Output;
            // outParameter must stay third, because the total is read back later through
            // parameters[2].
            SqlParameter[] parameters = { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), outParameter };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UsedCar_NoticeInfo> usedCar_NoticeInfos = new List<UsedCar_NoticeInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                // Rows are mapped exactly as in the unpaged readers, with one branch lookup each.
                usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_NoticeInfo.Id = (int)dr["id"];
                usedCar_NoticeInfo.Title = (string)dr["title"];
                usedCar_NoticeInfo.Content = (string)dr["content"];
                usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                usedCar_NoticeInfos.Add(usedCar_NoticeInfo);
            }
            // This must come after GetTable, since the output value exists only after execution.
            // If it comes back as DBNull, ToString yields an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return usedCar_NoticeInfos;
        }

          /// <summary>
        /// 排序查询
        /// </summary>
        /// <returns></returns>
        public IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySorted(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields)
        {
            string cmdText = "GetUsedCar_NoticeInfoBySorted";
            // The enum is sent as its member name, not its number, so the command receives a field
            // name as text.
            SqlParameter[] parameters = { new SqlParameter("@orderField", usedCar_NoticeInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UsedCar_NoticeInfo> usedCar_NoticeInfos = new List<UsedCar_NoticeInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                // Same row mapping as the other readers. The command alone decides the order of
                // the rows.
                usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_NoticeInfo.Id = (int)dr["id"];
                usedCar_NoticeInfo.Title = (string)dr["title"];
                usedCar_NoticeInfo.Content = (string)dr["content"];
                usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                usedCar_NoticeInfos.Add(usedCar_NoticeInfo);
            }
            return usedCar_NoticeInfos;
        }
        /// <summary>
        /// 排序查询
        /// </summary>
        /// <param name="usedCar_NoticeInfoFields"> 输入字段</param>
        /// <param name="sortOrderEnum"> 排序方式</param>
        /// <returns></returns>
        public IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySortedAndOrder(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetUsedCar_NoticeInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum member names, the direction under
            // the parameter name @SortOrderEnum.
            SqlParameter[] parameters = { new SqlParameter("@orderField", usedCar_NoticeInfoFields.ToString()),new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            IList<UsedCar_NoticeInfo> usedCar_NoticeInfos = new List<UsedCar_NoticeInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                UsedCar_NoticeInfo usedCar_NoticeInfo = new UsedCar_NoticeInfo();
                // The list keeps the row order returned by the command.
                usedCar_NoticeInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById((int)dr["usedCarBranch"]);
                usedCar_NoticeInfo.Id = (int)dr["id"];
                usedCar_NoticeInfo.Title = (string)dr["title"];
                usedCar_NoticeInfo.Content = (string)dr["content"];
                usedCar_NoticeInfo.ApplyTime = (DateTime)dr["applyTime"];
                usedCar_NoticeInfos.Add(usedCar_NoticeInfo);
            }
            return usedCar_NoticeInfos;
        }
    }
}
