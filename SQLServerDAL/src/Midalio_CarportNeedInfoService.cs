/*
 * Moves Midalio_CarportNeedInfo records to and from the database through DBHelper, one named
 * command per operation, with every value passed as a SqlParameter. Writes flatten the entity's
 * Midalio and Transact objects to their Id values. Reads do the reverse: each result row becomes
 * an entity, and its Midalio and transact ids are turned into full objects by fresh
 * MidalioUserInfoService and TransactInfoService instances. The class keeps no fields, so each
 * call stands alone and calls may come in any order. List reads return an empty list when no rows
 * match, while the single-row read returns null.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using IDAL;
namespace SQLServerDAL
{
	/// <summary>
	/// Midalio_CarportNeedInfo数据访问类
	/// </summary>
	public class Midalio_CarportNeedInfoService:IMidalio_CarportNeedInfoService
	{
		#region IMidalio_CarportNeedInfoService 成员
        /// <summary>
        /// 增加新的Wydc_CarportNeedInfo
        /// </summary>
        /// <param name="midalio_CarportNeedInfo">Midalio_CarportNeedInfo实体类型</param>
        /// <returns>Midalio_CarportNeedInfo实体类型</returns>
		public Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(Midalio_CarportNeedInfo midalio_CarportNeedInfo)
		{
			// The command name is the only text sent here besides values, and the parameter names
			// below, including the capitalised @Midalio, must match what the named command
			// expects.
			const string sqlText = "AddMidalio_CarportNeedInfo";
			// Midalio and Transact must both be non-null, because their Id is read while this
			// array is built; a null there throws NullReferenceException before any database call.
			// No id is sent, since the new row's id comes back from the command.
			SqlParameter[] parameters = {
                                            new SqlParameter("@carportNow", midalio_CarportNeedInfo.CarportNow),
                                            new SqlParameter("@carportNeed", midalio_CarportNeedInfo.CarportNeed),
                                            new SqlParameter("@buildType", midalio_CarportNeedInfo.BuildType),
                                            new SqlParameter("@isApproval", midalio_CarportNeedInfo.IsApproval),
                                            new SqlParameter("@gatewayNeed", midalio_CarportNeedInfo.GatewayNeed),
                                            new SqlParameter("@remark", midalio_CarportNeedInfo.Remark),
                                            new SqlParameter("@Midalio", midalio_CarportNeedInfo.Midalio.Id), 
                                            new SqlParameter("@transact", midalio_CarportNeedInfo.Transact.Id)};
		 
	        // None of the parameters has an output direction, so the single value GetScalar
	        // returns is the only way the new record's id reaches this method.
	        object obj = DBHelper.GetScalar(sqlText , parameters); 
            // The scalar goes through text before parsing, so any numeric type works: a decimal 42
            // gives "42" and Id 42. A null result throws on ToString, and a DBNull gives an empty
            // string that int.Parse rejects; in both cases Id is left unchanged.
            midalio_CarportNeedInfo.Id = int.Parse(obj.ToString());
            // The same object that was passed in is returned, now holding its Id, so callers that
            // keep the original reference see the new id as well.
            return midalio_CarportNeedInfo;
		}
        /// <summary>
        /// 增加新的Wydc_CarportNeedInfo - 不推荐使用
        /// </summary>
        /// <param name="carportNow">的已有车位数，必须字段</param>
        /// <param name="carportNeed">的需要车位数，必须字段</param>
        /// <param name="buildType">的是否自建，必须字段</param>
        /// <param name="isApproval">的是否申报消防验收，必须字段</param>
        /// <param name="gatewayNeed">的是否需要电子卡口，必须字段</param>
        /// <param name="remark">的备注信息，必须字段</param>
        /// <param name="midalio">的所属用户ID，可为数据库中的空字段，原字段名：Midalio</param>
        /// <param name="transact">的业务信息ID，可为数据库中的空字段，原字段名：transact</param>
        /// <returns>Midalio_CarportNeedInfo实体类型</returns>
		public Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(int carportNow, int carportNeed, bool buildType, bool isApproval, bool gatewayNeed, string remark, int midalio, int transact)
		{
			// Uses the same command name and parameter set as the entity overload above; the ids
			// arrive as plain ints instead of being read from related objects.
			const string sqlText = "AddMidalio_CarportNeedInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@carportNow", carportNow),
				new SqlParameter("@carportNeed", carportNeed),
				new SqlParameter("@buildType", buildType),
				new SqlParameter("@isApproval", isApproval),
				new SqlParameter("@gatewayNeed", gatewayNeed),
				new SqlParameter("@remark", remark),
				new SqlParameter("@Midalio", midalio),
				new SqlParameter("@transact", transact)
			};
            // The returned entity is built from the arguments; only its Id is read back from the
            // database.
            Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The related objects are looked up by id before the insert, which adds two reads to
            // each call; the entity holds whatever those lookups return, including for ids that
            // have no match.
            midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById(midalio);
            midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            midalio_CarportNeedInfo.CarportNow = carportNow;
            midalio_CarportNeedInfo.CarportNeed = carportNeed;
            midalio_CarportNeedInfo.BuildType = buildType;
            midalio_CarportNeedInfo.IsApproval = isApproval;
            midalio_CarportNeedInfo.GatewayNeed = gatewayNeed;
            midalio_CarportNeedInfo.Remark = remark;
			// The insert runs only after both lookups, so if a lookup throws, no row is written.
			object obj = DBHelper.GetScalar(sqlText , parameters);
            midalio_CarportNeedInfo.Id = int.Parse(obj.ToString());
            return midalio_CarportNeedInfo;
		}
        /// <summary>
        /// 更新一个Wydc_CarportNeedInfo
        /// </summary>
        /// <param name="midalio_CarportNeedInfo">Midalio_CarportNeedInfo实体类型</param>
        /// <returns>影响行数</returns>
		public int UpdateMidalio_CarportNeedInfo(Midalio_CarportNeedInfo midalio_CarportNeedInfo)
		{
			// As in the insert, Midalio and Transact are dereferenced for their Id, so both must
			// be set. Id picks the row to change.
			const string sqlText = "UpdateMidalio_CarportNeedInfo";
			SqlParameter[] parameters = {
                                            new SqlParameter("@id", midalio_CarportNeedInfo.Id),
                                            new SqlParameter("@carportNow", midalio_CarportNeedInfo.CarportNow),
                                            new SqlParameter("@carportNeed", midalio_CarportNeedInfo.CarportNeed),
                                            new SqlParameter("@buildType", midalio_CarportNeedInfo.BuildType),
                                            new SqlParameter("@isApproval", midalio_CarportNeedInfo.IsApproval),
                                            new SqlParameter("@gatewayNeed", midalio_CarportNeedInfo.GatewayNeed),
                                            new SqlParameter("@remark", midalio_CarportNeedInfo.Remark),
                                            new SqlParameter("@Midalio", midalio_CarportNeedInfo.Midalio.Id), 
                                            new SqlParameter("@transact", midalio_CarportNeedInfo.Transact.Id)};
			
			// Nothing is read back, so the entity passed in keeps its values whether or not a row
			// was changed; only the int from ExecuteCommand tells the caller.
			return DBHelper.ExecuteCommand(sqlText , parameters);
		}
        /// <summary>
        /// 更新一个Wydc_CarportNeedInfo  - 不推荐使用
        /// </summary>
        /// <param name="id">的ID，必须字段</param>
        /// <param name="carportNow">的已有车位数，必须字段</param>
        /// <param name="carportNeed">的需要车位数，必须字段</param>
        /// <param name="buildType">的是否自建，必须字段</param>
        /// <param name="isApproval">的是否申报消防验收，必须字段</param>
        /// <param name="gatewayNeed">的是否需要电子卡口，必须字段</param>
        /// <param name="remark">的备注信息，必须字段</param>
        /// <param name="midalio">的所属用户ID，可为数据库中的空字段，原字段名：Midalio</param>
        /// <param name="transact">的业务信息ID，可为数据库中的空字段，原字段名：transact</param>
        /// <returns>影响行数</returns>
		public int UpdateMidalio_CarportNeedInfo(int id, int carportNow, int carportNeed, bool buildType, bool isApproval, bool gatewayNeed, string remark, int midalio, int transact)
		{
			// Sends the same parameters as the entity overload, but no related objects are loaded
			// or checked, so this path makes no lookup calls.
			const string sqlText = "UpdateMidalio_CarportNeedInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@carportNow", carportNow),
				new SqlParameter("@carportNeed", carportNeed),
				new SqlParameter("@buildType", buildType),
				new SqlParameter("@isApproval", isApproval),
				new SqlParameter("@gatewayNeed", gatewayNeed),
				new SqlParameter("@remark", remark),
				new SqlParameter("@Midalio", midalio),
				new SqlParameter("@transact", transact)
			};
			
			return DBHelper.ExecuteCommand(sqlText , parameters);
		}
        /// <summary>
        /// 根据Id删除Wydc_CarportNeedInfo
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>影响行数</returns>
		public int DeleteMidalio_CarportNeedInfoById(int id)
		{
			// Deletes by the record's own id. The two methods below send the same single-parameter
			// call, keyed instead on the Midalio or transact id.
			const string sqlText = "DeleteMidalio_CarportNeedInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
			
			return DBHelper.ExecuteCommand(sqlText , parameters);
		}
        /// <summary>
        /// 根据WydcUserInfo删除Wydc_CarportNeedInfo
        /// </summary>
        /// <param name="midalio">MidalioUserInfo</param>
        /// <returns>影响行数</returns>
		public int DeleteMidalio_CarportNeedInfoByMidalioUserInfo(int midalio)
		{
			// @Midalio is the same parameter name that the add and update calls use, and the
			// getters read the matching "Midalio" column.
			const string sqlText = "DeleteMidalio_CarportNeedInfoByMidalioUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@Midalio", midalio)
			};
			
			return DBHelper.ExecuteCommand(sqlText , parameters);
		}
        /// <summary>
        /// 根据TransactInfo删除Wydc_CarportNeedInfo
        /// </summary>
        /// <param name="transact">TransactInfo</param>
        /// <returns>影响行数</returns>
		public int DeleteMidalio_CarportNeedInfoByTransactInfo(int transact)
		{
			// Keyed on the transact id, the same value the getters read from the "transact"
			// column.
			const string sqlText = "DeleteMidalio_CarportNeedInfoByTransactInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@transact", transact)
			};
			
			return DBHelper.ExecuteCommand(sqlText , parameters);
		}
        /// <summary>
        /// 根据Id获取
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体</returns>
		public Midalio_CarportNeedInfo GetMidalio_CarportNeedInfoById(int id)
		{
			// Returns at most one entity: if the command yields several rows, only Rows[0] is
			// mapped, in whatever order the command returned them.
			const string sqlText = "GetMidalio_CarportNeedInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
			
			DataTable table = DBHelper.GetTable(sqlText , parameters);
			// A miss returns null instead of throwing, so callers must check the result before
			// using it.
			if(table.Rows.Count == 0)
				return null;
			
            Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
            // The services are created only after the empty check, so a miss costs no lookups. A
            // hit costs two more reads, one per related object.
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            DataRow row = table.Rows[0];
            // Each direct cast needs a non-null column of the matching SQL type. A DBNull in
            // Midalio, transact or remark throws InvalidCastException, and so does a bigint or
            // bit mismatch.
            midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
            midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            midalio_CarportNeedInfo.Id = (int)row["id"];
            midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
            midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
            midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
            midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
            midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
            midalio_CarportNeedInfo.Remark = (string)row["remark"];
			
			return midalio_CarportNeedInfo;
		}
        /// <summary>
        /// 根据WydcUserInfo获取
        /// </summary>
        /// <param name="midalio">MidalioUserInfo</param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByMidalioUserInfo(int midalio)
		{
			const string sqlText = "GetMidalio_CarportNeedInfoByMidalioUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@Midalio", midalio)
			};
			
			// The whole result is loaded into a DataTable before mapping begins, so every matching
			// row is in memory at once.
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			// An empty table means the loop never runs, and an empty list is returned, never null.
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            // One pair of service instances serves every row, but each row still makes its own two
            // lookups: 10 rows give 20 further calls.
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                // This row-to-entity mapping is repeated in every list getter and in
                // GetMidalio_CarportNeedInfoById, so a column added to the entity has to be added
                // to each copy.
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				// Rows are added in the order the command returned them; nothing is sorted here.
				list.Add(midalio_CarportNeedInfo);
            }
			return list;
		}
        /// <summary>
        /// 根据TransactInfo获取
        /// </summary>
        /// <param name="transact">TransactInfo</param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByTransactInfo(int transact)
		{
			// Same shape as the Midalio getter above, keyed on @transact.
			const string sqlText = "GetMidalio_CarportNeedInfoByTransactInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@transact", transact)
			};
			
			// The table comes back whole, and the rows are then mapped one by one with two lookups
			// each.
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				list.Add(midalio_CarportNeedInfo);
            }
			return list;
		}
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfos()
		{
			// This method takes no arguments, so an empty array is passed to DBHelper rather than
			// null.
			const string sqlText = "GetMidalio_CarportNeedInfos";
			SqlParameter[] parameters = {
			};
			
			// Every row the command returns is mapped, each with two lookups, so the cost of this
			// call grows with the size of the table.
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				list.Add(midalio_CarportNeedInfo);
            }
			return list;
		}
        /// <summary>
        /// 分页获取
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="count">总记录数</param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// Paging is left to the named command: this method only passes pageIndex and pageSize
			// and reads back @count.
			const string sqlText = "GetMidalio_CarportNeedInfoByPages";

			// @count is built by hand because it needs Output direction. Its DbType sets it to
			// Int32, and it carries no value going in.
			SqlParameter countParameter = new SqlParameter();
			countParameter.DbType = DbType.Int32;
			countParameter.ParameterName = "@count";
			countParameter.Direction = ParameterDirection.Output;
			
			// The output value is read later as parameters[2], so inserting another parameter
			// before countParameter would make that read pick up the wrong one.
			SqlParameter[] parameters = {
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize), 
				countParameter
			};
			
			// @count is read only after GetTable has returned and every row is in the table, so it
			// relies on the command having run to completion inside that call.
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				list.Add(midalio_CarportNeedInfo);
            }
			
			// The output is converted through text: an Int32 37 becomes "37" and then count 37. A
			// DBNull value gives an empty string, which int.Parse rejects with FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			
			// count is assigned before this return, as an out parameter must be on every normal
			// exit. If an exception is thrown earlier, the method ends without a list.
			return list;
		}
	
        /// <summary>
        /// 排序获取
        /// </summary>
        /// <param name="midalio_CarportNeedInfoFields">排序字段</param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySorted(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields)
		{
			// The sort field is sent as the enum member's name, not its number, so the named
			// command must accept those names, and renaming an enum member changes the string it
			// receives.
			const string sqlText = "GetMidalio_CarportNeedInfoBySorted";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", midalio_CarportNeedInfoFields.ToString())
			};
			
			// Sorting is done by the command, and rows are mapped in the order it returns them.
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				list.Add(midalio_CarportNeedInfo);
            }
			return list;
		}
	
        /// <summary>
        /// 排序获取
        /// </summary>
        /// <param name="midalio_CarportNeedInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方法<see cref="SortOrderEnum"/></param>
        /// <returns>返回一个Wydc_CarportNeedInfo实体的列表</returns>
		public IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySortedAndOrder(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Both the field and the SortOrderEnum member go out as their names in text, so the
			// command picks the column and the direction from two strings.
			const string sqlText = "GetMidalio_CarportNeedInfoBySortedAndOrder";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", midalio_CarportNeedInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			
			DataTable dataTable = DBHelper.GetTable(sqlText , parameters);
			
			List<Midalio_CarportNeedInfo> list = new List<Midalio_CarportNeedInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			foreach (DataRow row in dataTable.Rows)
            {
				Midalio_CarportNeedInfo midalio_CarportNeedInfo = new Midalio_CarportNeedInfo();
                midalio_CarportNeedInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)row["Midalio"]);
                midalio_CarportNeedInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                midalio_CarportNeedInfo.Id = (int)row["id"];
                midalio_CarportNeedInfo.CarportNow = (int)row["carportNow"];
                midalio_CarportNeedInfo.CarportNeed = (int)row["carportNeed"];
                midalio_CarportNeedInfo.BuildType = (bool)row["buildType"];
                midalio_CarportNeedInfo.IsApproval = (bool)row["isApproval"];
                midalio_CarportNeedInfo.GatewayNeed = (bool)row["gatewayNeed"];
                midalio_CarportNeedInfo.Remark = (string)row["remark"];
				list.Add(midalio_CarportNeedInfo);
            }
			// Returns an empty list when nothing matches, like the other list getters.
			return list;
		}
	
		#endregion
	}
}
