/*
 * Stores and reads assessment records through named stored procedures, moving data between
 * Model.Pjyp_AssessInfo objects and SQL parameters and rows. Each method names one procedure,
 * builds a SqlParameter array and passes both to DBHelper.GetScalar, ExecuteCommand or GetTable.
 * Read methods turn every returned row into an entity the same way, and fill its Pjyp reference
 * with a separate PjypsUserInfoService.GetPjypsUserInfoById call per row. The class keeps no
 * fields, so calls share no state and may come in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// Pjyp_AssessInfoService
    /// </summary>
    public class Pjyp_AssessInfoService : IDAL.IPjyp_AssessInfoService
    {		
        #region  成员方法

		/// <summary>
		/// 增加一条数据Pjyp_AssessInfo
		/// </summary>
		public Model.Pjyp_AssessInfo AddPjyp_AssessInfo(Model.Pjyp_AssessInfo pjyp_AssessInfo)
		{
		   // The parameter names must match the procedure's declared parameters, since they are
		   // bound by name; only the Id of the linked Pjyp object is sent, so Pjyp must be set
		   // before the call.
		   string procName = "AddPjyp_AssessInfo";
		   SqlParameter[] parameters= {
			new SqlParameter("@pjyp", pjyp_AssessInfo.Pjyp.Id),
			new SqlParameter("@estimateContent", pjyp_AssessInfo.EstimateContent),
			new SqlParameter("@replyTime", pjyp_AssessInfo.ReplyTime)};
		
		   // The procedure's scalar result is taken as the new row's id, turned to text and
		   // parsed, so it must be an integer value; the same object is returned with Id filled in
		   // rather than a new copy.
		   object result = DBHelper.GetScalar(procName,parameters);
		   pjyp_AssessInfo.Id = int.Parse(result.ToString());
		   return pjyp_AssessInfo;
		}

		/// <summary>
		/// This overload inserts from raw values and builds the entity itself, which costs one
		/// extra lookup of the user record besides the insert.
		/// </summary>
		public Model.Pjyp_AssessInfo AddPjyp_AssessInfo(int pjyp, string estimateContent, DateTime replyTime)
		{
		   string procName = "AddPjyp_AssessInfo";
		   SqlParameter[] parameters= {
			new SqlParameter("@pjyp", pjyp),
			new SqlParameter("@estimateContent", estimateContent),
			new SqlParameter("@replyTime", replyTime)};
		
		   Model.Pjyp_AssessInfo pjyp_AssessInfo = new Model.Pjyp_AssessInfo();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
           // The user lookup runs before the insert, so the returned entity holds whatever
           // GetPjypsUserInfoById gives for this id, possibly null if no such user exists.
           pjyp_AssessInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById(pjyp);
           pjyp_AssessInfo.EstimateContent = estimateContent;
           pjyp_AssessInfo.ReplyTime = replyTime;

		   object result = DBHelper.GetScalar(procName,parameters);
		   pjyp_AssessInfo.Id = int.Parse(result.ToString());
		   return pjyp_AssessInfo;
		}
		
		/// <summary>
		/// 更新一条数据Pjyp_AssessInfo
		/// </summary>
		public int UpdatePjyp_AssessInfo(Model.Pjyp_AssessInfo pjyp_AssessInfo)
		{
		   string procName = "UpdatePjyp_AssessInfo";
		   SqlParameter[] parameters= {
    	   	new SqlParameter("@id", pjyp_AssessInfo.Id),
			new SqlParameter("@pjyp", pjyp_AssessInfo.Pjyp.Id),
			new SqlParameter("@estimateContent", pjyp_AssessInfo.EstimateContent),
			new SqlParameter("@replyTime", pjyp_AssessInfo.ReplyTime)};
		  // The procedure's return value is handed back unchanged, so its meaning (for example a
		  // count of affected rows) depends on DBHelper.ExecuteCommand and the procedure.
		  int result = DBHelper.ExecuteCommand(procName,parameters);
		  return result;
		}

		/// <summary>
		/// Same update as the entity overload, but the caller passes the user id directly, so no
		/// Pjyp object is needed.
		/// </summary>
		public int UpdatePjyp_AssessInfo(int id, int pjyp, string estimateContent, DateTime replyTime)
		{
		   string procName = "UpdatePjyp_AssessInfo";
		   SqlParameter[] parameters= {
    	   	new SqlParameter("@id", id),
			new SqlParameter("@pjyp", pjyp),
			new SqlParameter("@estimateContent", estimateContent),
			new SqlParameter("@replyTime", replyTime)};
		  int result = DBHelper.ExecuteCommand(procName,parameters);
		  return result;
		}

        /// <summary>
        /// 根据pjyp_AssessInfoId得到一个Pjyp_AssessInfo实体
        /// </summary>
        public Model.Pjyp_AssessInfo GetPjyp_AssessInfoById(int id)
        {
            string procName = "GetPjyp_AssessInfoById";
			SqlParameter[] parameters= {
			        new SqlParameter("@id", id)};
            DataTable dt = DBHelper.GetTable(procName,parameters);
			// An unknown id gives null rather than an exception; only the first row is used if
			// more than one comes back.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else
			{
			    Model.Pjyp_AssessInfo pjyp_AssessInfo = new Model.Pjyp_AssessInfo();
    	        PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
				DataRow dr = dt.Rows[0];
				// The column casts are direct, so each of pjyp, id, estimateContent and replyTime
				// must be non-null in the row; a database null would make the cast throw
				// InvalidCastException.
				pjyp_AssessInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				pjyp_AssessInfo.Id = (int)dr["id"];
				pjyp_AssessInfo.EstimateContent = (string)dr["estimateContent"];
				pjyp_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
				return pjyp_AssessInfo;
			}
        }

		/// <summary>
		/// 根据Id删除数据Pjyp_AssessInfo
		/// </summary>
		public int DeletePjyp_AssessInfoById(int id)
		{
		   // Removes one record by key; the count returned lets the caller tell whether anything
		   // matched, for example 0 for a missing id.
		   string procName = "DeletePjyp_AssessInfoById";
		   SqlParameter[] parameters= { new SqlParameter("@id", id)};
		   int result = DBHelper.ExecuteCommand(procName,parameters);
		   return result;
		}
		
		/// <summary>
		/// 根据PjypsUserInfo删除数据Pjyp_AssessInfo
		/// </summary>
		public int DeletePjyp_AssessInfoByPjypsUserInfo(int pjyp)
		{
		   // Removes every record linked to the given user id in one call, unlike the single-key
		   // delete above.
		   string procName = "DeletePjyp_AssessInfoByPjypsUserInfo";
		   SqlParameter[] parameters= { new SqlParameter("@pjyp", pjyp)};
		   int result = DBHelper.ExecuteCommand(procName,parameters);
		   return result;
		}
		
		/// <summary>
		/// 根据PjypsUserInfo得到Pjyp_AssessInfo对象实体列表
		/// </summary>
		public IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoByPjypsUserInfo(int pjyp)
		{
		   string procName = "GetPjyp_AssessInfoByPjypsUserInfo";
		   SqlParameter[] parameters= {new SqlParameter("@pjyp", pjyp)};
		   DataTable dt = DBHelper.GetTable(procName,parameters);
		   IList<Model.Pjyp_AssessInfo> pjyp_AssessInfo = new List<Model.Pjyp_AssessInfo>();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
		   // Each row triggers its own user lookup, so a result of 50 rows costs 50 further
		   // queries after the list query.
		   foreach (DataRow dr in dt.Rows)
		   {
			  Model.Pjyp_AssessInfo pjyp_AssessInfo1 = new Model.Pjyp_AssessInfo();
			  pjyp_AssessInfo1.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			  pjyp_AssessInfo1.Id = (int)dr["id"];
			  pjyp_AssessInfo1.EstimateContent = (string)dr["estimateContent"];
			  pjyp_AssessInfo1.ReplyTime = (DateTime)dr["replyTime"];
			  pjyp_AssessInfo.Add(pjyp_AssessInfo1);
		   }
		   return pjyp_AssessInfo;
		}
		/// <summary>
        /// 得到所有记录
        /// </summary>
        public IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfos()
        {
		   string procName = "GetPjyp_AssessInfos";
		   // An empty array is still passed so the helper receives a parameter list, with no
		   // filter applied.
		   SqlParameter[] parameters= {};
		   DataTable dt = DBHelper.GetTable(procName,parameters);
		   IList<Model.Pjyp_AssessInfo> pjyp_AssessInfo = new List<Model.Pjyp_AssessInfo>();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
		   foreach (DataRow dr in dt.Rows)
		   {
			  Model.Pjyp_AssessInfo pjyp_AssessInfo1 = new Model.Pjyp_AssessInfo();
			  pjyp_AssessInfo1.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			  pjyp_AssessInfo1.Id = (int)dr["id"];
			  pjyp_AssessInfo1.EstimateContent = (string)dr["estimateContent"];
			  pjyp_AssessInfo1.ReplyTime = (DateTime)dr["replyTime"];
			  pjyp_AssessInfo.Add(pjyp_AssessInfo1);
		   }
		   return pjyp_AssessInfo;
        }
       
		
		/// <summary>
		/// 根据分页获得数据列表
		/// </summary>
		public IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoByPages(int pageIndex, int pageSize, out int count)
		{
		   string  procName = "GetPjyp_AssessInfoByPages";
		   // The total count travels back through an output parameter, so its direction and Int32
		   // type are set by hand rather than through the name/value constructor.
		   SqlParameter outputCount = new SqlParameter();
	       outputCount.DbType = DbType.Int32;
	       outputCount.ParameterName = "@count";
	       outputCount.Direction = ParameterDirection.Output;

		   SqlParameter[] parameters= {
	        new SqlParameter("@pageIndex", pageIndex),
	        new SqlParameter("@pageSize", pageSize),
	        outputCount
	       };
		   DataTable dt = DBHelper.GetTable(procName,parameters);
		   IList<Model.Pjyp_AssessInfo> pjyp_AssessInfo = new List<Model.Pjyp_AssessInfo>();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
 		   foreach (DataRow dr in dt.Rows)
		   {
			  Model.Pjyp_AssessInfo pjyp_AssessInfo1 = new Model.Pjyp_AssessInfo();
			  pjyp_AssessInfo1.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			  pjyp_AssessInfo1.Id = (int)dr["id"];
			  pjyp_AssessInfo1.EstimateContent = (string)dr["estimateContent"];
			  pjyp_AssessInfo1.ReplyTime = (DateTime)dr["replyTime"];
			  pjyp_AssessInfo.Add(pjyp_AssessInfo1);
		   }
	   	   // The output value is read only after GetTable has run, because it is filled when the
	   	   // command executes; index 2 is outputCount, so reordering the array would read the
	   	   // wrong parameter. For example, pageIndex 2 and pageSize 10 return up to 10 rows while
	   	   // count holds the total across all pages.
	   	   count = Int32.Parse(parameters[2].Value.ToString());	
	       return pjyp_AssessInfo;
		}
		
		/// <summary>
		/// 根据排序得到Pjyp_AssessInfo对象实体列表
		/// </summary>
        public IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoBySorted(Pjyp_AssessInfoFields pjyp_AssessInfoFields)
        {
		   string procName = "GetPjyp_AssessInfoBySorted";
		   // The enum member's name, not its number, is sent as the sort field, so enum names must
		   // match the column names the procedure accepts.
		   SqlParameter[] parameters= {new SqlParameter("@orderField", pjyp_AssessInfoFields.ToString())};
		   DataTable dt = DBHelper.GetTable(procName,parameters);
		   IList<Model.Pjyp_AssessInfo> pjyp_AssessInfo = new List<Model.Pjyp_AssessInfo>();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
		   foreach (DataRow dr in dt.Rows)
		   {
			  Model.Pjyp_AssessInfo pjyp_AssessInfo1 = new Model.Pjyp_AssessInfo();
			  pjyp_AssessInfo1.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			  pjyp_AssessInfo1.Id = (int)dr["id"];
			  pjyp_AssessInfo1.EstimateContent = (string)dr["estimateContent"];
			  pjyp_AssessInfo1.ReplyTime = (DateTime)dr["replyTime"];
			  pjyp_AssessInfo.Add(pjyp_AssessInfo1);
		   }
		   return pjyp_AssessInfo;
        }
		
		/// <summary>
		/// 根据排序方式得到Pjyp_AssessInfo对象实体列表
		/// </summary>
        public IList<Model.Pjyp_AssessInfo> GetPjyp_AssessInfoBySortedAndOrder(Pjyp_AssessInfoFields pjyp_AssessInfoFields, SortOrderEnum sortOrderEnum)
        {
		   string procName = "GetPjyp_AssessInfoBySortedAndOrder";
		   // Both the field and the direction are sent as enum names, so the procedure receives
		   // text such as a member name of SortOrderEnum and must recognise it.
		   SqlParameter[] parameters= {
		   												 new SqlParameter("@orderField", pjyp_AssessInfoFields.ToString()),
		   												 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
		   												};
		   DataTable dt = DBHelper.GetTable(procName,parameters);
		   IList<Model.Pjyp_AssessInfo> pjyp_AssessInfo = new List<Model.Pjyp_AssessInfo>();
    	   PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
		   foreach (DataRow dr in dt.Rows)
		   {
			  Model.Pjyp_AssessInfo pjyp_AssessInfo1 = new Model.Pjyp_AssessInfo();
			  pjyp_AssessInfo1.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			  pjyp_AssessInfo1.Id = (int)dr["id"];
			  pjyp_AssessInfo1.EstimateContent = (string)dr["estimateContent"];
			  pjyp_AssessInfo1.ReplyTime = (DateTime)dr["replyTime"];
			  // Rows are added in the order the procedure returned them, so the sort chosen in SQL
			  // is kept in the list.
			  pjyp_AssessInfo.Add(pjyp_AssessInfo1);
		   }
		   return pjyp_AssessInfo;
        }
        #endregion  成员方法
    }
}
