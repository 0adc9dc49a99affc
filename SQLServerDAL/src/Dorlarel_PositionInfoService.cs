/*
 * Stores and reads position records by running named database commands through DBHelper, mapping
 * each result row to a Model.Dorlarel_PositionInfo. Writes send the position's fields as named
 * parameters, with the job type reduced to its Id. Reads turn DataTable rows with the columns id,
 * positionName and jobType into models, and resolve each jobType id to a full object through
 * Dorlarel_JobTypeInfoService. The class holds no fields, so no state carries over between calls.
 * The row-mapping loop is repeated in every list reader, so a column change must be made in all of
 * them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// SQLSERVER数据库的Hyrc_PositionInfoService数据层。
    /// </summary>
    public class Dorlarel_PositionInfoService:IDAL.IDorlarel_PositionInfoService
    {

		#region IDorlarel_PositionInfoService 成员
        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="dorlarel_PositionInfo">（Model.Dorlarel_PositionInfo）类实例。</param>
        /// <returns>返回Model.Dorlarel_PositionInfo类实例。</returns>
        public Model.Dorlarel_PositionInfo AddDorlarel_PositionInfo(Model.Dorlarel_PositionInfo dorlarel_PositionInfo)
        {
            // The position is handed to the "AddDorlarel_PositionInfo" stored procedure, and the same
            // object comes back with its new key filled in.
            string cmdText = "AddDorlarel_PositionInfo";
            // Only JobType.Id is sent, so JobType must be set: a null JobType throws
            // NullReferenceException here, before any database call. The parameter names must
            // match the command's @positionName and @jobType.
            SqlParameter[] parameters = {
                                           new SqlParameter("@positionName", dorlarel_PositionInfo.PositionName),new SqlParameter("@jobType", dorlarel_PositionInfo.JobType.Id)
									};
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // The scalar is converted to text and parsed, so any integral key type the command
            // returns works. A null scalar throws at ToString, and non-integer text throws
            // FormatException; either way Id stays unchanged.
            dorlarel_PositionInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is changed and handed back, so the caller's reference sees
            // the new Id as well.
            return dorlarel_PositionInfo;
        }
		
        /// <summary>
        /// 添加。
        /// </summary>
                /// <param name="positionName">String类型。</param>
                /// <param name="jobType">int类型。</param>
        /// <returns>返回Model.Dorlarel_PositionInfo类实例。</returns>
        public Model.Dorlarel_PositionInfo AddDorlarel_PositionInfo(string positionName, int jobType)
        {
            // This runs the same command as the model overload, so both overloads insert the same
            // way and only the returned object differs.
            string cmdText = "AddDorlarel_PositionInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@positionName", positionName),
                                            new SqlParameter("@jobType", jobType)
									};
            // The returned model is built here from the arguments rather than read back, so it
            // shows what was sent, not what the database stored.
            Model.Dorlarel_PositionInfo of = new Model.Dorlarel_PositionInfo();
            Dorlarel_JobTypeInfoService ofservice = new Dorlarel_JobTypeInfoService(); 
            // The job type lookup runs before the insert, so it happens even if the insert then
            // throws.
            of.JobType = ofservice.GetDorlarel_JobTypeInfoById(jobType);
            of.PositionName = positionName;
            
            // If GetScalar throws, the model built above is dropped and nothing is returned.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            of.Id= int.Parse(obj.ToString());
            return of;
        }

		
        /// <summary>
        /// 更新。
        /// </summary>
        /// <param name="dorlarel_PositionInfo">（Model.Dorlarel_PositionInfo）类实例。</param>
        /// <returns>返回int类型。</returns>
        public int UpdateDorlarel_PositionInfo(Model.Dorlarel_PositionInfo dorlarel_PositionInfo)
        {
            string cmdText = "UpdateDorlarel_PositionInfo";
            // The id picks the row, and the other two values are the new contents. As in the add
            // path, JobType must be non-null because only its Id is sent.
            SqlParameter[] parameters = {
                                         new SqlParameter("@id", dorlarel_PositionInfo.Id),
                                            new SqlParameter("@positionName", dorlarel_PositionInfo.PositionName),
                                            new SqlParameter("@jobType", dorlarel_PositionInfo.JobType.Id)
									};
            // The int from DBHelper.ExecuteCommand is passed back unchanged, and no check is made
            // on it here.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
		
        /// <summary>
        /// 更新。
        /// </summary>
                /// <param name="id">int类型。</param>
        /// <param name="positionName">String类型。</param>
        /// <param name="jobType">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int UpdateDorlarel_PositionInfo(int id, string positionName, int jobType)
        {
            // This overload builds no model and makes no job type lookup, so it does less work
            // when only the ids and the name are at hand.
            string cmdText = "UpdateDorlarel_PositionInfo";
            SqlParameter[] parameters = {
                                             new SqlParameter("@id", id),
                                            new SqlParameter("@positionName", positionName),
                                            new SqlParameter("@jobType", jobType)
									};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }


        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="id">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int DeleteDorlarel_PositionInfoById(int id)
        {
            string cmdText = "DeleteDorlarel_PositionInfoById";
            // The key is the only parameter, and the result is passed through as with the other
            // writes.
            SqlParameter[] parameters = {
                                            new SqlParameter("@id",id)
									};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="jobType">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int DeleteDorlarel_PositionInfoByDorlarel_JobTypeInfo(int jobType)
        {
            // This selects positions by their job type id rather than by their own key, so one
            // call can reach several rows.
            string cmdText = "DeleteDorlarel_PositionInfoByDorlarel_JobTypeInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@jobType",jobType)
									};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 按主键获取一个Model.Dorlarel_PositionInfo类实例。
        /// </summary>
        /// <param name="id">int类型。</param>
        /// <returns>返回Model.Dorlarel_PositionInfo类实例。</returns>
        public Model.Dorlarel_PositionInfo GetDorlarel_PositionInfoById(int id)
        {
            string cmdText = "GetDorlarel_PositionInfoById";
            SqlParameter[] parameters = {
                                            new SqlParameter("@id", id)
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // No matching row gives null rather than an exception, so callers must check for null.
            // If the command returned several rows, only the first would be mapped.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService(); 
                DataRow dr = dt.Rows[0];
                // The casts unbox directly: a DBNull or a non-int value in jobType or id throws
                // InvalidCastException, and so does a DBNull positionName.
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                return dorlarel_PositionInfo;
            }
        }


        /// <summary>
        /// 获取Model.Dorlarel_PositionInfo类型的实例的列表。
        /// </summary>
                /// <param name="jobType">int类型。</param>
        /// <returns>返回以Model.Dorlarel_PositionInfo类型的实例为元素的列表。</returns>
        public IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoByDorlarel_JobTypeInfo(int jobType)
        {
            string cmdText = "GetDorlarel_PositionInfoByDorlarel_JobTypeInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@jobType", jobType)
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // The list is never null, and an empty table gives an empty list.
            List<Model.Dorlarel_PositionInfo> dorlarel_PositionInfos = new List<Model.Dorlarel_PositionInfo>();
            // One service instance serves the whole loop, but the lookup is still called once per
            // row, so 50 rows means 50 job type lookups.
            Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService();            
            foreach (DataRow dr in dt.Rows)
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                dorlarel_PositionInfos.Add(dorlarel_PositionInfo);
            }
            return dorlarel_PositionInfos;
        }

        /// <summary>
        /// 获取Model.Dorlarel_PositionInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Dorlarel_PositionInfo类型的实例为元素的列表。</returns>
        public IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfos()
        {
            string cmdText = "GetDorlarel_PositionInfos";
            // The command takes no parameters, so an empty array is passed instead of null.
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Dorlarel_PositionInfo> dorlarel_PositionInfos = new List<Model.Dorlarel_PositionInfo>();
            Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService();   
            // Rows are added in the order the command returns them, and no sorting is done here.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                dorlarel_PositionInfos.Add(dorlarel_PositionInfo);
            }
            return dorlarel_PositionInfos;
        }

        /// <summary>
        /// 获取Model.Dorlarel_PositionInfo类型的实例的列表（分页）。
        /// </summary>
        /// <param name="pageIndex">当前页。</param>
        /// <param name="pageSize">每页条目数。</param>
        /// <param name="count">返回的总条目数。</param>
        /// <returns>返回以Model.Dorlarel_PositionInfo类型的实例为元素的列表。</returns>
        public IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetDorlarel_PositionInfoByPages";
            // No value is set on this parameter; it is marked Output so the command can fill in
            // the total row count after it runs.
            SqlParameter paraCount = new SqlParameter();
            paraCount.DbType = DbType.Int32;
            paraCount.ParameterName = "@count";
            paraCount.Direction = ParameterDirection.Output;
            // paraCount must stay third, because the total is read back through parameters[2];
            // reordering the array would read a page argument instead.
            SqlParameter[] parameters = {
                                               new SqlParameter("@pageIndex", pageIndex),new SqlParameter("@pageSize", pageSize),paraCount
                                        };
            // pageIndex and pageSize pass through without checks, so their base and valid range
            // are set by the command.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Dorlarel_PositionInfo> dorlarel_PositionInfos = new List<Model.Dorlarel_PositionInfo>();
            Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                dorlarel_PositionInfos.Add(dorlarel_PositionInfo);
            }
            // The count is read after GetTable has run. For example, if the command sets @count to
            // 37 with a page size of 10, count is 37 while the list holds at most 10 rows. A null
            // Value throws at ToString, and DBNull gives empty text, which throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return dorlarel_PositionInfos;
        }

        /// <summary>
        /// 获取以对象实例中某一字段排序后的Model.Dorlarel_PositionInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Dorlarel_PositionInfo类型的实例为元素的列表。</returns>
        public IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySorted(Model.Dorlarel_PositionInfoFields dorlarel_PositionInfoFields)
        {
            string cmdText = "GetDorlarel_PositionInfoBySorted";
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", dorlarel_PositionInfoFields.ToString())
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Dorlarel_PositionInfo> dorlarel_PositionInfos = new List<Model.Dorlarel_PositionInfo>();
            Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                dorlarel_PositionInfos.Add(dorlarel_PositionInfo);
            }
            return dorlarel_PositionInfos;
        }

        /// <summary>
        /// 获取以对象实例中某一字段排序后的Model.Dorlarel_PositionInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Dorlarel_PositionInfo类型的实例为元素的列表。</returns>
        public IList<Model.Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySortedAndOrder(Model.Dorlarel_PositionInfoFields dorlarel_PositionInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetDorlarel_PositionInfoBySortedAndOrder";
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", dorlarel_PositionInfoFields.ToString()),
                                            new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Dorlarel_PositionInfo> dorlarel_PositionInfos = new List<Model.Dorlarel_PositionInfo>();
            Dorlarel_JobTypeInfoService _dorlarel_JobTypeInfoService = new Dorlarel_JobTypeInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Dorlarel_PositionInfo dorlarel_PositionInfo = new Model.Dorlarel_PositionInfo();
                // The mapping is the same as in the other readers; the casts throw on DBNull
                // exactly as they do in GetDorlarel_PositionInfoById.
                dorlarel_PositionInfo.JobType = _dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById((int)dr["jobType"]);
                dorlarel_PositionInfo.Id = (int)dr["id"];
                dorlarel_PositionInfo.PositionName = (string)dr["positionName"];
                dorlarel_PositionInfos.Add(dorlarel_PositionInfo);
            }
            return dorlarel_PositionInfos;
        }
		#endregion
    }
}
