/*
 * Moves user charge records between Model.Cfb_UserChargeRecordInfo objects and the database. Each
 * method pairs a fixed procedure name with SqlParameter values and hands both to DBHelper:
 * GetScalar for adds, ExecuteCommand for update and delete, and GetTable for reads. The four list
 * and single-record reads copy each returned row into a new model object with the same six-column
 * mapping, so a column rename must be made in every copy. The class has no fields and keeps no
 * state between calls, so methods can be called in any order.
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
	/// 数据访问类SQLServer:Cfb_UserChargeRecordInfoService
	/// </summary>
	public class Cfb_UserChargeRecordInfoService:ICfb_UserChargeRecordInfoService
	{

        #region  ICfb_UserChargeRecordInfoService成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo)
        {
            // The five values are sent under the parameter names @v_oid, @v_amount, @v_user,
            // @v_time and @v_moneytype, and no @id is sent, so the new Id comes only from the
            // scalar result read below.
            string storedProcName = "AddCfb_UserChargeRecordInfo";
            SqlParameter[] parameters = {                    
					new SqlParameter("@v_oid", cfb_UserChargeRecordInfo.V_oid),
					new SqlParameter("@v_amount", cfb_UserChargeRecordInfo.V_amount),
					new SqlParameter("@v_user", cfb_UserChargeRecordInfo.V_user),
					new SqlParameter("@v_time", cfb_UserChargeRecordInfo.V_time),
					new SqlParameter("@v_moneytype", cfb_UserChargeRecordInfo.V_moneytype)};

            object result = DBHelper.GetScalar(storedProcName, parameters);
            // The scalar is turned to text and parsed. A null result throws
            // NullReferenceException, a DBNull or non-numeric value throws FormatException, and in
            // each case the passed object is left without a new Id. On success the same instance
            // the caller passed in is changed and returned.
            cfb_UserChargeRecordInfo.Id = int.Parse(result.ToString());
            return cfb_UserChargeRecordInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype)
        {
            string storedProcName = "AddCfb_UserChargeRecordInfo";
            SqlParameter[] parameters = {  
					new SqlParameter("@v_oid", v_oid),
					new SqlParameter("@v_amount", v_amount),
					new SqlParameter("@v_user", v_user),
					new SqlParameter("@v_time", v_time),
					new SqlParameter("@v_moneytype", v_moneytype)};
        
            // The model object is built from the arguments rather than read back from the
            // database, so its fields hold exactly what was sent, not any value the database may
            // have changed.
            Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();
            cfb_UserChargeRecordInfo.V_oid = v_oid;
            cfb_UserChargeRecordInfo.V_amount = v_amount;
            cfb_UserChargeRecordInfo.V_user = v_user;
            cfb_UserChargeRecordInfo.V_time = v_time;
            cfb_UserChargeRecordInfo.V_moneytype = v_moneytype;

            // The Id is parsed the same way as in the object overload, so the same exceptions
            // apply when the scalar is null, DBNull or not an integer.
            object result = DBHelper.GetScalar(storedProcName, parameters);
            cfb_UserChargeRecordInfo.Id = int.Parse(result.ToString());
            return cfb_UserChargeRecordInfo;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCfb_UserChargeRecordInfo(Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo)
        {
            string storedProcName = "UpdateCfb_UserChargeRecordInfo";
            // @id is sent along with all five value fields, so every field of the record is
            // overwritten with the object's current values, including any left null or default.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", cfb_UserChargeRecordInfo.Id),					
					new SqlParameter("@v_oid", cfb_UserChargeRecordInfo.V_oid),
					new SqlParameter("@v_amount", cfb_UserChargeRecordInfo.V_amount),
					new SqlParameter("@v_user", cfb_UserChargeRecordInfo.V_user),
					new SqlParameter("@v_time", cfb_UserChargeRecordInfo.V_time),
					new SqlParameter("@v_moneytype", cfb_UserChargeRecordInfo.V_moneytype)};

            // The int from ExecuteCommand is passed back unchanged, and no check is made here on
            // whether it is zero.
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCfb_UserChargeRecordInfo(int id, string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype)
        {
            string storedProcName = "UpdateCfb_UserChargeRecordInfo";
            // The parameter list matches the object overload name for name, so both overloads send
            // the same call shape.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", id),					
					new SqlParameter("@v_oid", v_oid),
					new SqlParameter("@v_amount", v_amount),
					new SqlParameter("@v_user", v_user),
					new SqlParameter("@v_time", v_time),
					new SqlParameter("@v_moneytype", v_moneytype)};

            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCfb_UserChargeRecordInfoById(int id)
        {
            string storedProcName = "DeleteCfb_UserChargeRecordInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)};
            // No check is made that the id exists; the caller gets whatever count ExecuteCommand
            // returns.
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Cfb_UserChargeRecordInfo GetCfb_UserChargeRecordInfoById(int id)
        {
            string storedProcName = "GetCfb_UserChargeRecordInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)};

            DataTable dt = DBHelper.GetTable(storedProcName, parameters);
            // An empty result gives null rather than an exception, so callers must test for null.
            // Only the first row is used if more than one comes back.
            if (dt.Rows.Count == 0)
                return null;
            Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();

            DataRow row = dt.Rows[0];

            // Each direct cast throws InvalidCastException when the column holds DBNull or a
            // different type, so a NULL in any of these six columns makes the whole read fail.
            cfb_UserChargeRecordInfo.Id = (int)row["id"];
            cfb_UserChargeRecordInfo.V_oid = (string)row["v_oid"];
            cfb_UserChargeRecordInfo.V_amount = (decimal)row["v_amount"];
            cfb_UserChargeRecordInfo.V_user = (string)row["v_user"];
            cfb_UserChargeRecordInfo.V_time = (string)row["v_time"];
            cfb_UserChargeRecordInfo.V_moneytype = (string)row["v_moneytype"];

            return cfb_UserChargeRecordInfo;
        }


        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfos()
        {
          string storedProcName = "GetCfb_UserChargeRecordInfos";
           // An empty array is passed, so the call carries zero parameters.
           SqlParameter[] parameters ={};

           DataTable dt = DBHelper.GetTable(storedProcName, parameters);
           List<Model.Cfb_UserChargeRecordInfo> cfb_UserChargeRecordInfos = new List<Model.Cfb_UserChargeRecordInfo>();
            
           // Rows are added in the order the table returns them, and an empty table gives an empty
           // list rather than null.
           foreach (DataRow row in dt.Rows)
           {
               Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();
               
				cfb_UserChargeRecordInfo.Id = (int) row["id"];
				cfb_UserChargeRecordInfo.V_oid = (string) row["v_oid"];
				cfb_UserChargeRecordInfo.V_amount = (decimal) row["v_amount"];
				cfb_UserChargeRecordInfo.V_user = (string) row["v_user"];
				cfb_UserChargeRecordInfo.V_time = (string) row["v_time"];
				cfb_UserChargeRecordInfo.V_moneytype = (string) row["v_moneytype"];
                cfb_UserChargeRecordInfos.Add(cfb_UserChargeRecordInfo);
           }

           return cfb_UserChargeRecordInfos;
        }

        /// <summary>
        ///  分页获取数据列表
        /// </summary>
        public IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string storedProcName = "GetCfb_UserChargeRecordInfoByPages";
            // @count is set up as an Int32 output parameter with no input value, so its value can
            // only come back through the call.
            SqlParameter parms = new SqlParameter();
            parms.DbType = DbType.Int32;
            parms.ParameterName = "@count";
            parms.Direction = ParameterDirection.Output;
            // The output parameter must stay at index 2, because the count is read back by that
            // position after the call.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
                    new SqlParameter("@pageSize",pageSize),
                    parms
					};

            // Rows are mapped with the same casts as the single-record read, so a NULL column
            // throws here too.
            DataTable dt = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Cfb_UserChargeRecordInfo> cfb_UserChargeRecordInfos = new List<Model.Cfb_UserChargeRecordInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();
               
				cfb_UserChargeRecordInfo.Id = (int) row["id"];
				cfb_UserChargeRecordInfo.V_oid = (string) row["v_oid"];
				cfb_UserChargeRecordInfo.V_amount = (decimal) row["v_amount"];
				cfb_UserChargeRecordInfo.V_user = (string) row["v_user"];
				cfb_UserChargeRecordInfo.V_time = (string) row["v_time"];
				cfb_UserChargeRecordInfo.V_moneytype = (string) row["v_moneytype"];
                cfb_UserChargeRecordInfos.Add(cfb_UserChargeRecordInfo);
            }
            // The count is read from the output parameter after GetTable returns. If its Value is
            // still null, ToString throws NullReferenceException, and DBNull gives an empty string
            // that int.Parse rejects with FormatException. The count is set only after all rows
            // are mapped, so a cast failure above leaves it unassigned.
            count = int.Parse(parameters[2].Value.ToString());

            return cfb_UserChargeRecordInfos;
        }

       
        /// <summary>
        /// 得到一个按指定字段排序（正序）的对象实体
        /// </summary>
        public IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySorted(Model.Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields)
        {
            string storedProcName = "GetCfb_UserChargeRecordInfoBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", cfb_UserChargeRecordInfoFields.ToString())};

            // Rows come back in the order the table holds them, and the loop keeps that order
            // without sorting again.
            DataTable dt = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Cfb_UserChargeRecordInfo> cfb_UserChargeRecordInfos = new List<Model.Cfb_UserChargeRecordInfo>();

            foreach (DataRow row in dt.Rows)
            {
                Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();

                  	cfb_UserChargeRecordInfo.Id = (int) row["id"];
				cfb_UserChargeRecordInfo.V_oid = (string) row["v_oid"];
				cfb_UserChargeRecordInfo.V_amount = (decimal) row["v_amount"];
				cfb_UserChargeRecordInfo.V_user = (string) row["v_user"];
				cfb_UserChargeRecordInfo.V_time = (string) row["v_time"];
				cfb_UserChargeRecordInfo.V_moneytype = (string) row["v_moneytype"];
                   cfb_UserChargeRecordInfos.Add(cfb_UserChargeRecordInfo);
            }

            return cfb_UserChargeRecordInfos;
        }
        
        /// <summary>
        /// 得到一个按指定字段和指定顺序排序的对象实体
        /// </summary>
        public IList<Model.Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySortedAndOrder(Model.Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string storedProcName = "GetCfb_UserChargeRecordInfoBySortedAndOrder";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", cfb_UserChargeRecordInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

            // The mapping loop repeats the column casts of the other reads, and an empty table
            // gives an empty list.
            DataTable dt = DBHelper.GetTable(storedProcName, parameters);
            List<Model.Cfb_UserChargeRecordInfo> cfb_UserChargeRecordInfos = new List<Model.Cfb_UserChargeRecordInfo>();

            foreach (DataRow row in dt.Rows)
            {
                Model.Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo = new Model.Cfb_UserChargeRecordInfo();

                  	cfb_UserChargeRecordInfo.Id = (int) row["id"];
				cfb_UserChargeRecordInfo.V_oid = (string) row["v_oid"];
				cfb_UserChargeRecordInfo.V_amount = (decimal) row["v_amount"];
				cfb_UserChargeRecordInfo.V_user = (string) row["v_user"];
				cfb_UserChargeRecordInfo.V_time = (string) row["v_time"];
				cfb_UserChargeRecordInfo.V_moneytype = (string) row["v_moneytype"];
                   cfb_UserChargeRecordInfos.Add(cfb_UserChargeRecordInfo);
            }

            return cfb_UserChargeRecordInfos;
        }

        #endregion
        
    }
}
