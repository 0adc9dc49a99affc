/*
 * Reads and writes message-reply records through DBHelper. Inserts and updates turn
 * Zalvetro_MessageReplayInfo objects into SqlParameter arrays, and reads turn DataTable rows back
 * into objects. In the database a reply refers to its parent message by an integer id, while the
 * object holds a full Zalvetro_MessageInfo. Writes send only that id, and reads rebuild the parent
 * by calling Zalvetro_MessageInfoService.GetZalvetro_MessageInfoById with the row's
 * zalvetro_Message value. Inserts set Id from the scalar the command returns, updates and deletes
 * hand back ExecuteCommand's integer, and the paged read also reports a total through an output
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;
namespace SQLServerDAL
{
    /// <summary>
    /// Maps rows from the reply stored procedures to Zalvetro_MessageReplayInfo objects; every command
    /// text here is a stored procedure name, so renaming a procedure in the database breaks the
    /// matching method.
    /// </summary>
    public class Zalvetro_MessageReplayInfoService : IZalvetro_MessageReplayInfoService
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="zalvetro_MessageReplayInfo"> 对象实例</param>
        /// <returns> 增加后的对象实例 </returns>
        public Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo)
        {
            // ReplayTime is passed as a DateTime, which SqlParameter maps to the SQL datetime
            // type; an unset value (default DateTime, year 1) lies below that type's 1753 lower
            // bound and fails when the command runs.
            string cmdText = "AddZalvetro_MessageReplayInfo";
            // Zalvetro_Message must be non-null here, since its Id is read while building the
            // parameters; an unset message throws before any database call.
            SqlParameter[] parameters = {                                                
				new SqlParameter("@replayContent", zalvetro_MessageReplayInfo.ReplayContent),                                                
				new SqlParameter("@replayTime", zalvetro_MessageReplayInfo.ReplayTime),                                                
				new SqlParameter("@zalvetro_Message", zalvetro_MessageReplayInfo.Zalvetro_Message.Id),                                                
				new SqlParameter("@replayName", zalvetro_MessageReplayInfo.ReplayName) };
            // The returned scalar becomes Id through ToString and int.Parse: 17 gives Id 17, a
            // null result throws NullReferenceException, and non-integer text throws
            // FormatException.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            zalvetro_MessageReplayInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is returned with Id filled in; its other fields are left
            // as they were.
            return zalvetro_MessageReplayInfo;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="replayContent"></param>
		/// <param name="replayTime"></param>
		/// <param name="zalvetro_Message"></param>
		/// <param name="replayName"></param>
        /// <returns> 增加后的对象实例 </returns>
        public Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(string replayContent, DateTime replayTime, int zalvetro_Message, string replayName)
        {
            // This overload is for callers that hold only the parent message id; the parameter
            // names and order match the object overload, and the same datetime range limit applies
            // to replayTime.
            string cmdText = "AddZalvetro_MessageReplayInfo";
            SqlParameter[] parameters = {                                                
				new SqlParameter("@replayContent", replayContent),                                                
				new SqlParameter("@replayTime", replayTime),                                                
				new SqlParameter("@zalvetro_Message", zalvetro_Message),                                                
				new SqlParameter("@replayName", replayName) };
			// A fresh object is built here because none is passed in, and its fields mirror the
			// arguments.
			Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
            Zalvetro_MessageInfoService zalvetro_Message_Service = new Zalvetro_MessageInfoService();
			// The parent message is loaded before the insert runs, so a failed insert still costs
			// this lookup; if no message has that id the returned reply carries a null
			// Zalvetro_Message.
			zalvetro_MessageReplayInfo.Zalvetro_Message = zalvetro_Message_Service.GetZalvetro_MessageInfoById(zalvetro_Message);
			zalvetro_MessageReplayInfo.ReplayContent = replayContent;
			zalvetro_MessageReplayInfo.ReplayTime = replayTime;
			zalvetro_MessageReplayInfo.ReplayName = replayName;
            // The insert runs only after the object is filled; if it throws, the partly built
            // object is dropped and nothing is returned.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // Same key rule as the other overload: a null or non-integer scalar throws.
            zalvetro_MessageReplayInfo.Id = int.Parse(obj.ToString());
            return zalvetro_MessageReplayInfo;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="zalvetro_MessageReplayInfo"> 对象实例</param>
        /// <returns> 影响的行数 </returns>
        public int UpdateZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo)
        {
            // Zalvetro_Message must be non-null because its Id is sent as @zalvetro_Message; @id
            // names the reply to change, and every field is sent together.
            string cmdText = "UpdateZalvetro_MessageReplayInfo";
            SqlParameter[] parameters = {                        				new SqlParameter("@id", zalvetro_MessageReplayInfo.Id),                                                
				new SqlParameter("@replayContent", zalvetro_MessageReplayInfo.ReplayContent),                                                
				new SqlParameter("@replayTime", zalvetro_MessageReplayInfo.ReplayTime),                                                
				new SqlParameter("@zalvetro_Message", zalvetro_MessageReplayInfo.Zalvetro_Message.Id),                                                
				new SqlParameter("@replayName", zalvetro_MessageReplayInfo.ReplayName) };
            // The integer from ExecuteCommand is handed back unchanged; a result of zero is not
            // treated as an error here.
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
		/// <param name="replayContent"></param>
		/// <param name="replayTime"></param>
		/// <param name="zalvetro_Message"></param>
		/// <param name="replayName"></param>
        /// <returns> 影响的行数 </returns>
        public int UpdateZalvetro_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int zalvetro_Message, string replayName)
        {
            // This overload takes the parent as a raw id, so no message lookup happens and the id
            // is not checked against existing messages in this method.
            string cmdText = "UpdateZalvetro_MessageReplayInfo";
            SqlParameter[] parameters = {                        				new SqlParameter("@id", id),                                                
				new SqlParameter("@replayContent", replayContent),                                                
				new SqlParameter("@replayTime", replayTime),                                                
				new SqlParameter("@zalvetro_Message", zalvetro_Message),                                                
				new SqlParameter("@replayName", replayName) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
       
        
        /// <summary>
        /// 按照编号删除指定的信息回复信息表
        /// </summary>
		/// <param name="id"></param>
		/// <returns>影响的行数</returns>
        public int DeleteZalvetro_MessageReplayInfoById(int id)
        {
            // Deletes by the reply's own key;
            // DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo takes the parent message id
            // instead.
            string cmdText = "DeleteZalvetro_MessageReplayInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        
        /// <summary>
        /// 按照编号删除指定的信息回复信息表
        /// </summary>
		/// <param name="zalvetro_Message"></param>
		/// <returns>影响的行数</returns>
        public int DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message)
        {
            // Keyed on the parent message id rather than a reply id; which rows that covers is
            // decided by the command.
            string cmdText = "DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo";
            SqlParameter[] parameters = { new SqlParameter("@zalvetro_Message", zalvetro_Message) };
            int retVal = DBHelper.ExecuteCommand(cmdText,parameters);
            return retVal;
        }
        
                
        /// <summary>
        /// 按照编号返回指定的信息回复信息表对象实体
        /// </summary>
		/// <param name="id"></param>
		/// <returns>对象实体</returns>
        public Zalvetro_MessageReplayInfo GetZalvetro_MessageReplayInfoById(int id)
        {
            string cmdText = "GetZalvetro_MessageReplayInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            // No matching row gives null instead of an exception, so callers must null-check the
            // result before use.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();

			// Only the first row is used; any extra rows are ignored.
			DataRow row = table.Rows[0];            
			// Each row triggers a separate message lookup; a null zalvetro_Message column throws on
			// the int cast, as does a null in any other column cast below.
			zalvetro_MessageReplayInfo.Zalvetro_Message=service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);            
			zalvetro_MessageReplayInfo.Id = (int)row["id"];            
			zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];            
			// replayTime must come back as a DateTime, and its value is copied as is, with no
			// time-zone conversion here.
			zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];            
			zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];            
            return zalvetro_MessageReplayInfo;
        }
                
        /// <summary>
        /// 按照编号返回指定的信息回复信息表对象实体
        /// </summary>
		/// <param name="zalvetro_Message"></param>
		/// <returns>对象实体</returns>
        public IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message)
        {
            // Filters by the parent message id, and the result list is empty, never null, when no
            // rows come back.
            string cmdText = "GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo";
            SqlParameter[] parameters = { new SqlParameter("@zalvetro_Message", zalvetro_Message) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<Zalvetro_MessageReplayInfo> list = new List<Zalvetro_MessageReplayInfo>();
            // One Zalvetro_MessageInfoService serves the whole loop but is still asked once per
            // row: 10 replies to the same message mean 10 GetZalvetro_MessageInfoById calls for
            // the same id, each giving its own object.
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();
            foreach(DataRow row in table.Rows)
            {
                Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
                // A cast failure on any row aborts the whole call, and rows already mapped are
                // discarded with the list.
                zalvetro_MessageReplayInfo.Zalvetro_Message = service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);
				zalvetro_MessageReplayInfo.Id = (int)row["id"];                
				zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];                
				zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];                
				zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];                
                list.Add(zalvetro_MessageReplayInfo);
            }
            return list;
        }
        /// <summary>
        /// 返回所有的信息回复信息表对象实体
        /// </summary>
		/// <returns>对象实体集</returns>
        public IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfos()
        {
            // No filter and no paging: every row the command returns is loaded and each gets its
            // own message lookup, so the cost grows with the table.
            string cmdText = "GetZalvetro_MessageReplayInfos";
            // The command takes no inputs, so an empty array is passed.
            SqlParameter[] parameters = { };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<Zalvetro_MessageReplayInfo> list = new List<Zalvetro_MessageReplayInfo>();
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();
            // List order follows the command's row order; nothing is sorted here.
            foreach(DataRow row in table.Rows)
            {
                Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
                zalvetro_MessageReplayInfo.Zalvetro_Message = service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);
				zalvetro_MessageReplayInfo.Id = (int)row["id"];                
				zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];                
				zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];                
				zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];                
                list.Add(zalvetro_MessageReplayInfo);
            }
            return list;
        }
        
        /// <summary>
        /// 按照指定的页码数和页尺寸返回信息回复信息表的对象集（分页）
        /// </summary>
        /// <param name="pageIndex">指定的页码数</param>
        /// <param name="pageSize">指定的页尺寸</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>对象集</returns>
        public IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetZalvetro_MessageReplayInfoByPages";
            // @count carries no input, so it is built without a value; the Int32 type and Output
            // direction let the command fill Value for reading after execution.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName="@count";
            paramCount.Direction = ParameterDirection.Output;
            // paramCount must remain at index 2 because the total is read from parameters[2];
            // inserting a parameter before it would make that line read the wrong one.
            SqlParameter[] parameters = { 
                new SqlParameter("@pageIndex", pageIndex),                 
                new SqlParameter("@pageSize", pageSize), paramCount };
            // pageIndex and pageSize are passed through unchecked; how a zero, negative or
            // out-of-range page is handled is left to the command.
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<Zalvetro_MessageReplayInfo> list = new List<Zalvetro_MessageReplayInfo>();
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();
            foreach(DataRow row in table.Rows)
            {
                Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
                zalvetro_MessageReplayInfo.Zalvetro_Message = service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);
				zalvetro_MessageReplayInfo.Id = (int)row["id"];                
				zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];                
				zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];                
				zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];                
                list.Add(zalvetro_MessageReplayInfo);
            }

            // Read after GetTable returns, then turned into text and parsed: a total of 250 gives
            // count 250, while a DBNull Value becomes an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        /// <summary>
        /// 按照编码自定义排序返回指定的信息回复信息表的对象实体集，并且是带有编码自定义排序条件。
        /// </summary>
        /// <param name="zalvetro_MessageReplayInfoFields">编码自定义排序条件</param>
        /// <returns>对象实体集</returns>
        public IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySorted(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields) 
        {
            string cmdText = "GetZalvetro_MessageReplayInfoBySorted";
            // The enum is sent as its member name through ToString, so renaming an enum member
            // changes the text the command receives.
            SqlParameter[] parameters = { new SqlParameter("@orderField", zalvetro_MessageReplayInfoFields.ToString()) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<Zalvetro_MessageReplayInfo> list = new List<Zalvetro_MessageReplayInfo>();
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();
            // This row mapping is repeated in each list method, so a change to columns or casts
            // must be made in every copy.
            foreach(DataRow row in table.Rows)
            {
                Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
                zalvetro_MessageReplayInfo.Zalvetro_Message = service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);
				zalvetro_MessageReplayInfo.Id = (int)row["id"];                
				zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];                
				zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];                
				zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];                
                list.Add(zalvetro_MessageReplayInfo);
            }
            return list;
        }
        /// <summary>
        /// 按照编码自定义排序返回指定的信息回复信息表的对象实体集，并且是带有编码自定义排序条件。
        /// </summary>
        /// <param name="zalvetro_MessageReplayInfoFields">编码自定义排序条件</param>
        /// <param name="sortOrderEnum"></param>
        /// <returns>对象实体集</returns>
        public IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySortedAndOrder(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields, SortOrderEnum sortOrderEnum) 
        {
            string cmdText = "GetZalvetro_MessageReplayInfoBySortedAndOrder";
            // Both enums are sent as member names, the field as @orderField and the direction as
            // @SortOrderEnum; a value outside the defined members is sent as its number in text
            // form.
            SqlParameter[] parameters = { new SqlParameter("@orderField", zalvetro_MessageReplayInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable table = DBHelper.GetTable(cmdText, parameters);
            IList<Zalvetro_MessageReplayInfo> list = new List<Zalvetro_MessageReplayInfo>();
            Zalvetro_MessageInfoService service = new Zalvetro_MessageInfoService();
            foreach(DataRow row in table.Rows)
            {
                Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo = new Zalvetro_MessageReplayInfo();
                zalvetro_MessageReplayInfo.Zalvetro_Message = service.GetZalvetro_MessageInfoById((int)row["zalvetro_Message"]);
				zalvetro_MessageReplayInfo.Id = (int)row["id"];                
				zalvetro_MessageReplayInfo.ReplayContent = (string)row["replayContent"];                
				zalvetro_MessageReplayInfo.ReplayTime = (DateTime)row["replayTime"];                
				zalvetro_MessageReplayInfo.ReplayName = (string)row["replayName"];                
                list.Add(zalvetro_MessageReplayInfo);
            }
            return list;
        }
        
    }
}
