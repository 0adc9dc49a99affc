/*
 * Reads and writes forum topic records in SQL Server through DBHelper. Each method passes a fixed
 * procedure name and an array of SqlParameter values to DBHelper. Read methods turn each returned
 * DataRow into a Model.BBS_TopicInfo. For every row they look up the type and admin ids through
 * BBS_TypeInfoService and Mo_AdminInfoService, so each returned topic holds full related objects
 * rather than bare ids. Add methods take the new id from GetScalar, and update and delete methods
 * return DBHelper.ExecuteCommand's integer unchanged. No fields are kept, so calls share no state
 * and may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements IBBS_TopicInfoService. Every method creates its own helper services per call
    /// rather than holding them as fields.
    /// </summary>
    public class BBS_TopicInfoService : IBBS_TopicInfoService
    {
        #region IBBS_TopicInfoService 成员

        /// <summary>
        /// Inserts the topic and returns the same instance with Id filled in. Type and MoAdmin must
        /// be non-null, because only their Id values are sent, and a null one throws
        /// NullReferenceException before any database call.
        /// </summary>
        public Model.BBS_TopicInfo AddBBS_TopicInfo(Model.BBS_TopicInfo bBS_TopicInfo)
        {
            string sql = "AddBBS_TopicInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@type",bBS_TopicInfo.Type.Id),
				new SqlParameter("@title",bBS_TopicInfo.Title),
				new SqlParameter("@content",bBS_TopicInfo.Content),
				new SqlParameter("@moAdmin",bBS_TopicInfo.MoAdmin.Id),
				new SqlParameter("@clickCount",bBS_TopicInfo.ClickCount),
				new SqlParameter("@applyTime",bBS_TopicInfo.ApplyTime),
				new SqlParameter("@replyCount",bBS_TopicInfo.ReplyCount)
				};
            // The scalar is read back as the new id. It is turned to text and parsed, so a null
            // result throws NullReferenceException and a non-integer result throws
            // FormatException.
            object id = DBHelper.GetScalar(sql, pms);
			bBS_TopicInfo.Id = int.Parse(id.ToString());
			return bBS_TopicInfo;
        }

        /// <summary>
        /// Overload for callers holding raw ids. It builds the returned model itself, resolving
        /// type and moAdmin through the related services before the insert runs, so it makes two
        /// lookups plus the insert.
        /// </summary>
        public Model.BBS_TopicInfo AddBBS_TopicInfo(int type, string title, string content, int moAdmin, int clickCount, DateTime applyTime, int replyCount)
        {
            string sql = "AddBBS_TopicInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@type",type),
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@clickCount",clickCount),
				new SqlParameter("@applyTime",applyTime),
				new SqlParameter("@replyCount",replyCount)
				};
			// The parameter array above is already built from the raw arguments, so the model
			// filled here only shapes the return value and does not change what is inserted.
			Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById(type);
			bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
			bBS_TopicInfo.Title = title;
			bBS_TopicInfo.Content = content;
			bBS_TopicInfo.ClickCount = clickCount;
			bBS_TopicInfo.ApplyTime = applyTime;
			bBS_TopicInfo.ReplyCount = replyCount;
			object id = DBHelper.GetScalar(sql, pms);
			bBS_TopicInfo.Id = int.Parse(id.ToString());
			return bBS_TopicInfo;
        }

        /// <summary>
        /// Sends every column, including the unchanged ones, so the caller must pass a fully
        /// populated topic; a null Type or MoAdmin fails before the database call.
        /// </summary>
        public int UpdateBBS_TopicInfo(Model.BBS_TopicInfo bBS_TopicInfo)
        {
            string sql = "UpdateBBS_TopicInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@id",bBS_TopicInfo.Id),
				new SqlParameter("@type",bBS_TopicInfo.Type.Id),
				new SqlParameter("@title",bBS_TopicInfo.Title),
				new SqlParameter("@content",bBS_TopicInfo.Content),
				new SqlParameter("@moAdmin",bBS_TopicInfo.MoAdmin.Id),
				new SqlParameter("@clickCount",bBS_TopicInfo.ClickCount),
				new SqlParameter("@applyTime",bBS_TopicInfo.ApplyTime),
				new SqlParameter("@replyCount",bBS_TopicInfo.ReplyCount)
				};
			// The count is passed through as-is; nothing here checks it, so callers decide what a
			// zero means, for example an id that matched nothing.
			int result = DBHelper.ExecuteCommand(sql, pms);
			return result;
        }

        /// <summary>
        /// Same procedure as the model overload, taking ids directly, so no lookups and no
        /// null-reference risk from related objects.
        /// </summary>
        public int UpdateBBS_TopicInfo(int id, int type, string title, string content, int moAdmin, int clickCount, DateTime applyTime, int replyCount)
        {
            string sql = "UpdateBBS_TopicInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@type",type),
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@clickCount",clickCount),
				new SqlParameter("@applyTime",applyTime),
				new SqlParameter("@replyCount",replyCount)
				};
			int result = DBHelper.ExecuteCommand(sql, pms);
			return result;
        }

        /// <summary>
        /// Removes one topic by id and returns DBHelper's result without inspecting it.
        /// </summary>
        public int DeleteBBS_TopicInfoById(int id)
        {
            string sql = "DeleteBBS_TopicInfoById";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@id",id)
				};
			int result = DBHelper.ExecuteCommand(sql, pms);
			return result;
        }

        /// <summary>
        /// Removes by type id, so a single call may affect many topics.
        /// </summary>
        public int DeleteBBS_TopicInfoByBBS_TypeInfo(int type)
        {
            string sql = "DeleteBBS_TopicInfoByBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@type",type)
				};
			int result = DBHelper.ExecuteCommand(sql, pms);
			return result;
        }

        /// <summary>
        /// Removes by admin id; like the type variant, one call can touch many rows.
        /// </summary>
        public int DeleteBBS_TopicInfoByMo_AdminInfo(int moAdmin)
        {
            string sql = "DeleteBBS_TopicInfoByMo_AdminInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@moAdmin",moAdmin)
				};
			int result = DBHelper.ExecuteCommand(sql, pms);
			return result;
        }

        /// <summary>
        /// Returns null when the procedure yields no rows, and otherwise maps only the first row,
        /// ignoring any others.
        /// </summary>
        public Model.BBS_TopicInfo GetBBS_TopicInfoById(int id)
        {
            string sql = "GetBBS_TopicInfoById";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@id",id)
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			if(dt.Rows.Count == 0)
				return null;
			Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			DataRow row = dt.Rows[0];
			// Each column is cast directly, so a DBNull value in any of them throws
			// InvalidCastException rather than producing a default.
			bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
			bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
			bBS_TopicInfo.Id = (int)row["id"];
			bBS_TopicInfo.Title = (string)row["title"];
			bBS_TopicInfo.Content = (string)row["content"];
			bBS_TopicInfo.ClickCount = (int)row["clickCount"];
			bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
			bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
			return bBS_TopicInfo;
        }

        /// <summary>
        /// Returns an empty list, not null, when no topics have the given type.
        /// </summary>
        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByBBS_TypeInfo(int type)
        {
            string sql = "GetBBS_TopicInfoByBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@type",type)
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			// The helper services are created once per call and reused for every row of the loop
			// below.
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			// Each row costs two further lookups, so a type with 20 topics means 1 + 40 database
			// round trips.
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			return bBS_TopicInfoList;
        }

        /// <summary>
        /// Same mapping as the type query, filtered by admin id; the empty-result and per-row
        /// lookup costs are the same.
        /// </summary>
        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByMo_AdminInfo(int moAdmin)
        {
            string sql = "GetBBS_TopicInfoByMo_AdminInfo";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@moAdmin",moAdmin)
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			return bBS_TopicInfoList;
        }

        /// <summary>
        /// Sends an empty parameter array because the procedure takes no arguments; the whole table
        /// is loaded and mapped in memory.
        /// </summary>
        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfos()
        {
            string sql = "GetBBS_TopicInfos";
            SqlParameter[] pms = new SqlParameter[]{
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			return bBS_TopicInfoList;
        }

        /// <summary>
        /// Fetches one page of topics and, through the out parameter, the total count the procedure
        /// reports. How pageIndex counts pages is set by the procedure.
        /// </summary>
        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetBBS_TopicInfoByPages";
            // @count is an Int32 output parameter with no value set; the procedure fills it while
            // GetTable runs.
            SqlParameter p = new SqlParameter();
			p.DbType = DbType.Int32;
			p.ParameterName = "@count";
			p.Direction = ParameterDirection.Output;
            // p must stay at position 2 in this array, because the count is read back later by
            // that index.
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				p	};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			// Read only after GetTable returns, since that is when the output value is set. A null
			// or DBNull value makes the parse throw, and count would then be left unassigned.
			count = int.Parse(pms[2].Value.ToString());
			return bBS_TopicInfoList;
        }

        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfoBySorted(Model.BBS_TopicInfoFields bBS_TopicInfoFields)
        {
            string sql = "GetBBS_TopicInfoBySorted";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@orderField",bBS_TopicInfoFields.ToString())
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			return bBS_TopicInfoList;
        }

        /// <summary>
        /// Sends both the field and the direction as enum names, so the procedure must match those
        /// strings exactly. Renaming a member of BBS_TopicInfoFields or SortOrderEnum changes what
        /// is sent.
        /// </summary>
        public IList<Model.BBS_TopicInfo> GetBBS_TopicInfoBySortedAndOrder(Model.BBS_TopicInfoFields bBS_TopicInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetBBS_TopicInfoBySortedAndOrder";
            SqlParameter[] pms = new SqlParameter[]{
				new SqlParameter("@orderField",bBS_TopicInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
				};
			DataTable dt = DBHelper.GetTable(sql, pms);
			List<Model.BBS_TopicInfo> bBS_TopicInfoList = new List<Model.BBS_TopicInfo>();
			BBS_TypeInfoService bBS_TypeInfoService = new BBS_TypeInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			// The row mapping is identical to the other list methods; a change to a column must be
			// repeated in every copy of this loop and in GetBBS_TopicInfoById.
			foreach (DataRow row in dt.Rows)
			{
				Model.BBS_TopicInfo bBS_TopicInfo = new Model.BBS_TopicInfo();
				bBS_TopicInfo.Type = bBS_TypeInfoService.GetBBS_TypeInfoById((int)row["type"]);
				bBS_TopicInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				bBS_TopicInfo.Id = (int)row["id"];
				bBS_TopicInfo.Title = (string)row["title"];
				bBS_TopicInfo.Content = (string)row["content"];
				bBS_TopicInfo.ClickCount = (int)row["clickCount"];
				bBS_TopicInfo.ApplyTime = (DateTime)row["applyTime"];
				bBS_TopicInfo.ReplyCount = (int)row["replyCount"];
				bBS_TopicInfoList.Add(bBS_TopicInfo);
			}
			return bBS_TopicInfoList;
        }

        #endregion
    }
}
