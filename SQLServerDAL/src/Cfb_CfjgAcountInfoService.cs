/*
 * Maps account records between the Cfb_CfjgAcountInfo model and the database by passing named
 * commands and SqlParameter arrays to DBHelper. DBHelper returns a scalar, a result count or a
 * DataTable. Inserts take the new id from the scalar, updates and deletes return the count
 * unchanged, and every read builds model objects from rows by column name. Each read also loads
 * the owning SydaniaUserInfo through a new SydaniaUserInfoService, so the owner is a full object
 * in memory but only its id is written to the database. The class has no fields, so its methods
 * keep no state between calls and may be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Cfb_CfjgAcountInfoService 数据访问类。
    /// </summary>
    public class Cfb_CfjgAcountInfoService : ICfb_CfjgAcountInfoService
    {
        #region ICfb_CfjgAcountInfoService 成员

        /// <summary>
        /// 添加 Cfb_CfjgAcountInfo 对象到数据存储区中。
        /// </summary>
        /// <param name="cfb_CfjgAcountInfo">要添加的 Cfb_CfjgAcountInfo 对象。</param>
        /// <returns>返回包含标识的 Cfb_CfjgAcountInfo 对象。</returns>
        public Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(Cfb_CfjgAcountInfo cfb_CfjgAcountInfo)
		{
			string commandText = "AddCfb_CfjgAcountInfo";
			// The object must already have a Sydania owner, because its Id fills @sydania; a null
			// owner throws NullReferenceException here, before any command is sent.
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@sydania", cfb_CfjgAcountInfo.Sydania.Id)
					, new SqlParameter("@cfb_cfjgLoginName", cfb_CfjgAcountInfo.Cfb_cfjgLoginName)
					, new SqlParameter("@balance", cfb_CfjgAcountInfo.Balance)
					, new SqlParameter("@subTime", cfb_CfjgAcountInfo.SubTime)
				};

			// The scalar result is converted to text and parsed, so it must be an integer. For
			// example, a returned 42 sets Id to 42 on the same instance that was passed in and is
			// returned. A null scalar throws on ToString and a non-numeric one throws
			// FormatException, and in both cases Id is left unchanged.
			cfb_CfjgAcountInfo.Id = int.Parse(DBHelper.GetScalar(commandText, sqlParameters).ToString());
			return cfb_CfjgAcountInfo;
		}		

		/// <summary>
        /// 添加 Cfb_CfjgAcountInfo 对象到数据存储区中。
        /// </summary>
		/// <param name="sydania">sydania</param>
		/// <param name="cfb_cfjgLoginName">cfb_cfjgLoginName</param>
		/// <param name="balance">balance</param>
		/// <param name="subTime">subTime</param>
        /// <returns>返回已添加的 Cfb_CfjgAcountInfo 对象。</returns>
        public Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime)
        {
			// This overload uses the same command and parameter names as the object overload but
			// takes loose values, so both overloads must change together if the command's
			// parameters change.
			string commandText = "AddCfb_CfjgAcountInfo";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@sydania", sydania)
					, new SqlParameter("@cfb_cfjgLoginName", cfb_cfjgLoginName)
					, new SqlParameter("@balance", balance)
					, new SqlParameter("@subTime", subTime)
				};
			// The returned object is built from the arguments rather than read back from the
			// database, so it holds exactly the values passed in plus the new id.
			Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			// The owner is read back through SydaniaUserInfoService before the insert runs, so each
			// add costs an extra query and an unknown owner id is not caught here; whatever that
			// lookup returns is stored on the object as is.
			cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
			cfb_CfjgAcountInfo.Cfb_cfjgLoginName = cfb_cfjgLoginName;
			cfb_CfjgAcountInfo.Balance = balance;
			cfb_CfjgAcountInfo.SubTime = subTime;
			cfb_CfjgAcountInfo.Id = int.Parse(DBHelper.GetScalar(commandText, sqlParameters).ToString());
            return cfb_CfjgAcountInfo;
        }
		
		/// <summary>
        /// 更新数据存储区中的 Cfb_CfjgAcountInfo 对象。
        /// </summary>
        /// <param name="cfb_CfjgAcountInfo">要更新的 Cfb_CfjgAcountInfo 对象</param>
        /// <returns>返回受影响的行数</returns>
        public int UpdateCfb_CfjgAcountInfo(Cfb_CfjgAcountInfo cfb_CfjgAcountInfo)
        {
			// Every column, Id included, is sent, so the stored record is overwritten with the
			// object's values; Sydania must be non-null so its Id can be read.
			string commandText = "UpdateCfb_CfjgAcountInfo";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@id", cfb_CfjgAcountInfo.Id)
					, new SqlParameter("@sydania", cfb_CfjgAcountInfo.Sydania.Id)
					, new SqlParameter("@cfb_cfjgLoginName", cfb_CfjgAcountInfo.Cfb_cfjgLoginName)
					, new SqlParameter("@balance", cfb_CfjgAcountInfo.Balance)
					, new SqlParameter("@subTime", cfb_CfjgAcountInfo.SubTime)
				};
			// The value from DBHelper.ExecuteCommand goes straight to the caller, and the doc
			// comment treats it as the affected-row count, so 0 would mean no record has this id.
			return DBHelper.ExecuteCommand(commandText, sqlParameters);
        }
		
		/// <summary>
        /// 更新数据存储区中的 Cfb_CfjgAcountInfo 对象
        /// </summary>
		/// <param name="id">id</param>
		/// <param name="sydania">sydania</param>
		/// <param name="cfb_cfjgLoginName">cfb_cfjgLoginName</param>
		/// <param name="balance">balance</param>
		/// <param name="subTime">subTime</param>
        /// <returns>返回受影响的行数</returns>
        public int UpdateCfb_CfjgAcountInfo(int id, int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime)
        {
			// This mirrors the object overload with loose values, so no owner object is needed and
			// no owner lookup runs.
			string commandText = "UpdateCfb_CfjgAcountInfo";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@id", id)
					, new SqlParameter("@sydania", sydania)
					, new SqlParameter("@cfb_cfjgLoginName", cfb_cfjgLoginName)
					, new SqlParameter("@balance", balance)
					, new SqlParameter("@subTime", subTime)
				};
			return DBHelper.ExecuteCommand(commandText, sqlParameters);
        }
		
		/// <summary>
        /// 根据主键删除数据存储区中的 Cfb_CfjgAcountInfo 对象。
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteCfb_CfjgAcountInfoById(int id)
        {
			// This removes a single record by key; the next method removes every record of one
			// owner in a single call.
			string commandText = "DeleteCfb_CfjgAcountInfoById";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@id", id)
				};
            return DBHelper.ExecuteCommand(commandText, sqlParameters);
        }
		
		/// <summary>
        /// 根据 SydaniaUserInfo 删除数据存储区中的 Cfb_CfjgAcountInfo 对象。
        /// </summary>
        /// <param name="sydania">sydania</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania)
        {
			string commandText = "DeleteCfb_CfjgAcountInfoBySydaniaUserInfo";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@sydania", sydania)
				};
            return DBHelper.ExecuteCommand(commandText, sqlParameters);
        }
		
		/// <summary>
        /// 读取数据存储区中的 Cfb_CfjgAcountInfo 对象。
        /// </summary>
		/// <param name="id">id</param>
        /// <returns>返回 Cfb_CfjgAcountInfo 对象。</returns>
        public Cfb_CfjgAcountInfo GetCfb_CfjgAcountInfoById(int id)
        {
			string commandText = "GetCfb_CfjgAcountInfoById";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@id", id)
				};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			// No matching row returns null instead of throwing, so callers must check the result.
			// If several rows come back, only the first is used.
			if (dataTable.Rows.Count == 0){ return null; }
			Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			DataRow dataRow = dataTable.Rows[0];
			// Each row triggers its own owner lookup through SydaniaUserInfoService, so loading N
			// records issues N extra queries; the casts below expect the columns to be non-null
			// and of exactly these types, and a DBNull throws InvalidCastException.
			cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
			cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
			cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
			cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
			cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
            return cfb_CfjgAcountInfo;
        }
		
		/// <summary>
        /// 根据 SydaniaUserInfo 读取数据存储区中的 Cfb_CfjgAcountInfo 对象集合。
        /// </summary>
		/// <param name="sydania">sydania</param>
        /// <returns>返回 Cfb_CfjgAcountInfo 对象集合。</returns>
        public IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania)
        {
			string commandText = "GetCfb_CfjgAcountInfoBySydaniaUserInfo";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@sydania", sydania)
				};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			// An owner with no records gets an empty list, never null.
			List<Cfb_CfjgAcountInfo> listCfb_CfjgAcountInfo = new List<Cfb_CfjgAcountInfo>();
			// One service instance serves the whole loop, but every row still makes its own owner
			// call, even when several rows share the same owner id.
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
				// A DBNull or a wrongly typed value in any of these columns throws
				// InvalidCastException and stops the whole method, so no partial list is returned.
				cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
				cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
				cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
				cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
				listCfb_CfjgAcountInfo.Add(cfb_CfjgAcountInfo);
			}
            return listCfb_CfjgAcountInfo;
        }
		
		/// <summary>
        /// 读取数据存储区中的 Cfb_CfjgAcountInfo 对象集合。
        /// </summary>
        /// <returns>返回 Cfb_CfjgAcountInfo 对象集合。</returns>
        public IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfos()
        {
			string commandText = "GetCfb_CfjgAcountInfos";
			// The command takes no arguments, so an empty parameter array is passed.
			SqlParameter[] sqlParameters = new SqlParameter[]{};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			List<Cfb_CfjgAcountInfo> listCfb_CfjgAcountInfo = new List<Cfb_CfjgAcountInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			// Rows are mapped in the order the DataTable holds them; this method does no sorting
			// of its own.
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
				cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
				cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
				cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
				cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
				listCfb_CfjgAcountInfo.Add(cfb_CfjgAcountInfo);
			}
            return listCfb_CfjgAcountInfo;
        }
		
		/// <summary>
        /// 分页获取数据集
        /// </summary>
        public IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoByPages(int pageIndex, int pageSize, out int count)
        {
			string commandText = "GetCfb_CfjgAcountInfoByPages";
			// @count is built by hand because it is an output parameter. It has no input value,
			// and ParameterDirection.Output makes ADO.NET fill it when the command runs.
			SqlParameter sqlParameter = new SqlParameter();
			sqlParameter.DbType = DbType.Int32;
			sqlParameter.ParameterName = "@count";
        	sqlParameter.Direction = ParameterDirection.Output;
			// The output parameter is at index 2, and the count is later read back by that index,
			// so reordering this array would read the wrong parameter.
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@pageIndex", pageIndex)
					, new SqlParameter("@pageSize", pageSize)
					, sqlParameter
				};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			List<Cfb_CfjgAcountInfo> listCfb_CfjgAcountInfo = new List<Cfb_CfjgAcountInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
				cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
				cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
				cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
				cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
				listCfb_CfjgAcountInfo.Add(cfb_CfjgAcountInfo);
			}
			// This is read only after GetTable has executed, because an output parameter gets its
			// value during execution. If the command leaves @count as DBNull, ToString gives an
			// empty string and int.Parse throws FormatException, after the list has already been
			// built.
			count = int.Parse(sqlParameters[2].Value.ToString());
            return listCfb_CfjgAcountInfo;
        }

		/// <summary>
        /// 根据指定字段排序获取 Cfb_CfjgAcountInfo 对象集合。
        /// </summary>
        /// <param name="cfb_CfjgAcountInfoFields">排序字段</param>
        /// <returns>返回 Cfb_CfjgAcountInfo 对象集合。</returns>
        public IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySorted(Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields)
        {
			string commandText = "GetCfb_CfjgAcountInfoBySorted";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@orderField", cfb_CfjgAcountInfoFields.ToString())
				};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			List<Cfb_CfjgAcountInfo> listCfb_CfjgAcountInfo = new List<Cfb_CfjgAcountInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
				cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
				cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
				cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
				cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
				listCfb_CfjgAcountInfo.Add(cfb_CfjgAcountInfo);
			}
            // The list keeps whatever order the command produced for the requested field; no
            // ordering is applied here.
            return listCfb_CfjgAcountInfo;
        }

		/// <summary>
        /// 根据指定字段（可定义正序或反序）排序获取 Cfb_CfjgAcountInfo 对象集合。
        /// </summary>
        /// <param name="cfb_CfjgAcountInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">正序或反序</param>
        /// <returns>返回 Cfb_CfjgAcountInfo 对象集合。</returns>
        public IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySortedAndOrder(Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields, SortOrderEnum sortOrderEnum)
        {
			string commandText = "GetCfb_CfjgAcountInfoBySortedAndOrder";
			SqlParameter[] sqlParameters = new SqlParameter[]
				{
					new SqlParameter("@orderField", cfb_CfjgAcountInfoFields.ToString())
					, new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
				};
			DataTable dataTable = DBHelper.GetTable(commandText, sqlParameters);
			List<Cfb_CfjgAcountInfo> listCfb_CfjgAcountInfo = new List<Cfb_CfjgAcountInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			foreach(DataRow dataRow in dataTable.Rows)
			{
				Cfb_CfjgAcountInfo cfb_CfjgAcountInfo = new Cfb_CfjgAcountInfo();
				cfb_CfjgAcountInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				cfb_CfjgAcountInfo.Id = (int)dataRow["id"];
				cfb_CfjgAcountInfo.Cfb_cfjgLoginName = (string)dataRow["cfb_cfjgLoginName"];
				cfb_CfjgAcountInfo.Balance = (decimal)dataRow["balance"];
				cfb_CfjgAcountInfo.SubTime = (DateTime)dataRow["subTime"];
				listCfb_CfjgAcountInfo.Add(cfb_CfjgAcountInfo);
			}
            return listCfb_CfjgAcountInfo;
        }

        #endregion
    }
}
