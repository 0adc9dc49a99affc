/*
 * Maps Cfjg_AssessInfo records between Model objects and the database by giving DBHelper a command
 * name and a SqlParameter array. Inserts go through GetScalar, updates and deletes through
 * ExecuteCommand, and reads through GetTable. Every read turns each row into a
 * Model.Cfjg_AssessInfo the same way, and for each row it also calls
 * CfjgUserInfoService.GetCfjgUserInfoById with that row's cfjg value, so a result of N rows costs
 * N extra user lookups. The class has no fields, and each method builds its own parameters and its
 * own CfjgUserInfoService, so calls share no state and need no set order.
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
    /// 数据层中有关Cfjg_AssessInfo表所有记录生成类，此部分根据每个表的信息自动生成，大多数函数不必修改，可直接使用 
    /// </summary> 
    public  class Cfjg_AssessInfoService : ICfjg_AssessInfoService
        {

    #region  扩展专用

        #region AddCfjg_AssessInfo
		/// <returns>返回带自动编号ID的对象</returns> 
        public Model.Cfjg_AssessInfo AddCfjg_AssessInfo(Model.Cfjg_AssessInfo cfjg_AssessInfo)
            {
            // The scalar this command returns is parsed below as the new Id, so the command must
            // yield the generated key, and the parameter names here must match the ones it
            // declares.
            string cmdText="AddCfjg_AssessInfo";
           
			// Only the Id of the linked Cfjg object is sent, so Cfjg must be non-null or building
			// this array throws NullReferenceException.
			SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg_AssessInfo.Cfjg.Id),
					new SqlParameter("@estimateContent", cfjg_AssessInfo.EstimateContent),
					new SqlParameter("@replyTime", cfjg_AssessInfo.ReplyTime)
					};



            object addId= DBHelper.GetScalar(cmdText,parameters);

			// ToString followed by int.Parse accepts a scalar of any numeric type: a decimal 42
			// becomes "42" and then 42. A null scalar throws NullReferenceException, and text that
			// is not an integer throws FormatException.
			cfjg_AssessInfo.Id = int.Parse(addId.ToString());
			// The caller's own instance is returned, now carrying the database Id.
			return cfjg_AssessInfo;
            }
        #endregion

		#region AddCfjg_AssessInfo
        /// <returns>返回带自动编号ID的对象</returns> 
        public Model.Cfjg_AssessInfo AddCfjg_AssessInfo(int cfjg, string estimateContent, DateTime replyTime)
            {
            string cmdText="AddCfjg_AssessInfo";
			
			SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg),
					new SqlParameter("@estimateContent", estimateContent),
					new SqlParameter("@replyTime", replyTime)
					};
            
            // The model is filled before the insert runs, so the user lookup happens even if the
            // insert then fails, and Cfjg holds whatever GetCfjgUserInfoById returned for that
            // key.
            Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById(cfjg);
			cfjg_AssessInfo.EstimateContent=estimateContent;
			cfjg_AssessInfo.ReplyTime=replyTime;


            object addId= DBHelper.GetScalar(cmdText, parameters);
			cfjg_AssessInfo.Id = int.Parse(addId.ToString());
            
			return cfjg_AssessInfo;
            }
        #endregion

        #region UpdateCfjg_AssessInfo
        /// <summary>
        /// Sends the object's Id together with every other field; Cfjg must be non-null because its
        /// Id is read while the array is built.
        /// </summary>
        public int UpdateCfjg_AssessInfo(Model.Cfjg_AssessInfo cfjg_AssessInfo)
            {
            string cmdText="UpdateCfjg_AssessInfo";
			
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", cfjg_AssessInfo.Id),
					new SqlParameter("@cfjg", cfjg_AssessInfo.Cfjg.Id),
					new SqlParameter("@estimateContent", cfjg_AssessInfo.EstimateContent),
					new SqlParameter("@replyTime", cfjg_AssessInfo.ReplyTime)
					};

            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        #endregion

		#region UpdateCfjg_AssessInfo
        /// <summary>
        /// Runs the same command as the model overload but takes the foreign key as a plain int, so
        /// no user object has to be loaded first.
        /// </summary>
        public int UpdateCfjg_AssessInfo( int id, int cfjg, string estimateContent, DateTime replyTime)
            {
            string cmdText="UpdateCfjg_AssessInfo";
			
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id),
					new SqlParameter("@cfjg", cfjg),
					new SqlParameter("@estimateContent", estimateContent),
					new SqlParameter("@replyTime", replyTime)
					};

            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        #endregion

        #region DeleteCfjg_AssessInfo
        /// <returns>影响的行数</returns> 
        public int DeleteCfjg_AssessInfoById( int id)
            {
            // Filters on the row id, so at most the one record with that key is targeted.
            string cmdText="DeleteCfjg_AssessInfoById";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id)
					};


            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        /// <returns>影响的行数</returns> 
        public int DeleteCfjg_AssessInfoByCfjgUserInfo( int cfjg)
            {
            // Filters on the cfjg value rather than the row id, so one call reaches every
            // assessment linked to that key.
            string cmdText="DeleteCfjg_AssessInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg)
					};


            return DBHelper.ExecuteCommand(cmdText,parameters);
            }


        #endregion
        #region GetCfjg_AssessInfoById
        /// <summary> 
        /// 得到一个对象实体
        /// </summary> 
        public Model.Cfjg_AssessInfo GetCfjg_AssessInfoById(int id)
            {
            string cmdText="GetCfjg_AssessInfoById";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id)
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // An unknown id gives an empty table and a null result, not an exception, so callers
            // must check for null.
            if (dt.Rows.Count==0)
                {
                return null;
                }
            Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
            CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
            // Only the first row is read; any further rows are ignored.
            DataRow row=dt.Rows[0];
				
			// Each cast needs a non-null column: DBNull in cfjg, id or replyTime throws
			// InvalidCastException, and so does DBNull in estimateContent, because casting DBNull
			// to string fails.
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_AssessInfo.Id = (int)row["id"];
			cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
			cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
            return cfjg_AssessInfo;
            }
			
		/// <summary> 
        /// 得到对象实体列表
        /// </summary> 
        public IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoByCfjgUserInfo(int cfjg)
            {
            string cmdText="GetCfjg_AssessInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg)
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_AssessInfo> ResultList =new List<Model.Cfjg_AssessInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			// An empty table gives an empty list, never null.
			foreach (DataRow row in dt.Rows)
				{
                Model.Cfjg_AssessInfo cfjg_AssessInfo = new Model.Cfjg_AssessInfo();
				cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_AssessInfo.Id = (int)row["id"];
				cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
				cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
                ResultList.Add(cfjg_AssessInfo);
				}
            return ResultList;
            }

        #endregion

        #region GetCfjg_AssessInfos
        /// <summary> 
        /// 得到所有对象实体,不建议使用
        /// </summary> 
        public IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfos()
            {
            string cmdText="GetCfjg_AssessInfos";
            // An empty array is passed because this command takes no parameters.
            SqlParameter[] parameters = new SqlParameter[]{};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_AssessInfo> ResultList =new List<Model.Cfjg_AssessInfo>();
			// A single CfjgUserInfoService instance serves every row of the loop, but each row
			// still makes its own lookup call.
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_AssessInfo.Id = (int)row["id"];
			cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
			cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
                ResultList.Add(cfjg_AssessInfo);
				}
            return ResultList;
            }
        #endregion

        #region 分页

        /// <summary> 
        /// 分页获取数据列表
        /// </summary> 
        public IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoByPages(int pageIndex, int pageSize, out int count)
            {
            string cmdText="GetCfjg_AssessInfoByPages";

            // @count is an output parameter with no value, so DbType Int32 gives the provider its
            // type, since it cannot be inferred from a value.
            SqlParameter outPramCount = new SqlParameter();
            outPramCount.DbType = DbType.Int32;
            outPramCount.ParameterName="@count";
            outPramCount.Direction = ParameterDirection.Output;

            SqlParameter[] parameters = 
					{
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					outPramCount
					};

            // The command has to run here before @count is read, because SqlClient fills output
            // parameters only once the command has finished.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_AssessInfo> ResultList =new List<Model.Cfjg_AssessInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_AssessInfo.Id = (int)row["id"];
			cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
			cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
                ResultList.Add(cfjg_AssessInfo);
				}
            // Index 2 is outPramCount only because of the array order above, so reordering that
            // array breaks this read. If the procedure leaves @count unset, Value is DBNull and
            // int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());

            return ResultList;
            }

        #endregion
		#region 排序

        /// <summary> 
        /// 获取按指定字段排序的数据列表
        /// </summary> 
        /// <param name="cfjg_AssessInfoFields">用于排序的字段</param>
        public IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoBySorted(Cfjg_AssessInfoFields cfjg_AssessInfoFields)
            {
            string cmdText="GetCfjg_AssessInfoBySorted";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@orderField", cfjg_AssessInfoFields.ToString())
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_AssessInfo> ResultList =new List<Model.Cfjg_AssessInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_AssessInfo.Id = (int)row["id"];
			cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
			cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
                ResultList.Add(cfjg_AssessInfo);
				}
            return ResultList;
            }
		/// <summary> 
        /// 获取按指定字段排序的数据列表
        /// </summary> 
        /// <param name="cfjg_AssessInfoFields">用于排序的字段</param>
        public IList<Model.Cfjg_AssessInfo> GetCfjg_AssessInfoBySortedAndOrder(Cfjg_AssessInfoFields cfjg_AssessInfoFields, SortOrderEnum sortOrderEnum)
            {
            // Both enums are sent as member names, so the command must turn the SortOrderEnum text
            // into a sort direction itself.
            string cmdText="GetCfjg_AssessInfoBySortedAndOrder";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@orderField", cfjg_AssessInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_AssessInfo> ResultList =new List<Model.Cfjg_AssessInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_AssessInfo cfjg_AssessInfo=new Model.Cfjg_AssessInfo();
			cfjg_AssessInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_AssessInfo.Id = (int)row["id"];
			cfjg_AssessInfo.EstimateContent = (string)row["estimateContent"];
			cfjg_AssessInfo.ReplyTime = (DateTime)row["replyTime"];
                ResultList.Add(cfjg_AssessInfo);
				}
            return ResultList;
            }
        #endregion

        #endregion

    }
}
