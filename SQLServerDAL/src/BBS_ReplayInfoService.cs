/*
 * Maps the BBS_ReplayInfo table to Model.BBS_ReplayInfo objects through DBHelper, passing a
 * command name and a SqlParameter array on every call. Writes send the ids of the linked topic and
 * user rather than the linked objects. Every read rebuilds each row the same way: it loads the
 * linked topic through BBS_TopicInfoService and the linked user through Mo_AdminInfoService, then
 * copies id, content and replayTime. Each reader creates its own helper services, so no state is
 * shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;
using System.Collections.Generic;


namespace SQLServerDAL
{
	/// <summary>
	/// 针对BBS_ReplayInfo表的数据访问操作类
	/// </summary>
	public class BBS_ReplayInfoService : IBBS_ReplayInfoService
	{
		#region IBBS_ReplayInfoService 成员
		/// <summary>
		/// 增加BBS_ReplayInfo记录
		/// </summary>
		/// <param name="bBS_ReplayInfo">BBS_ReplayInfo对象</param>
		/// <returns>增加成功的实体对象</returns>
		public Model.BBS_ReplayInfo AddBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo)
		{
			// The entity overload reads TopicId.Id and ReplayUser.Id, so both linked objects must
			// already be set before the call.
			string strSql = "AddBBS_ReplayInfo";
            SqlParameter[] parameters = {
				new SqlParameter("@topicId", bBS_ReplayInfo.TopicId.Id), 
                new SqlParameter("@content", bBS_ReplayInfo.Content),
                new SqlParameter("@replayUser", bBS_ReplayInfo.ReplayUser.Id),
                new SqlParameter("@replayTime", bBS_ReplayInfo.ReplayTime)
            };
            object obj = DBHelper.GetScalar(strSql, parameters);
            // The scalar that comes back is turned into the new key through its text, so a
            // returned 17 becomes Id 17. It must parse as an int.
            bBS_ReplayInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is returned, now carrying the database key, rather than a
            // fresh copy.
            return bBS_ReplayInfo;
		}
		/// <summary>
		/// 增加BBS_ReplayInfo记录并返回该记录
		/// </summary>
		/// <param name="topicId">topicId</param>
		/// <param name="content">content</param>
		/// <param name="replayUser">replayUser</param>
		/// <param name="replayTime">replayTime</param>
		/// <returns>增加成功的实体对象</returns>
		public Model.BBS_ReplayInfo AddBBS_ReplayInfo(int topicId, string content, int replayUser, DateTime replayTime)
		{
			string strSql = "AddBBS_ReplayInfo";
			SqlParameter[] parameters = { 
				new SqlParameter("@topicId", topicId), 
                new SqlParameter("@content", content),
                new SqlParameter("@replayUser", replayUser),
                new SqlParameter("@replayTime", replayTime)
            };
            // The id overload builds the entity itself: it fetches the linked topic and user by
            // id, so the returned object is complete without a second read.
            Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById(topicId);
            bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById(replayUser);
            bBS_ReplayInfo.Content = content;
            bBS_ReplayInfo.ReplayTime = replayTime;
            // The insert runs only after both lookups, so a failing lookup stops the call before
            // any row is written.
            object obj = DBHelper.GetScalar(strSql, parameters);
            bBS_ReplayInfo.Id = int.Parse(obj.ToString());
            return bBS_ReplayInfo;
		}
		
		/// <summary>
		/// 更新一条BBS_ReplayInfo记录
		/// </summary>
		/// <param name="bBS_ReplayInfo">BBS_ReplayInfo实体对象</param>
		/// <returns>更新影响的行</returns>
		public int UpdateBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo)
		{
			string strSql = "UpdateBBS_ReplayInfo";
            // The id and every column value are sent, so each field of the stored row is
            // overwritten with what the entity holds.
            SqlParameter[] parameters = {
				new SqlParameter("@id", bBS_ReplayInfo.Id), 
                new SqlParameter("@topicId", bBS_ReplayInfo.TopicId.Id),
                new SqlParameter("@content", bBS_ReplayInfo.Content),
                new SqlParameter("@replayUser", bBS_ReplayInfo.ReplayUser.Id),
                new SqlParameter("@replayTime", bBS_ReplayInfo.ReplayTime)
            };
            // The count comes straight from ExecuteCommand. For example, 0 tells the caller that
            // no row matched the id.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
		/// <summary>
		/// 更新一条BBS_ReplayInfo记录
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="topicId">topicId</param>
		/// <param name="content">content</param>
		/// <param name="replayUser">replayUser</param>
		/// <param name="replayTime">replayTime</param>
		/// <returns>更新影响的行</returns>
		public int UpdateBBS_ReplayInfo(int id, int topicId, string content, int replayUser, DateTime replayTime)
		{
			string strSql = "UpdateBBS_ReplayInfo";
			SqlParameter[] parameters = { 
                new SqlParameter("@id", id),
				new SqlParameter("@topicId", topicId), 
                new SqlParameter("@content", content),
                new SqlParameter("@replayUser", replayUser),
                new SqlParameter("@replayTime", replayTime)
            };
            // This works like the entity overload, but the caller supplies raw ids, so no linked
            // objects need loading.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
        /// <summary>
        /// 删除一条BBS_ReplayInfo记录
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>删除影响的行</returns>
        public int DeleteBBS_ReplayInfoById(int id)
        {
		    string strSql = "DeleteBBS_ReplayInfoById";
            SqlParameter[] parameters = { 
				new SqlParameter("@id", id)
            };
            // Only the id is sent, and the returned number reports how many rows were removed.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
		/// <summary>
		/// 根据topicId删除BBS_ReplayInfo的多条记录
		/// </summary>
		/// <param name="topicId">topicId</param>
		/// <returns>删除影响的行</returns>
		public int DeleteBBS_ReplayInfoByBBS_TopicInfo(int topicId)
		{
			string strSql = "DeleteBBS_ReplayInfoByBBS_TopicInfo";
			SqlParameter[] parameters = { 
				new SqlParameter("@topicId", topicId)
            };
            // The delete is keyed on the topic rather than on a reply id, so a single call can
            // remove any number of replies. The result reports how many.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
		/// <summary>
		/// 根据replayUser删除BBS_ReplayInfo的多条记录
		/// </summary>
		/// <param name="replayUser">replayUser</param>
		/// <returns>删除影响的行</returns>
		public int DeleteBBS_ReplayInfoByMo_AdminInfo(int replayUser)
		{
			string strSql = "DeleteBBS_ReplayInfoByMo_AdminInfo";
			SqlParameter[] parameters = { 
				new SqlParameter("@replayUser", replayUser)
            };
            // This matches the topic-based delete but is keyed on replayUser, so every reply by
            // that user goes in one call.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
		/// <summary>
		/// 得到一个BBS_ReplayInfo对象实体
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>BBS_ReplayInfo对象实体</returns>
		public Model.BBS_ReplayInfo GetBBS_ReplayInfoById(int id)
		{
			string strSql = "GetBBS_ReplayInfoById";
			SqlParameter[] parameters = { 
                new SqlParameter("@id", id)
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			// An empty result table is the only case that yields null. Callers must test for null
			// before using the result.
			if (dt.Rows.Count == 0)
	        {
	            return null;
	        }
	        else
	        {
	            Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
				Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
				
	            // Only the first row is read. Any further rows that the command returns are
	            // ignored.
	            DataRow row = dt.Rows[0];
				// The direct casts need non-null values of the exact column type. A DBNull in
				// topicId, replayUser, id, content or replayTime would make the cast throw.
				int topicId = (int)row["topicId"];
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById(topicId);
				int replayUser = (int)row["replayUser"];
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById(replayUser);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
	            return bBS_ReplayInfo;
	        }
		}
		/// <summary>
		/// 根据topicId得到BBS_ReplayInfo的多条记录
		/// </summary>
		/// <param name="topicId">topicId</param>
		/// <returns>BBS_ReplayInfo的多条记录</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByBBS_TopicInfo(int topicId)
		{
			string strSql = "GetBBS_ReplayInfoByBBS_TopicInfo";
			SqlParameter[] parameters = { 
                new SqlParameter("@topicId", topicId)
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // One topic service and one user service are created per call and reused for every
            // row. Each row still triggers two lookups, so 20 rows mean 40 extra reads.
            IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            // The list is created before the loop, so an empty table returns an empty list, never
            // null.
            return BBS_ReplayInfoList;
		}
		/// <summary>
		/// 根据replayUser得到BBS_ReplayInfo的多条记录
		/// </summary>
		/// <param name="replayUser">replayUser</param>
		/// <returns>BBS_ReplayInfo的多条记录</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByMo_AdminInfo(int replayUser)
		{
			string strSql = "GetBBS_ReplayInfoByMo_AdminInfo";
			SqlParameter[] parameters = { 
                new SqlParameter("@replayUser", replayUser)
            };
            // This reader uses the same row mapping as the topic-based one, but filters on
            // replayUser instead.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            return BBS_ReplayInfoList;
		}
		
		/// <summary>
		/// 得到BBS_ReplayInfo的记录集
		/// </summary>
		/// <returns>BBS_ReplayInfo的记录集</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfos()
		{
			string strSql = "GetBBS_ReplayInfos";
			// The command takes no filter, so an empty parameter array is passed and every row the
			// command returns is mapped.
			SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            return BBS_ReplayInfoList;
		}
		/// <summary>
		/// 分页得到BBS_ReplayInfo的记录集
		/// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param>
		/// <param name="count">返回总记录</param>
		/// <returns>记录集</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql = "GetBBS_ReplayInfoByPages";
			// The @count parameter is declared as Int32 with the Output direction, so the command
			// can report a total beside the page rows.
			SqlParameter outputParameter = new SqlParameter();
            outputParameter.DbType = DbType.Int32;
            outputParameter.ParameterName = "@count";
            outputParameter.Direction = ParameterDirection.Output;
            // The order here matters. The output parameter must stay at index 2, because the total
            // is read back from parameters[2] after the command runs.
            SqlParameter[] parameters = {
				new SqlParameter("@pageIndex", pageIndex), 
				new SqlParameter("@pageSize", pageSize), 
                outputParameter
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            // The total is read only after GetTable has run the command, since output values are
            // filled in by execution. For example, with pageIndex 2 and pageSize 10 the list holds
            // at most the rows returned, while count holds whatever total the command wrote.
            count = int.Parse(parameters[2].Value.ToString());
            return BBS_ReplayInfoList;
		}
		/// <summary>
		/// 根据BBS_ReplayInfoFields类中的属性得到BBS_ReplayInfo记录集
		/// </summary>
		/// <param name="bBS_ReplayInfoFields">BBS_ReplayInfoFields类中的属性</param>
		/// <returns>BBS_ReplayInfo的多条记录</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySorted(BBS_ReplayInfoFields bBS_ReplayInfoFields)
		{
			string strSql = "GetBBS_ReplayInfoBySorted";
			SqlParameter[] parameters = { 
				new SqlParameter("@orderField", bBS_ReplayInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            return BBS_ReplayInfoList;
		}
		/// <summary>
		/// 根据BBS_ReplayInfoFields类中的属性和SortOrderEnum排序规则得到BBS_ReplayInfo记录集
		/// </summary>
		/// <param name="bBS_ReplayInfoFields">BBS_ReplayInfoFields类中的属性</param>
		/// <param name="sortOrderEnum">SortOrderEnum排序规则</param>
		/// <returns>BBS_ReplayInfo的多条记录</returns>
		public IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySortedAndOrder(BBS_ReplayInfoFields bBS_ReplayInfoFields, SortOrderEnum sortOrderEnum)
		{
			string strSql = "GetBBS_ReplayInfoBySortedAndOrder";
			SqlParameter[] parameters = { 
				new SqlParameter("@orderField", bBS_ReplayInfoFields.ToString()), 
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BBS_ReplayInfo> BBS_ReplayInfoList = new List<Model.BBS_ReplayInfo>();
            BBS_TopicInfoService bBS_TopicInfoService = new BBS_TopicInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_ReplayInfo bBS_ReplayInfo = new Model.BBS_ReplayInfo();
				bBS_ReplayInfo.TopicId = bBS_TopicInfoService.GetBBS_TopicInfoById((int)row["topicId"]);
				bBS_ReplayInfo.ReplayUser = mo_AdminInfoService.GetMo_AdminInfoById((int)row["replayUser"]);
	            bBS_ReplayInfo.Id = (int)row["id"];
	            bBS_ReplayInfo.Content = (string)row["content"];
	            bBS_ReplayInfo.ReplayTime = (DateTime)row["replayTime"];
                BBS_ReplayInfoList.Add(bBS_ReplayInfo);
            }
            // The list keeps the order in which rows arrive from the command. No sorting happens
            // in this code.
            return BBS_ReplayInfoList;
		}
		#endregion
	}
}
