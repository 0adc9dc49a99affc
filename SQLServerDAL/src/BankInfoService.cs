/*
 * Maps the BankInfo table, which holds an id and a bankName, to Model.BankInfo objects through
 * DBHelper, passing a command name and a SqlParameter array on every call. Inserts read the new
 * key back as a scalar, while updates and deletes return the count from ExecuteCommand. Every read
 * copies id and bankName straight from the row. Nothing is linked to other tables and no state is
 * kept between calls.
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
	/// 针对BankInfo表的数据访问操作类
	/// </summary>
	public class BankInfoService : IBankInfoService
	{
		#region IBankInfoService 成员
		/// <summary>
		/// 增加BankInfo记录
		/// </summary>
		/// <param name="bankInfo">BankInfo对象</param>
		/// <returns>增加成功的实体对象</returns>
		public Model.BankInfo AddBankInfo(Model.BankInfo bankInfo)
		{
			string strSql = "AddBankInfo";
            SqlParameter[] parameters = {
				new SqlParameter("@bankName", bankInfo.BankName)
            };
            // Only bankName is sent. The database supplies the key, which comes back as a scalar.
            object obj = DBHelper.GetScalar(strSql, parameters);
            // The scalar is parsed from its text into the new Id, for example 5 becomes Id 5. The
            // same instance passed in is then returned.
            bankInfo.Id = int.Parse(obj.ToString());
            return bankInfo;
		}
		/// <summary>
		/// 增加BankInfo记录并返回该记录
		/// </summary>
		/// <param name="bankName">bankName</param>
		/// <returns>增加成功的实体对象</returns>
		public Model.BankInfo AddBankInfo(string bankName)
		{
			string strSql = "AddBankInfo";
			SqlParameter[] parameters = { 
				new SqlParameter("@bankName", bankName)
            };
            // The entity is built from the argument before the insert, so its BankName always
            // equals what was sent.
            Model.BankInfo bankInfo = new Model.BankInfo();
            bankInfo.BankName = bankName;
            object obj = DBHelper.GetScalar(strSql, parameters);
            bankInfo.Id = int.Parse(obj.ToString());
            return bankInfo;
		}
		
		/// <summary>
		/// 更新一条BankInfo记录
		/// </summary>
		/// <param name="bankInfo">BankInfo实体对象</param>
		/// <returns>更新影响的行</returns>
		public int UpdateBankInfo(Model.BankInfo bankInfo)
		{
			string strSql = "UpdateBankInfo";
            SqlParameter[] parameters = {
				new SqlParameter("@id", bankInfo.Id), 
                new SqlParameter("@bankName", bankInfo.BankName)
            };
            // Both id and bankName are sent. A returned 0 means no row had that id.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
		/// <summary>
		/// 更新一条BankInfo记录
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="bankName">bankName</param>
		/// <returns>更新影响的行</returns>
		public int UpdateBankInfo(int id, string bankName)
		{
			string strSql = "UpdateBankInfo";
			SqlParameter[] parameters = { 
                new SqlParameter("@id", id),
				new SqlParameter("@bankName", bankName)
            };
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
		}
        /// <summary>
        /// 删除一条BankInfo记录
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>删除影响的行</returns>
        public int DeleteBankInfoById(int id)
        {
		    string strSql = "DeleteBankInfoById";
            SqlParameter[] parameters = { 
				new SqlParameter("@id", id)
            };
            // The returned number tells the caller how many rows were removed for that id.
            int result = DBHelper.ExecuteCommand(strSql, parameters);
            return result;
        }
		/// <summary>
		/// 得到一个BankInfo对象实体
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>BankInfo对象实体</returns>
		public Model.BankInfo GetBankInfoById(int id)
		{
			string strSql = "GetBankInfoById";
			SqlParameter[] parameters = { 
                new SqlParameter("@id", id)
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			// Null is returned only when the table is empty. Otherwise the first row is used and
			// any extra rows are ignored.
			if (dt.Rows.Count == 0)
	        {
	            return null;
	        }
	        else
	        {
	            Model.BankInfo bankInfo = new Model.BankInfo();
	            DataRow row = dt.Rows[0];
	            // The direct casts require id and bankName to be non-null. A DBNull value would
	            // make the cast throw.
	            bankInfo.Id = (int)row["id"];
	            bankInfo.BankName = (string)row["bankName"];
	            return bankInfo;
	        }
		}
		
		/// <summary>
		/// 得到BankInfo的记录集
		/// </summary>
		/// <returns>BankInfo的记录集</returns>
		public IList<Model.BankInfo> GetBankInfos()
		{
			string strSql = "GetBankInfos";
			// No filter is used, so an empty parameter array is passed.
			SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BankInfo> BankInfoList = new List<Model.BankInfo>();
            // An empty table gives an empty list, never null. Rows keep the order the command
            // returns.
            foreach (DataRow row in dt.Rows)
            {
                Model.BankInfo bankInfo = new Model.BankInfo();
	            bankInfo.Id = (int)row["id"];
	            bankInfo.BankName = (string)row["bankName"];
                BankInfoList.Add(bankInfo);
            }
            return BankInfoList;
		}
		/// <summary>
		/// 分页得到BankInfo的记录集
		/// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param>
		/// <param name="count">返回总记录</param>
		/// <returns>记录集</returns>
		public IList<Model.BankInfo> GetBankInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql = "GetBankInfoByPages";
			// @count is an Int32 output parameter. It must remain the third array element, because
			// the total is read back from parameters[2].
			SqlParameter outputParameter = new SqlParameter();
            outputParameter.DbType = DbType.Int32;
            outputParameter.ParameterName = "@count";
            outputParameter.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = {
				new SqlParameter("@pageIndex", pageIndex), 
				new SqlParameter("@pageSize", pageSize), 
                outputParameter
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
			IList<Model.BankInfo> BankInfoList = new List<Model.BankInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BankInfo bankInfo = new Model.BankInfo();
	            bankInfo.Id = (int)row["id"];
	            bankInfo.BankName = (string)row["bankName"];
                BankInfoList.Add(bankInfo);
            }
            // This read happens after GetTable has executed the command. Only then does the output
            // value hold the total the command wrote.
            count = int.Parse(parameters[2].Value.ToString());
            return BankInfoList;
		}
		/// <summary>
		/// 根据BankInfoFields类中的属性得到BankInfo记录集
		/// </summary>
		/// <param name="bankInfoFields">BankInfoFields类中的属性</param>
		/// <returns>BankInfo的多条记录</returns>
		public IList<Model.BankInfo> GetBankInfoBySorted(BankInfoFields bankInfoFields)
		{
			string strSql = "GetBankInfoBySorted";
			// The enum member name from ToString is sent as the text of @orderField.
			SqlParameter[] parameters = { 
				new SqlParameter("@orderField", bankInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BankInfo> BankInfoList = new List<Model.BankInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BankInfo bankInfo = new Model.BankInfo();
	            bankInfo.Id = (int)row["id"];
	            bankInfo.BankName = (string)row["bankName"];
                BankInfoList.Add(bankInfo);
            }
            return BankInfoList;
		}
		/// <summary>
		/// 根据BankInfoFields类中的属性和SortOrderEnum排序规则得到BankInfo记录集
		/// </summary>
		/// <param name="bankInfoFields">BankInfoFields类中的属性</param>
		/// <param name="sortOrderEnum">SortOrderEnum排序规则</param>
		/// <returns>BankInfo的多条记录</returns>
		public IList<Model.BankInfo> GetBankInfoBySortedAndOrder(BankInfoFields bankInfoFields, SortOrderEnum sortOrderEnum)
		{
			string strSql = "GetBankInfoBySortedAndOrder";
			SqlParameter[] parameters = { 
				new SqlParameter("@orderField", bankInfoFields.ToString()), 
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            IList<Model.BankInfo> BankInfoList = new List<Model.BankInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BankInfo bankInfo = new Model.BankInfo();
	            bankInfo.Id = (int)row["id"];
	            bankInfo.BankName = (string)row["bankName"];
                BankInfoList.Add(bankInfo);
            }
            return BankInfoList;
		}
		#endregion
	}
}
