/*
 * Maps message-reply records between the Selrolio_MessageReplayInfo model and the database through
 * DBHelper, using one named database command for each operation. Writes put model fields into
 * SqlParameters. Adds parse the returned scalar as the new Id, while updates and deletes return
 * DBHelper's count unchanged. Reads call GetTable and turn each DataRow into a model. For every
 * row they also ask Selrolio_MessageInfoService for the parent message by the row's
 * selrolio_Message column, so a list of N rows costs N extra lookups. The parent message is sent
 * as its integer Id and comes back as a full object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Selrolio_MessageReplayInfo表数据访问
    /// </summary>
   public class Selrolio_MessageReplayInfoService:ISelrolio_MessageReplayInfoService 
    {
       /// <summary>
       /// 增加一条Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="selrolio_MessageReplayInfo">
       /// Selrolio_MessageReplayInfo对象实体
       /// </param>
       /// <returns>
       /// 返回对象
       /// </returns>
       public Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(Selrolio_MessageReplayInfo selrolio_MessageReplayInfo) {

           // The command text is a routine name, not an SQL statement, so it must match the
           // routine defined in the database; the overload below uses the same name.
           string sql = @"AddSelrolio_MessageReplayInfo";
           // Only the parent message's Id is sent, so Selrolio_Message must be non-null or this
           // line throws NullReferenceException before anything reaches the database. A null
           // ReplayContent or ReplayName gives a SqlParameter whose Value is null rather than
           // DBNull.Value, which ADO.NET treats as not supplied.
           SqlParameter[] para ={new SqlParameter("@replayContent",selrolio_MessageReplayInfo.ReplayContent),
                                     new SqlParameter("@replayTime",selrolio_MessageReplayInfo.ReplayTime),
                                     new SqlParameter("@selrolio_Message",selrolio_MessageReplayInfo.Selrolio_Message.Id),
                                  new SqlParameter("@replayName",selrolio_MessageReplayInfo.ReplayName)};
           // The scalar is taken as the new row's Id. A null result makes obj.ToString() throw,
           // and a non-numeric one makes int.Parse throw FormatException, so no Id is ever
           // half-set.
           object obj = DBHelper.GetScalar(sql, para);
           // The caller's own instance receives the Id and is returned, so the object passed in
           // carries the new Id afterwards.
           selrolio_MessageReplayInfo.Id = int.Parse(obj.ToString());
           return selrolio_MessageReplayInfo;
       }


       /// <summary>
       /// 函数重载增加一条Zlgs_MessageReplayInfo数据
       /// </summary>
       /// selrolio_MessageReplayInfo中除Id外字段的值
       /// <returns>
       /// 返回对象
       /// </returns>
       public Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(string replayContent, System.DateTime replayTime, int selrolio_Message, string replayName)
       {

           // Same routine and parameter set as the entity overload, built from plain values, so a
           // caller only needs the parent message's Id and not a loaded object.
           string sql = @"AddSelrolio_MessageReplayInfo";
           SqlParameter[] para ={new SqlParameter("@replayContent",replayContent),
                                  new SqlParameter("@replayTime",replayTime),
                                  new SqlParameter("@selrolio_Message",selrolio_Message),
                               new SqlParameter("@replayName",replayName)};
           var selrolio_MessageReplayInfo = new Selrolio_MessageReplayInfo();
           // The parent is fetched by Id before the insert, so the returned object holds the full
           // parent and not just its Id. The insert itself still sends only the integer
           // selrolio_Message.
           selrolio_MessageReplayInfo.Selrolio_Message = new Selrolio_MessageInfoService().GetSelrolio_MessageInfoById(selrolio_Message);
           selrolio_MessageReplayInfo.ReplayContent = replayContent;
           selrolio_MessageReplayInfo.ReplayTime = replayTime;
           selrolio_MessageReplayInfo.ReplayName = replayName;
           // Parsing follows the same rules as the entity overload: the scalar must be non-null
           // and numeric, or the method throws and returns nothing.
           object obj = DBHelper.GetScalar(sql, para);
           selrolio_MessageReplayInfo.Id = int.Parse(obj.ToString());
           return selrolio_MessageReplayInfo;
       }


       /// <summary>
       /// 更新一条Zlgs_MessageReplayInfo数据
       /// </summary>
       ///  <param name="selrolio_MessageReplayInfo">
       /// Selrolio_MessageReplayInfo对象实体
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int UpdateSelrolio_MessageReplayInfo(Selrolio_MessageReplayInfo selrolio_MessageReplayInfo) {
            string sql = @"UpdateSelrolio_MessageReplayInfo";
            // @id selects the row, and all four other fields are sent with it. As with the add, a
            // null Selrolio_Message throws before the call.
            SqlParameter[] para ={
                                   new SqlParameter("@id",selrolio_MessageReplayInfo.Id),
                                   new SqlParameter("@replayContent",selrolio_MessageReplayInfo.ReplayContent),
                                   new SqlParameter("@replayTime",selrolio_MessageReplayInfo.ReplayTime),
                                   new SqlParameter("@selrolio_Message",selrolio_MessageReplayInfo.Selrolio_Message.Id),
                                      new SqlParameter("@replayName",selrolio_MessageReplayInfo.ReplayName)};
            // The count comes straight from DBHelper.ExecuteCommand; this method adds no check of
            // its own.
            int count = DBHelper.ExecuteCommand(sql, para);
            return count;
        }


       /// <summary>
       /// 函数重载更新一条Zlgs_MessageReplayInfo数据
       /// </summary>
       ///  <param name="id">
       /// Id
       /// </param>
       ///  <param name="replayContent">
       /// ReplayContent
       /// </param>
       ///  <param name="replayTime">
       /// ReplayTime
       /// </param>
       ///  <param name="selrolio_Message">
       /// Selrolio_Message
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int UpdateSelrolio_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int selrolio_Message, string replayName)
       {
           // Takes the parent as a bare Id, so no message lookup happens here; the parameters
           // match the entity overload one for one.
           string sql = @"UpdateSelrolio_MessageReplayInfo";
           SqlParameter[] para ={
                                   new SqlParameter("@id",id),
                                   new SqlParameter("@replayContent",replayContent),
                                   new SqlParameter("@replayTime",replayTime),
                                   new SqlParameter("@selrolio_Message",selrolio_Message),
                                  new SqlParameter("@replayName",replayName)};
           int count = DBHelper.ExecuteCommand(sql, para);
           return count;
       }

       /// <summary>
       /// 根据Id删除Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="id">
       /// Id
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int DeleteSelrolio_MessageReplayInfoById(int id) {
           // Only the reply's Id is sent; the count is returned as ExecuteCommand gives it.
           string sql = @"DeleteSelrolio_MessageReplayInfoById";
           SqlParameter[] para ={
                                   new SqlParameter("@id",id)};
           int count = DBHelper.ExecuteCommand(sql, para);
           return count;
       }

       /// <summary>
       /// 根据Zlgs_MessageInfo删除Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="selrolio_Message">
       /// Selrolio_MessageInfo
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message)
       {
           // Filters on the parent message Id instead of the reply's own Id; the count is returned
           // as ExecuteCommand gives it.
           string sql = @"DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo";
           SqlParameter[] para ={
                                   new SqlParameter("@selrolio_Message",selrolio_Message)};
           int count = DBHelper.ExecuteCommand(sql, para);
           return count;
       }


       /// <summary>
       /// 根据Id查询Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="id">
       /// Id
       /// </param>
       /// <returns>Selrolio_MessageReplayInfo对象实体</returns>
       public Selrolio_MessageReplayInfo GetSelrolio_MessageReplayInfoById(int id) {
            string sql = @"GetSelrolio_MessageReplayInfoById";
            SqlParameter[] para ={
                                   new SqlParameter("@id",id)};
           DataTable dt=DBHelper.GetTable(sql, para);
           // An empty table returns null rather than an empty model, so callers must check for
           // null before use.
           if (dt.Rows.Count == 0)
           {
               return null;
           }
           var selrolio_MessageReplayInfo = new Selrolio_MessageReplayInfo();
           // The parent lookup reads the selrolio_Message column of the first row. The (int) cast
           // needs a non-null integer there, and a DBNull value throws InvalidCastException.
           selrolio_MessageReplayInfo.Selrolio_Message = new Selrolio_MessageInfoService().GetSelrolio_MessageInfoById((int)dt.Rows[0]["selrolio_Message"]);
               // Only the first row is mapped; any further rows in the table are ignored.
               DataRow dr = dt.Rows[0];
                       selrolio_MessageReplayInfo.Id=(int)dr["id"];
                       // These direct casts mean a NULL replayContent or replayName arrives as
                       // DBNull and throws InvalidCastException instead of becoming null.
                       selrolio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
                       selrolio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
                       selrolio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
               return selrolio_MessageReplayInfo;
        }


       /// <summary>
       /// 根据Zlgs_MessageInfo查询Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="selrolio_Message">
       /// Selrolio_MessageInfo
       /// </param>
       /// <returns>Selrolio_MessageReplayInfo对象实体IList列表</returns>
       public IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message)
       {
           string sql = @"GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo";
           SqlParameter[] para ={
                                   new SqlParameter("@selrolio_Message",selrolio_Message)};
           DataTable dt = DBHelper.GetTable(sql, para);
           IList<Selrolio_MessageReplayInfo> selrolio_MessageReplayInfos = new List<Selrolio_MessageReplayInfo>();
           // One Selrolio_MessageInfoService instance serves the whole loop. Each row still makes
           // its own GetSelrolio_MessageInfoById call, even when several rows share a parent Id.
           var selrolio_MessageInfoService = new Selrolio_MessageInfoService();
           // Rows are added in the order the table returns them; an empty table gives an empty
           // list, never null.
           foreach (DataRow dr in dt.Rows)
           {
               var selrolio_MessageReplayInfo = new Selrolio_MessageReplayInfo();
               selrolio_MessageReplayInfo.Selrolio_Message = selrolio_MessageInfoService.GetSelrolio_MessageInfoById((int)dr["selrolio_Message"]);
               selrolio_MessageReplayInfo.Id = (int)dr["id"];
               selrolio_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
               selrolio_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
               selrolio_MessageReplayInfo.ReplayName = (string)dr["replayName"];
               selrolio_MessageReplayInfos.Add(selrolio_MessageReplayInfo);
           }
           return selrolio_MessageReplayInfos;
       }




       /// <summary>
       /// 查询所有Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <returns>Selrolio_MessageReplayInfo对象实体IList列表</returns>
       public IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfos() {
            string sql = @"GetSelrolio_MessageReplayInfos";
            // The routine takes no arguments, so an empty parameter array is passed.
            SqlParameter[] para ={};
           DataTable dt=DBHelper.GetTable(sql, para);
           IList<Selrolio_MessageReplayInfo> selrolio_MessageReplayInfos = new List<Selrolio_MessageReplayInfo>();
           var selrolio_MessageInfoService = new Selrolio_MessageInfoService();
           foreach(DataRow dr in dt.Rows)
               {
                   var selrolio_MessageReplayInfo= new Selrolio_MessageReplayInfo();
                    // The mapping matches the other list readers: one parent lookup per row, and
                    // direct casts that throw on NULL columns.
                    selrolio_MessageReplayInfo.Selrolio_Message = selrolio_MessageInfoService.GetSelrolio_MessageInfoById((int)dr["selrolio_Message"]);
                       selrolio_MessageReplayInfo.Id=(int)dr["id"];
                       selrolio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
                       selrolio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
                       selrolio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
               selrolio_MessageReplayInfos.Add(selrolio_MessageReplayInfo);
               }
            return selrolio_MessageReplayInfos;
        }

        /// <summary>
       /// 分页查询Zlgs_MessageReplayInfo数据
       /// </summary>
       /// <param name="pageIndex">
       /// 页码索引
       /// </param>
       /// <param name="pageSize">
       /// 页容量大小
       /// </param>
       /// <returns>Selrolio_MessageReplayInfo对象实体IList列表</returns>
       public IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count) {
            string sql = @"GetSelrolio_MessageReplayInfoByPages";
           // @count is an output-only Int32 parameter with no input value. The database call fills
           // it, and it is read only after GetTable returns.
           SqlParameter outp = new SqlParameter();
           outp.DbType = DbType.Int32;
           outp.ParameterName = "@count";
           outp.Direction = ParameterDirection.Output; 
           SqlParameter[] para = {new SqlParameter("@pageIndex",pageIndex),
                                     new SqlParameter("@pageSize",pageSize),
                                     outp};
           // pageIndex and pageSize are sent unchanged, so whether pages start at 0 or 1, and what
           // happens past the last page, is decided by the database routine.
           DataTable dt = DBHelper.GetTable(sql, para);           
           IList<Selrolio_MessageReplayInfo> selrolio_MessageReplayInfos = new List<Selrolio_MessageReplayInfo>();
           var selrolio_MessageInfoService = new Selrolio_MessageInfoService();
           foreach (DataRow dr in dt.Rows)
           {
               var selrolio_MessageReplayInfo = new Selrolio_MessageReplayInfo();
               selrolio_MessageReplayInfo.Selrolio_Message = selrolio_MessageInfoService.GetSelrolio_MessageInfoById((int)dr["selrolio_Message"]);
               selrolio_MessageReplayInfo.Id = (int)dr["id"];
               selrolio_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
               selrolio_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
               selrolio_MessageReplayInfo.ReplayName = (string)dr["replayName"];
               selrolio_MessageReplayInfos.Add(selrolio_MessageReplayInfo);
           }

           // para[2] refers to outp only because of its position in the array above, so reordering
           // that array breaks this read. If the routine leaves the value unset or non-numeric,
           // ToString or int.Parse throws.
           count = int.Parse(para[2].Value.ToString());
           
           return selrolio_MessageReplayInfos;
       }

       /// <summary>
       /// 根据排序查询数据
       /// </summary>
       /// <param name="selrolio_MessageReplayInfoFields">
       /// 排序模糊查询选项
       /// </param>
       /// <returns>Selrolio_MessageReplayInfo对象实体IList列表</returns>
       public IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySorted(Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields) {
           string sql = @"GetSelrolio_MessageReplayInfoBySorted";
           // The enum is sent by name through ToString(), so @orderField receives the member name
           // as text; renaming an enum member changes what the database sees.
           SqlParameter[] para ={new SqlParameter("@orderField",selrolio_MessageReplayInfoFields.ToString())};
           DataTable dt=DBHelper.GetTable(sql, para);
           IList<Selrolio_MessageReplayInfo> selrolio_MessageReplayInfos = new List<Selrolio_MessageReplayInfo>();
           var selrolio_MessageInfoService = new Selrolio_MessageInfoService();
           foreach(DataRow dr in dt.Rows)
               {
                   var selrolio_MessageReplayInfo= new Selrolio_MessageReplayInfo();
                    selrolio_MessageReplayInfo.Selrolio_Message = selrolio_MessageInfoService.GetSelrolio_MessageInfoById((int)dr["selrolio_Message"]);
                       selrolio_MessageReplayInfo.Id=(int)dr["id"];
                       selrolio_MessageReplayInfo.ReplayContent=(string)dr["replayContent"];
                       selrolio_MessageReplayInfo.ReplayTime=(DateTime)dr["replayTime"];
                       selrolio_MessageReplayInfo.ReplayName=(string)dr["replayName"];
               selrolio_MessageReplayInfos.Add(selrolio_MessageReplayInfo);
               }
            return selrolio_MessageReplayInfos;
        }

       /// <summary>
       /// 根据排序顺序和排序查询数据
       /// </summary>
       /// <param name="selrolio_MessageReplayInfoFields">
       /// 排序模糊查询选项
       /// </param>
       /// <param name="sortOrderEnum">
       /// 排序顺序枚举
       /// </param>
       /// <returns>Selrolio_MessageReplayInfo对象实体IList列表</returns>
       public IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySortedAndOrder(Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
       {
           string sql = @"GetSelrolio_MessageReplayInfoBySortedAndOrder";
           // Both enums are sent as member-name strings; note that the second parameter is named
           // @SortOrderEnum with that exact capitalization.
           SqlParameter[] para ={new SqlParameter("@orderField",selrolio_MessageReplayInfoFields.ToString()),
                                     new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
           DataTable dt = DBHelper.GetTable(sql, para);
           IList<Selrolio_MessageReplayInfo> selrolio_MessageReplayInfos = new List<Selrolio_MessageReplayInfo>();
           var selrolio_MessageInfoService = new Selrolio_MessageInfoService();
           foreach (DataRow dr in dt.Rows)
           {
               var selrolio_MessageReplayInfo = new Selrolio_MessageReplayInfo();
               selrolio_MessageReplayInfo.Selrolio_Message = selrolio_MessageInfoService.GetSelrolio_MessageInfoById((int)dr["selrolio_Message"]);
               selrolio_MessageReplayInfo.Id = (int)dr["id"];
               selrolio_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
               selrolio_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
               selrolio_MessageReplayInfo.ReplayName = (string)dr["replayName"];
               selrolio_MessageReplayInfos.Add(selrolio_MessageReplayInfo);
           }
           // The list keeps the order the routine returned and is never null; an empty result
           // gives an empty list.
           return selrolio_MessageReplayInfos;
       }

    }
}
