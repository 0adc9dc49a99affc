/*
 * Reads and writes reply records for messages by running named database commands through DBHelper
 * and mapping between DataRow columns and Model.Dorlarel_MessageReplayInfo objects. Add methods
 * get the new id back as a scalar and parse it. Update and delete methods return
 * DBHelper.ExecuteCommand's result unchanged. Read methods get a DataTable and build one object
 * per row, turning each row's dorlarel_Message column into a full message object with a separate
 * Dorlarel_MessageInfoService lookup. No state lives between calls: every method builds its own
 * parameters, and each read method creates its own lookup service.
 */
namespace SQLServerDAL
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using IDAL;
    using Model;
    /// <summary>
    /// Dorlarel_MessageReplayInfo表数据层访问实现类.
    /// </summary>
    public class Dorlarel_MessageReplayInfoService : IDAL.IDorlarel_MessageReplayInfoService  
    {
    	/// <summary>添加Hyrc_MessageReplayInfo.</summary>
        /// <returns>返回Hyrc_MessageReplayInfo的值</returns>
        public Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo) 
		{
			// strSql holds a command name passed to DBHelper, not SQL text; the parameter names
			// below must match the ones that command declares.
			string strSql = "AddDorlarel_MessageReplayInfo";
			// Dorlarel_Message must not be null, because its Id is read here; a null reference
			// throws before the database is reached.
			SqlParameter[] parameters = {
                    new SqlParameter("@replayContent",dorlarel_MessageReplayInfo.ReplayContent),
                    new SqlParameter("@replayTime",dorlarel_MessageReplayInfo.ReplayTime),
                    new SqlParameter("@dorlarel_Message",dorlarel_MessageReplayInfo.Dorlarel_Message.Id),
                    new SqlParameter("@replayName",dorlarel_MessageReplayInfo.ReplayName)};
			// The scalar returned by the insert is taken as the id of the new row.
			object obj = SQLServerDAL.DBHelper.GetScalar(strSql, parameters);
            // The passed-in object itself gets the id and is returned. For example, a scalar of 17
            // becomes "17" and then Id 17. A null scalar throws NullReferenceException on
            // ToString, and text that is not an integer throws FormatException.
            dorlarel_MessageReplayInfo.Id = int.Parse(obj.ToString());
            return dorlarel_MessageReplayInfo;
		}
		
		/// <summary>添加Hyrc_MessageReplayInfo.</summary>
        /// <returns>返回Hyrc_MessageReplayInfo的值</returns>
        public Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(string replayContent, System.DateTime replayTime, int dorlarel_Message, string replayName) 
		{
			string strSql = "AddDorlarel_MessageReplayInfo";
			SqlParameter[] parameters = {
                new SqlParameter("@replayContent",replayContent),
                new SqlParameter("@replayTime",replayTime),
                new SqlParameter("@dorlarel_Message",dorlarel_Message),
                new SqlParameter("@replayName",replayName)};
            // Unlike the entity overload, this one takes only the message id, so it loads the full
            // message first to fill Dorlarel_Message. That lookup runs even if the insert below
            // later fails, and the property gets whatever the lookup returns for that id.
            Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
            dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById(dorlarel_Message);
            dorlarel_MessageReplayInfo.ReplayContent = replayContent;
            dorlarel_MessageReplayInfo.ReplayTime = replayTime;
            dorlarel_MessageReplayInfo.ReplayName = replayName;
            // The insert runs only after the object is filled, and the returned scalar supplies
            // its Id in the same way as the other overload.
            object obj = DBHelper.GetScalar(strSql, parameters);
            dorlarel_MessageReplayInfo.Id = int.Parse(obj.ToString());
            return dorlarel_MessageReplayInfo;
		}
		
        /// <summary>修改Hyrc_MessageReplayInfo.</summary>
        public int UpdateDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo) 
		{
			// @id picks the row to change. Every other column is overwritten from the entity, and
			// Dorlarel_Message must be non-null for its Id to be read.
			string strSql = "UpdateDorlarel_MessageReplayInfo";
			SqlParameter[] parameters = {
                    new SqlParameter("@id",dorlarel_MessageReplayInfo.Id),
                    new SqlParameter("@replayContent",dorlarel_MessageReplayInfo.ReplayContent),
                    new SqlParameter("@replayTime",dorlarel_MessageReplayInfo.ReplayTime),
                    new SqlParameter("@dorlarel_Message",dorlarel_MessageReplayInfo.Dorlarel_Message.Id),
                    new SqlParameter("@replayName",dorlarel_MessageReplayInfo.ReplayName)};
			// The integer from ExecuteCommand is returned as is, without being checked here.
			return DBHelper.ExecuteCommand(strSql, parameters);
		}
		
		/// <summary>修改Hyrc_MessageReplayInfo.</summary>
        public int UpdateDorlarel_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int dorlarel_Message, string replayName) 
		{
			// The message id is passed straight through, so no message lookup happens in this
			// overload.
			string strSql = "UpdateDorlarel_MessageReplayInfo";
			SqlParameter[] parameters = {
                new SqlParameter("@id",id),
                new SqlParameter("@replayContent",replayContent),
                new SqlParameter("@replayTime",replayTime),
                new SqlParameter("@dorlarel_Message",dorlarel_Message),
                new SqlParameter("@replayName",replayName)};
			return DBHelper.ExecuteCommand(strSql, parameters);
		}

        /// <summary>根据主键删除一条数据.</summary>
        public int DeleteDorlarel_MessageReplayInfoById(int id) 
		{
			// Removes at most the row whose primary key is id.
			string strSql = "DeleteDorlarel_MessageReplayInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)};
			return DBHelper.ExecuteCommand(strSql, parameters);
		}
		
		/// <summary>根据外键删除数据.</summary>
		public int DeleteDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message) 
		{
			// Deletes by foreign key, so one call removes every reply stored under that message
			// id.
			string strSql = "DeleteDorlarel_MessageReplayInfoByDorlarel_MessageInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@dorlarel_Message", dorlarel_Message)};
			return DBHelper.ExecuteCommand(strSql, parameters);
		}

        /// <summary>根据主键获得一个对象实体.</summary>
		public Model.Dorlarel_MessageReplayInfo GetDorlarel_MessageReplayInfoById(int id) 
		{
			string strSql = "GetDorlarel_MessageReplayInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)};
			// Only the first row is used. An empty table yields null rather than an exception, so
			// callers must check for null.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
            if (dt.Rows.Count == 0)
	            return null;
            Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
            DataRow dr = dt.Rows[0];
            // Each cast throws InvalidCastException if its column holds DBNull; this also covers
            // the string casts for replayContent and replayName.
            dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
            dorlarel_MessageReplayInfo.Id = (int)dr["id"];
            dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
            dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
            dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
            return dorlarel_MessageReplayInfo;
		}
		
		/// <summary>根据外键获得一个对象实体集合.</summary>
		public IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message)
		{
			string strSql = "GetDorlarel_MessageReplayInfoByDorlarel_MessageInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@dorlarel_Message", dorlarel_Message)};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			// The list is empty, never null, when the table has no rows.
			IList<Model.Dorlarel_MessageReplayInfo> dorlarel_MessageReplayInfoList = new List<Model.Dorlarel_MessageReplayInfo>();
            // One lookup service is shared by the whole loop, but each row still makes its own
            // lookup. A message with five replies is therefore loaded five times.
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
			    // The message is loaded before the other columns are read, so a DBNull in
			    // dorlarel_Message fails before any other field is set.
			    dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
                dorlarel_MessageReplayInfo.Id = (int)dr["id"];
                dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
                dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				dorlarel_MessageReplayInfoList.Add(dorlarel_MessageReplayInfo);
			}
			return dorlarel_MessageReplayInfoList;
		}
		
		/// <summary>获得所有Hyrc_MessageReplayInfo对象实体.</summary>
		public IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfos() 
		{
			string strSql = "GetDorlarel_MessageReplayInfos";
			// The command takes no parameters, but an empty array is still passed.
			SqlParameter[] parameters = {
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.Dorlarel_MessageReplayInfo> dorlarel_MessageReplayInfoList = new List<Model.Dorlarel_MessageReplayInfo>();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
			    // One message lookup runs for every reply row returned.
			    dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
                dorlarel_MessageReplayInfo.Id = (int)dr["id"];
                dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
                dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				dorlarel_MessageReplayInfoList.Add(dorlarel_MessageReplayInfo);
			}
			return dorlarel_MessageReplayInfoList;
		}
		
		#region 根据分页及所占条件查询
        /// <summary>根据分页及条件查询Hyrc_MessageReplayInfo对象数据.</summary>
        public IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count) 
        {
			string strSql = "GetDorlarel_MessageReplayInfoByPages";
			// The output parameter @count is given no input value; the database fills it, and it
			// is readable only after the command runs.
			SqlParameter countParameter = new SqlParameter();
			countParameter.DbType = System.Data.DbType.Int32;
			countParameter.ParameterName = "@count";
			countParameter.Direction = System.Data.ParameterDirection.Output;
			SqlParameter[] parameters ={
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countParameter};
            // The table holds only the rows of the requested page, while the total comes back
            // through @count.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.Dorlarel_MessageReplayInfo> dorlarel_MessageReplayInfoList = new List<Model.Dorlarel_MessageReplayInfo>();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
			    // The same per-row mapping as the other read methods, with one message lookup for
			    // each row on the page.
			    dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
                dorlarel_MessageReplayInfo.Id = (int)dr["id"];
                dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
                dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				dorlarel_MessageReplayInfoList.Add(dorlarel_MessageReplayInfo);
			}
			// parameters[2] is countParameter, so reordering the array changes what is read here.
			// An output value of 35 becomes "35" and then count 35. A Value left null throws
			// NullReferenceException.
			count = int.Parse(parameters[2].Value.ToString());
			return dorlarel_MessageReplayInfoList;
        }
		
		#endregion
		
		#region 根据所占条件查询
		
		/// <summary>根据条件查询Hyrc_MessageReplayInfo对象数据.</summary>
        public IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySorted(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields)
		{
			// The enum is sent as its member name through ToString, so renaming an enum member
			// changes the text the database receives in @orderField.
			string strSql = "GetDorlarel_MessageReplayInfoBySorted";
			SqlParameter[] parameters = {
                new SqlParameter("@orderField", dorlarel_MessageReplayInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.Dorlarel_MessageReplayInfo> dorlarel_MessageReplayInfoList = new List<Model.Dorlarel_MessageReplayInfo>();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
			    // The rows arrive in the order chosen by the command and are mapped in that order,
			    // so the list keeps it.
			    dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
                dorlarel_MessageReplayInfo.Id = (int)dr["id"];
                dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
                dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				dorlarel_MessageReplayInfoList.Add(dorlarel_MessageReplayInfo);
			}
			return dorlarel_MessageReplayInfoList;
		}
		
		/// <summary>根据条件查询Hyrc_MessageReplayInfo对象数据.</summary>
        public IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySortedAndOrder(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Both enums are sent by member name; @SortOrderEnum carries the SortOrderEnum name
			// next to the field name.
			string strSql = "GetDorlarel_MessageReplayInfoBySortedAndOrder";
			SqlParameter[] parameters = {
                new SqlParameter("@orderField", dorlarel_MessageReplayInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.Dorlarel_MessageReplayInfo> dorlarel_MessageReplayInfoList = new List<Model.Dorlarel_MessageReplayInfo>();
            Dorlarel_MessageInfoService dorlarel_MessageInfoService = new Dorlarel_MessageInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo = new Model.Dorlarel_MessageReplayInfo();
			    // Each row again makes its own message lookup, in the order the rows were
			    // returned.
			    dorlarel_MessageReplayInfo.Dorlarel_Message = dorlarel_MessageInfoService.GetDorlarel_MessageInfoById((int)dr["dorlarel_Message"]);
                dorlarel_MessageReplayInfo.Id = (int)dr["id"];
                dorlarel_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                dorlarel_MessageReplayInfo.ReplayTime = (System.DateTime)dr["replayTime"];
                dorlarel_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				dorlarel_MessageReplayInfoList.Add(dorlarel_MessageReplayInfo);
			}
			return dorlarel_MessageReplayInfoList;
		}
		
		#endregion
	}
}
