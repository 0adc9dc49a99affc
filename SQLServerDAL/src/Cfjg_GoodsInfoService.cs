/*
 * Reads and writes Cfjg_GoodsInfo records by passing a named command and SqlParameter values to
 * DBHelper. GetScalar returns the new key on insert, ExecuteCommand runs updates and deletes, and
 * GetTable returns rows for the read methods. Each read method copies row columns into a
 * Model.Cfjg_GoodsInfo and resolves the row's cfjg key through
 * CfjgUserInfoService.GetCfjgUserInfoById, one call per row, so a list of N goods makes N further
 * lookups. No state lives on the class; every method creates its own parameters and helper
 * instance, so its methods can be called in any order.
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
    /// 数据层中有关Cfjg_GoodsInfo表所有记录生成类，此部分根据每个表的信息自动生成，大多数函数不必修改，可直接使用 
    /// </summary> 
    public  class Cfjg_GoodsInfoService : ICfjg_GoodsInfoService
        {

    #region  扩展专用

        #region AddCfjg_GoodsInfo
		/// <returns>返回带自动编号ID的对象</returns> 
        public Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo)
            {
            // The command's scalar result is parsed below as the new Id, and its parameter names
            // must match these four.
            string cmdText="AddCfjg_GoodsInfo";
           
			// Cfjg must be non-null because its Id is read while this array is built; the other
			// three values are sent as they are.
			SqlParameter[] parameters = 
					{
					new SqlParameter("@img", cfjg_GoodsInfo.Img),
					new SqlParameter("@goodsName", cfjg_GoodsInfo.GoodsName),
					new SqlParameter("@remark", cfjg_GoodsInfo.Remark),
					new SqlParameter("@cfjg", cfjg_GoodsInfo.Cfjg.Id)
					};



            object addId= DBHelper.GetScalar(cmdText,parameters);

			// The scalar goes through its text form so that any numeric type parses: a decimal 7
			// becomes "7" and then 7. A null scalar throws NullReferenceException, and non-integer
			// text throws FormatException.
			cfjg_GoodsInfo.Id = int.Parse(addId.ToString());
			// The instance passed in is returned, with Id now set from the database.
			return cfjg_GoodsInfo;
            }
        #endregion

		#region AddCfjg_GoodsInfo
        /// <returns>返回带自动编号ID的对象</returns> 
        public Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(string img, string goodsName, string remark, int cfjg)
            {
            string cmdText="AddCfjg_GoodsInfo";
			
			SqlParameter[] parameters = 
					{
					new SqlParameter("@img", img),
					new SqlParameter("@goodsName", goodsName),
					new SqlParameter("@remark", remark),
					new SqlParameter("@cfjg", cfjg)
					};
            
            // The model is filled and its user looked up before the insert runs, so that lookup
            // happens even if the insert fails.
            Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById(cfjg);
			cfjg_GoodsInfo.Img=img;
			cfjg_GoodsInfo.GoodsName=goodsName;
			cfjg_GoodsInfo.Remark=remark;


            object addId= DBHelper.GetScalar(cmdText, parameters);
			cfjg_GoodsInfo.Id = int.Parse(addId.ToString());
            
			return cfjg_GoodsInfo;
            }
        #endregion

        #region UpdateCfjg_GoodsInfo
        /// <summary>
        /// Sends Id and all four other fields; Cfjg must be non-null since only its Id is read.
        /// </summary>
        public int UpdateCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo)
            {
            string cmdText="UpdateCfjg_GoodsInfo";
			
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", cfjg_GoodsInfo.Id),
					new SqlParameter("@img", cfjg_GoodsInfo.Img),
					new SqlParameter("@goodsName", cfjg_GoodsInfo.GoodsName),
					new SqlParameter("@remark", cfjg_GoodsInfo.Remark),
					new SqlParameter("@cfjg", cfjg_GoodsInfo.Cfjg.Id)
					};

            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        #endregion

		#region UpdateCfjg_GoodsInfo
        /// <summary>
        /// Runs the same command with plain values, so the caller needs only the cfjg key, not a
        /// loaded user object.
        /// </summary>
        public int UpdateCfjg_GoodsInfo( int id, string img, string goodsName, string remark, int cfjg)
            {
            string cmdText="UpdateCfjg_GoodsInfo";
			
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id),
					new SqlParameter("@img", img),
					new SqlParameter("@goodsName", goodsName),
					new SqlParameter("@remark", remark),
					new SqlParameter("@cfjg", cfjg)
					};

            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        #endregion

        #region DeleteCfjg_GoodsInfo
        /// <returns>影响的行数</returns> 
        public int DeleteCfjg_GoodsInfoById( int id)
            {
            // Targets a single record by its row id.
            string cmdText="DeleteCfjg_GoodsInfoById";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id)
					};


            return DBHelper.ExecuteCommand(cmdText,parameters);
            }

        /// <returns>影响的行数</returns> 
        public int DeleteCfjg_GoodsInfoByCfjgUserInfo( int cfjg)
            {
            // Targets records by their cfjg value, so one call can reach every goods row linked to
            // that key.
            string cmdText="DeleteCfjg_GoodsInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg)
					};


            return DBHelper.ExecuteCommand(cmdText,parameters);
            }


        #endregion
        #region GetCfjg_GoodsInfoById
        /// <summary> 
        /// 得到一个对象实体
        /// </summary> 
        public Model.Cfjg_GoodsInfo GetCfjg_GoodsInfoById(int id)
            {
            string cmdText="GetCfjg_GoodsInfoById";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@id", id)
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // No matching row gives null rather than an exception, so callers must test the
            // result.
            if (dt.Rows.Count==0)
                {
                return null;
                }
            Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
            CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
            // Only the first returned row is used.
            DataRow row=dt.Rows[0];
				
			// The casts need non-null columns: DBNull in img, goodsName or remark fails the string
			// cast, and DBNull in cfjg or id fails the int cast, each with InvalidCastException.
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_GoodsInfo.Id = (int)row["id"];
			cfjg_GoodsInfo.Img = (string)row["img"];
			cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
			cfjg_GoodsInfo.Remark = (string)row["remark"];
            return cfjg_GoodsInfo;
            }
			
		/// <summary> 
        /// 得到对象实体列表
        /// </summary> 
        public IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByCfjgUserInfo(int cfjg)
            {
            string cmdText="GetCfjg_GoodsInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@cfjg", cfjg)
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_GoodsInfo> ResultList =new List<Model.Cfjg_GoodsInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			// No rows gives an empty list, never null.
			foreach (DataRow row in dt.Rows)
				{
                Model.Cfjg_GoodsInfo cfjg_GoodsInfo = new Model.Cfjg_GoodsInfo();
				cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_GoodsInfo.Id = (int)row["id"];
				cfjg_GoodsInfo.Img = (string)row["img"];
				cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
				cfjg_GoodsInfo.Remark = (string)row["remark"];
                ResultList.Add(cfjg_GoodsInfo);
				}
            return ResultList;
            }

        #endregion

        #region GetCfjg_GoodsInfos
        /// <summary> 
        /// 得到所有对象实体,不建议使用
        /// </summary> 
        public IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfos()
            {
            string cmdText="GetCfjg_GoodsInfos";
            // The command takes no parameters, so an empty array is passed.
            SqlParameter[] parameters = new SqlParameter[]{};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_GoodsInfo> ResultList =new List<Model.Cfjg_GoodsInfo>();
			// One helper instance is shared across the loop, though each row still triggers its
			// own GetCfjgUserInfoById call.
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_GoodsInfo.Id = (int)row["id"];
			cfjg_GoodsInfo.Img = (string)row["img"];
			cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
			cfjg_GoodsInfo.Remark = (string)row["remark"];
                ResultList.Add(cfjg_GoodsInfo);
				}
            return ResultList;
            }
        #endregion

        #region 分页

        /// <summary> 
        /// 分页获取数据列表
        /// </summary> 
        public IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByPages(int pageIndex, int pageSize, out int count)
            {
            string cmdText="GetCfjg_GoodsInfoByPages";

            // @count carries no input value, so its DbType is set to Int32 explicitly instead of
            // being inferred from a value.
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

            // The command must finish here first, because SqlClient writes output parameter values
            // only after it completes.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_GoodsInfo> ResultList =new List<Model.Cfjg_GoodsInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_GoodsInfo.Id = (int)row["id"];
			cfjg_GoodsInfo.Img = (string)row["img"];
			cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
			cfjg_GoodsInfo.Remark = (string)row["remark"];
                ResultList.Add(cfjg_GoodsInfo);
				}
            // Position 2 holds outPramCount because of how the array is ordered above; if that
            // order changes, this reads the wrong parameter. An unset @count leaves DBNull and
            // int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());

            return ResultList;
            }

        #endregion
		#region 排序

        /// <summary> 
        /// 获取按指定字段排序的数据列表
        /// </summary> 
        /// <param name="cfjg_GoodsInfoFields">用于排序的字段</param>
        public IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySorted(Cfjg_GoodsInfoFields cfjg_GoodsInfoFields)
            {
            string cmdText="GetCfjg_GoodsInfoBySorted";
            SqlParameter[] parameters = 
					{
					new SqlParameter("@orderField", cfjg_GoodsInfoFields.ToString())
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_GoodsInfo> ResultList =new List<Model.Cfjg_GoodsInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_GoodsInfo.Id = (int)row["id"];
			cfjg_GoodsInfo.Img = (string)row["img"];
			cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
			cfjg_GoodsInfo.Remark = (string)row["remark"];
                ResultList.Add(cfjg_GoodsInfo);
				}
            return ResultList;
            }
		/// <summary> 
        /// 获取按指定字段排序的数据列表
        /// </summary> 
        /// <param name="cfjg_GoodsInfoFields">用于排序的字段</param>
        public IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySortedAndOrder(Cfjg_GoodsInfoFields cfjg_GoodsInfoFields, SortOrderEnum sortOrderEnum)
            {
            string cmdText="GetCfjg_GoodsInfoBySortedAndOrder";
            // The field and the direction both travel as enum member names, so the command has to
            // turn those strings into its ORDER BY.
            SqlParameter[] parameters = 
					{
					new SqlParameter("@orderField", cfjg_GoodsInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Cfjg_GoodsInfo> ResultList =new List<Model.Cfjg_GoodsInfo>();
			CfjgUserInfoService cfjgDAL=new CfjgUserInfoService();
			foreach (DataRow row in dt.Rows)
				{
			Model.Cfjg_GoodsInfo cfjg_GoodsInfo=new Model.Cfjg_GoodsInfo();
			cfjg_GoodsInfo.Cfjg=cfjgDAL.GetCfjgUserInfoById((int)row["cfjg"]);
			cfjg_GoodsInfo.Id = (int)row["id"];
			cfjg_GoodsInfo.Img = (string)row["img"];
			cfjg_GoodsInfo.GoodsName = (string)row["goodsName"];
			cfjg_GoodsInfo.Remark = (string)row["remark"];
                ResultList.Add(cfjg_GoodsInfo);
				}
            return ResultList;
            }
        #endregion

        #endregion

    }
}
