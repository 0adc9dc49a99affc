/*
 * Translates between rows of the SydaniaOrderUsedCarInfo table and SydaniaOrderUsedCarInfo model
 * objects. It does so by passing a command name and a parameter array to DBHelper: GetScalar for
 * inserts, whose single result becomes the new Id; ExecuteCommand for updates and deletes, whose
 * count is returned; and GetTable for reads. Every read turns each DataRow into a model by
 * fetching the row's UsedCarInfo, SydaniaUserInfo and TransactInfo through their own services by
 * id, so a result of n rows makes 3n extra service calls. The class keeps no fields, so its
 * methods need no particular call order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// SydaniaOrderUsedCarInfos 表实例接口服务，负责与底层数据库进行直接交易
	/// </summary>
	public class SydaniaOrderUsedCarInfoService : ISydaniaOrderUsedCarInfoService
	{
#region 基本增、删、改操作

		/// <summary>
		/// 增加一个CyhyOrderUsedCarInfo抽象对象
		/// </summary>
		/// <param name="SydaniaOrderUsedCarInfo">一个完整的CyhyOrderUsedCarInfo抽象对象</param>
		/// <returns>返回被持久化的CyhyOrderUsedCarInfo抽象对象</returns>
		public SydaniaOrderUsedCarInfo  AddSydaniaOrderUsedCarInfo (SydaniaOrderUsedCarInfo  sydaniaOrderUsedCarInfo)
		{
			// Both Add overloads use this same command name, so they insert through one command
			// with the same four parameters.
			string cmdText = "AddSydaniaOrderUsedCarInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@usedCar", sydaniaOrderUsedCarInfo.UsedCar.Id),
				new SqlParameter("@sydania", sydaniaOrderUsedCarInfo.Sydania.Id),
				new SqlParameter("@isLook", sydaniaOrderUsedCarInfo.IsLook),
				new SqlParameter("@transact", sydaniaOrderUsedCarInfo.Transact.Id)
				};
			// UsedCar, Sydania and Transact must all be non-null before this call, because their Id
			// values are read while building the parameters above.
			Object obj = DBHelper.GetScalar(cmdText, parameters);
			// The scalar is converted through ToString and int.Parse, so any integer-like result
			// works; for example, a returned 42 becomes "42" and then Id 42. A null result makes
			// ToString throw, and non-numeric text makes int.Parse throw a FormatException, both
			// after the insert has run.
			sydaniaOrderUsedCarInfo.Id = int.Parse(obj.ToString()); 
			// The caller's own object is returned, with only Id changed, so any reference the
			// caller already holds also sees the new Id.
			return sydaniaOrderUsedCarInfo;
		}

		/// <summary>
		/// 根据参数增加一个CyhyOrderUsedCarInfo抽象对象
		/// </summary>
		/// <param name="Model.SydaniaUserInfo.Id">SydaniaUserInfo.Id</param>
		/// <param name="Model.TransactInfo.Id">TransactInfo.Id</param>
		/// <param name="Model.UsedCarInfo.Id">UsedCarInfo.Id</param>
		/// <param name="IsLook">IsLook</param>

		/// <returns>返回增加的CyhyOrderUsedCarInfo抽象对象</returns>
		public SydaniaOrderUsedCarInfo  AddSydaniaOrderUsedCarInfo (int usedCar  ,int sydania  ,bool isLook  ,int transact)
		{
			// This overload takes raw ids instead of a populated model and builds the model
			// itself.
			string cmdText = "AddSydaniaOrderUsedCarInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@usedCar", usedCar),
				new SqlParameter("@sydania", sydania),
				new SqlParameter("@isLook", isLook),
				new SqlParameter("@transact", transact)};
			// The model is filled before the insert runs, so an exception from any of the three
			// lookups ends the method before anything is written.
			SydaniaOrderUsedCarInfo SydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			// The objects fetched here only fill the returned model; the insert itself sends the
			// raw ids in parameters, so what is stored does not depend on these lookups.
			SydaniaOrderUsedCarInfo.UsedCar  = UsedCarInfoService.GetUsedCarInfoById(usedCar);
			SydaniaOrderUsedCarInfo.Sydania  = SydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
			SydaniaOrderUsedCarInfo.Transact  = TransactInfoService.GetTransactInfoById(transact);
			SydaniaOrderUsedCarInfo.IsLook = isLook;
			// Same id handling as the other overload: the scalar is parsed into the new Id and
			// attached to the model built above.
			Object obj = DBHelper.GetScalar(cmdText, parameters);
			SydaniaOrderUsedCarInfo.Id = int.Parse(obj.ToString()); 
			return SydaniaOrderUsedCarInfo;
		}

		/// <summary>
		/// 更新一个指定CyhyOrderUsedCarInfo抽象对象
		/// </summary>
		/// <param name="SydaniaOrderUsedCarInfo">一个准备更新的CyhyOrderUsedCarInfo抽象对象</param>
		/// <returns>返回受影响的行数</returns>
		public int  UpdateSydaniaOrderUsedCarInfo (SydaniaOrderUsedCarInfo  sydaniaOrderUsedCarInfo)
		{
			string cmdText = "UpdateSydaniaOrderUsedCarInfo";
			// Every column is overwritten, so the caller must supply the full object; UsedCar,
			// Sydania and Transact must be non-null.
			SqlParameter[] parameters = {
				new SqlParameter("@id", sydaniaOrderUsedCarInfo.Id),
				new SqlParameter("@usedCar", sydaniaOrderUsedCarInfo.UsedCar.Id),
				new SqlParameter("@sydania", sydaniaOrderUsedCarInfo.Sydania.Id),
				new SqlParameter("@isLook", sydaniaOrderUsedCarInfo.IsLook),
				new SqlParameter("@transact", sydaniaOrderUsedCarInfo.Transact.Id)};
			// The count from ExecuteCommand is returned unchanged, so a caller can treat 0 as "no
			// row had this id".
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}

		/// <summary>
		/// 根据参数更新一个CyhyOrderUsedCarInfo抽象对象
		/// </summary>
		/// <param name="Model.SydaniaUserInfo.Id">SydaniaUserInfo.Id</param>
		/// <param name="Model.TransactInfo.Id">TransactInfo.Id</param>
		/// <param name="Model.UsedCarInfo.Id">UsedCarInfo.Id</param>
		/// <param name="IsLook">IsLook</param>

		/// <returns>返回受影响的行数</returns>
		public int  UpdateSydaniaOrderUsedCarInfo (int id  ,int usedCar  ,int sydania  ,bool isLook  ,int transact)
		{
			string cmdText = "UpdateSydaniaOrderUsedCarInfo";
			// Unlike the model overload, this one does no lookups and sends the ids exactly as
			// given. Any check that they point to existing rows is left to the database.
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@usedCar", usedCar),
				new SqlParameter("@sydania", sydania),
				new SqlParameter("@isLook", isLook),
				new SqlParameter("@transact", transact)};
			// The returned count comes straight from DBHelper; no check is made here that exactly
			// one row changed.
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}

        /// <summary>
        /// 删除一个指定id的CyhyOrderUsedCarInfo抽象对象(物理删除)
        /// </summary>
        /// <param name="id">被删除CyhyOrderUsedCarInfo的id</param>
        /// <returns>返回被删除的CyhyOrderUsedCarInfo行数</returns>
		public int  DeleteSydaniaOrderUsedCarInfoById (int id)
		{
			// This is a physical delete. The row is removed, not flagged, so it cannot be read
			// back afterwards.
			string cmdText = "DeleteSydaniaOrderUsedCarInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)};
			// Returns the count ExecuteCommand reports; 0 means the id matched nothing.
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}
        /// <summary>
        /// 删除一个指定UsedCarInfo的CyhyOrderUsedCarInfo抽象对象(物理删除)
        /// </summary>
        /// <param name="UsedCarInfo.Id">被删除UsedCarInfo的Id</param>
        /// <returns>返回被删除的CyhyOrderUsedCarInfo行数</returns>
		public int  DeleteSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar)
		{
			// Deletes by used car id, so every row that refers to that car can go at once, and the
			// returned count may be above 1.
			string cmdText = "DeleteSydaniaOrderUsedCarInfoByUsedCarInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@usedCar", usedCar)};
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}
        /// <summary>
        /// 删除一个指定CyhyUserInfo的CyhyOrderUsedCarInfo抽象对象(物理删除)
        /// </summary>
        /// <param name="SydaniaUserInfo.Id">被删除CyhyUserInfo的Id</param>
        /// <returns>返回被删除的CyhyOrderUsedCarInfo行数</returns>
		public int  DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania)
		{
			// Same pattern keyed on the user id: all of that user's rows are removed in one
			// command.
			string cmdText = "DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@sydania", sydania)};
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}
        /// <summary>
        /// 删除一个指定TransactInfo的CyhyOrderUsedCarInfo抽象对象(物理删除)
        /// </summary>
        /// <param name="TransactInfo.Id">被删除TransactInfo的Id</param>
        /// <returns>返回被删除的CyhyOrderUsedCarInfo行数</returns>
		public int  DeleteSydaniaOrderUsedCarInfoByTransactInfo(int transact)
		{
			// Same pattern keyed on the transact id; the count covers every matching row.
			string cmdText = "DeleteSydaniaOrderUsedCarInfoByTransactInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@transact", transact)};
			int retVal = DBHelper.ExecuteCommand(cmdText, parameters);
			return retVal;
		}

        /// <summary>
        /// 获取一个指定id的CyhyOrderUsedCarInfo抽象对象
        /// </summary>
        /// <param name="id">获取CyhyOrderUsedCarInfo的id</param>
        /// <returns>返回获取的CyhyOrderUsedCarInfo对象</returns>		
		public SydaniaOrderUsedCarInfo  GetSydaniaOrderUsedCarInfoById (int id)
		{
			string cmdText = "GetSydaniaOrderUsedCarInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)};
			// GetTable returns the whole result set at once; only the first row is used below.
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			
			// A missing id yields null rather than an empty model, so callers must check for null
			// before use.
			if (dataTable.Rows.Count == 0)
			   return null;  
			SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			// If the command returned more than one row, the rows after the first are ignored.
			DataRow dataRow = dataTable.Rows[0];
			// Each (int) cast unboxes the column value, so the column must hold a non-null int.
			// DBNull or a different numeric type throws InvalidCastException. The column names
			// must match what the command returns.
			sydaniaOrderUsedCarInfo.UsedCar  = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
			sydaniaOrderUsedCarInfo.Sydania  = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
			sydaniaOrderUsedCarInfo.Transact  = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
			sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
			// The (bool) cast needs a non-null bit value for isLook; DBNull throws here.
			sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
			return sydaniaOrderUsedCarInfo;
		}
        /// <summary>
        /// 获取指定UsedCarInfo的CyhyOrderUsedCarInfo抽象对象集合
        /// </summary>
        /// <param name="usedCar">SydaniaOrderUsedCarInfos</param>
        /// <returns>SydaniaOrderUsedCarInfo对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo>  GetSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar)
		{
			string cmdText = "GetSydaniaOrderUsedCarInfoByUsedCarInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@usedCar", usedCar)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			// The list starts empty, so no matching rows gives an empty list, never null.
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			// The three services are created once per call and reused for every row in the loop.
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			// Each row costs three service lookups before it is added, so large results multiply
			// the work.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				// Rows are added in the order GetTable returned them; no sorting happens in this
				// code.
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			return sydaniaOrderUsedCarInfos;
		}
        /// <summary>
        /// 获取指定CyhyUserInfo的CyhyOrderUsedCarInfo抽象对象集合
        /// </summary>
        /// <param name="sydania">SydaniaOrderUsedCarInfos</param>
        /// <returns>SydaniaOrderUsedCarInfo对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo>  GetSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania)
		{
			// Same row mapping as the used-car query, filtered on the user id instead.
			string cmdText = "GetSydaniaOrderUsedCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@sydania", sydania)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			// An empty list means this user has no rows.
			return sydaniaOrderUsedCarInfos;
		}
        /// <summary>
        /// 获取指定TransactInfo的CyhyOrderUsedCarInfo抽象对象集合
        /// </summary>
        /// <param name="transact">SydaniaOrderUsedCarInfos</param>
        /// <returns>SydaniaOrderUsedCarInfo对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo>  GetSydaniaOrderUsedCarInfoByTransactInfo(int transact)
		{
			// Same row mapping again, filtered on the transact id.
			string cmdText = "GetSydaniaOrderUsedCarInfoByTransactInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@transact", transact)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			// As with the other filtered reads, an empty list signals no match.
			return sydaniaOrderUsedCarInfos;
		}

        /// <summary>
        /// 获取指定CyhyOrderUsedCarInfo抽象对象集合
        /// </summary>
        /// <returns>SydaniaOrderUsedCarInfo对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo>  GetSydaniaOrderUsedCarInfos()
		{
			// Reads the table with no filter, so every row is mapped and loaded with its three
			// related objects.
			string cmdText = "GetSydaniaOrderUsedCarInfos";
			// An empty parameter array still has to be passed, because GetTable takes one in every
			// call here.
			SqlParameter[] parameters = { };
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			return sydaniaOrderUsedCarInfos;
		}

		/// <summary>
		/// 获取CyhyOrderUsedCarInfo分页数据
		/// </summary>
		/// <param name="pageIndex">页码（下标从0开始）</param>
		/// <param name="pageSize">每页数据量</param>
		/// <param name="count">符合条件的数据总量</param>
		/// <returns>返回CyhyOrderUsedCarInfo抽象对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string cmdText = "GetSydaniaOrderUsedCarInfoByPages";
			// @count is an output parameter. The command writes it and nothing is sent in, so it
			// is built separately rather than from a value.
			SqlParameter parameter = new SqlParameter();
			parameter.DbType = DbType.Int32;
			parameter.ParameterName = "@count";
			parameter.Direction = ParameterDirection.Output;
			// The output parameter must stay third in this array, because count is read back later
			// through parameters[2]; reordering the entries breaks that read.
			SqlParameter[] parameters = {
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),parameter
			};
			// parameters[2] and parameter are the same object, so after GetTable returns, its
			// Value holds what the command wrote.
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
		    List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			// count is the total number of matching rows, not the size of this page. With pageSize
			// 10 and count 35 there are 4 pages, and pageIndex runs from 0 to 3 because the index
			// starts at 0. If Value is null or DBNull, this line throws.
			count = int.Parse(parameters[2].Value.ToString());
			// The list holds only the rows for the requested page; an index past the last page
			// gives whatever the command returns for it.
			return sydaniaOrderUsedCarInfos;
		}

		/// <summary>
		/// 获取CyhyOrderUsedCarInfo数据(按指定字段排序)
		/// </summary>
		/// <param name="sydaniaOrderUsedCarInfoFields">指定排序字段</param>
		/// <returns>返回被排序过的CyhyOrderUsedCarInfo抽象对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySorted(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields)
		{
			string cmdText = "GetSydaniaOrderUsedCarInfoBySorted";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", sydaniaOrderUsedCarInfoFields.ToString())};
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			// The order of the list is the order the command produced; the loop keeps it as is.
			return sydaniaOrderUsedCarInfos;
		}
		
		/// <summary>
		/// 获取CyhyOrderUsedCarInfo数据(按指定字段和排序规则)
		/// </summary>
		/// <param name="sydaniaOrderUsedCarInfoFields">指定排序字段</param>
		/// <param name="sortOrderEnum">排序规则</param>
		/// <returns>返回被排序过的CyhyOrderUsedCarInfo抽象对象集合</returns>
		public IList<SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySortedAndOrder(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields, SortOrderEnum sortOrderEnum)
		{
			string cmdText = "GetSydaniaOrderUsedCarInfoBySortedAndOrder";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField", sydaniaOrderUsedCarInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
			DataTable dataTable = DBHelper.GetTable(cmdText, parameters);
			List<SydaniaOrderUsedCarInfo> sydaniaOrderUsedCarInfos = new List<SydaniaOrderUsedCarInfo>();
			UsedCarInfoService UsedCarInfoService = new UsedCarInfoService();
			SydaniaUserInfoService SydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService TransactInfoService = new TransactInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo = new SydaniaOrderUsedCarInfo();
				sydaniaOrderUsedCarInfo.UsedCar = UsedCarInfoService.GetUsedCarInfoById((int)dataRow["usedCar"]);
				sydaniaOrderUsedCarInfo.Sydania = SydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				sydaniaOrderUsedCarInfo.Transact = TransactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				sydaniaOrderUsedCarInfo.Id  = (int)dataRow["id"];
				sydaniaOrderUsedCarInfo.IsLook  = (bool)dataRow["isLook"];
				sydaniaOrderUsedCarInfos.Add(sydaniaOrderUsedCarInfo);
			}
			// Like the other list reads, this never returns null; no rows gives an empty list.
			return sydaniaOrderUsedCarInfos;
		}

#endregion

	}
}
