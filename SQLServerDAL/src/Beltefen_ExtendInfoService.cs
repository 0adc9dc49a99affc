/*
 * Maps Beltefen_ExtendInfo records to and from SQL Server stored procedures through DBHelper. Each
 * method picks a procedure name, builds a SqlParameter array and passes it to GetScalar for
 * inserts, ExecuteCommand for updates and deletes, or GetTable for reads. The read methods turn
 * each DataRow into a new entity and fill its Beltefen and Transact properties by calling
 * BeltefenUserInfoService and TransactInfoService with the row's foreign-key ids. The class keeps
 * no fields, so no state is shared between calls and each method creates the helper services it
 * needs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Beltefen_ExtendInfoService
	/// </summary>
	public class Beltefen_ExtendInfoService:IBeltefen_ExtendInfoService
	{

		#region  ExtensionMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Beltefen_ExtendInfo AddBeltefen_ExtendInfo(Model.Beltefen_ExtendInfo beltefen_ExtendInfo)
		{
            string storedProcName = "AddBeltefen_ExtendInfo";
            // Beltefen and Transact must both be non-null on the incoming entity, since their Id
            // values are read here; the passed object is changed in place, its Id set, and
            // returned.
            SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen_ExtendInfo.Beltefen.Id) ,
					new SqlParameter("@hasCarCount", beltefen_ExtendInfo.HasCarCount) ,
					new SqlParameter("@scope", beltefen_ExtendInfo.Scope) ,
					new SqlParameter("@remark", beltefen_ExtendInfo.Remark) ,
					new SqlParameter("@transact", beltefen_ExtendInfo.Transact.Id)};
            // The scalar from the procedure is turned into text and parsed, so it must hold an
            // integer within int range. A null result would make ToString throw, and non-numeric
            // text makes int.Parse throw FormatException, and in either case Id is left unchanged.
            object obj = DBHelper.GetScalar(storedProcName, parameters);
            beltefen_ExtendInfo.Id = int.Parse(obj.ToString());
            return beltefen_ExtendInfo;
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Beltefen_ExtendInfo AddBeltefen_ExtendInfo(int beltefen, int hasCarCount, string scope, string remark, int transact)
        {
            // This overload takes raw ids instead of an entity and builds the returned object
            // itself, so callers do not need the related objects loaded beforehand.
            string storedProcName = "AddBeltefen_ExtendInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@beltefen", beltefen) ,
					new SqlParameter("@hasCarCount", hasCarCount) ,
					new SqlParameter("@scope", scope) ,
					new SqlParameter("@remark", remark) ,
					new SqlParameter("@transact", transact)};
            Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Both related lookups run before the insert, so an exception from either one stops
            // the call before any row is written. The procedure still receives the plain ids from
            // the parameters, not values read back from these objects.
            beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
            beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            beltefen_ExtendInfo.HasCarCount = hasCarCount;
            beltefen_ExtendInfo.Scope = scope;
            beltefen_ExtendInfo.Remark = remark;
            // The insert runs only after the entity is filled. The new id is parsed the same way
            // as in the entity overload, so the same integer requirement applies.
            object obj = DBHelper.GetScalar(storedProcName, parameters);
            beltefen_ExtendInfo.Id = int.Parse(obj.ToString());
            return beltefen_ExtendInfo;
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBeltefen_ExtendInfo(Model.Beltefen_ExtendInfo beltefen_ExtendInfo)
		{
            string storedProcName = "UpdateBeltefen_ExtendInfo";
            // Same parameter list as the insert plus @id, so Beltefen and Transact must be non-null.
            // The return value is the affected row count reported by ExecuteCommand.
            SqlParameter[] parameters = {
					new SqlParameter("@id", beltefen_ExtendInfo.Id) ,
					new SqlParameter("@beltefen", beltefen_ExtendInfo.Beltefen.Id) ,
					new SqlParameter("@hasCarCount", beltefen_ExtendInfo.HasCarCount) ,
					new SqlParameter("@scope", beltefen_ExtendInfo.Scope) ,
					new SqlParameter("@remark", beltefen_ExtendInfo.Remark) ,
					new SqlParameter("@transact", beltefen_ExtendInfo.Transact.Id)};
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateBeltefen_ExtendInfo(int id, int beltefen, int hasCarCount, string scope, string remark, int transact)
        {
            // No entity is built and the related services are not called. The ids go straight to
            // the procedure, and the affected row count is returned.
            string storedProcName = "UpdateBeltefen_ExtendInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id) ,
					new SqlParameter("@beltefen", beltefen) ,
					new SqlParameter("@hasCarCount", hasCarCount) ,
					new SqlParameter("@scope", scope) ,
					new SqlParameter("@remark", remark) ,
					new SqlParameter("@transact", transact)};
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteBeltefen_ExtendInfoById(int id)
		{
            // The delete is by primary key, so the count returned is normally zero or one, and
            // zero means no row had this id.
            string storedProcName = "DeleteBeltefen_ExtendInfoById";
            SqlParameter[] parameters ={new SqlParameter("@id", id)};
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen)
        {
            // The delete matches on the beltefen foreign key, so one call can remove several rows,
            // and the return value is the procedure's reported row count.
            string storedProcName = "DeleteBeltefen_ExtendInfoByBeltefenUserInfo";
            SqlParameter[] parameters ={new SqlParameter("@beltefen", beltefen)};
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteBeltefen_ExtendInfoByTransactInfo(int transact)
        {
            // Like the beltefen delete but matching on the transact id. Any number of rows,
            // including none, may be removed.
            string storedProcName = "DeleteBeltefen_ExtendInfoByTransactInfo";
            SqlParameter[] parameters ={new SqlParameter("@transact", transact)};
            int result = DBHelper.ExecuteCommand(storedProcName, parameters);
            return result;
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Beltefen_ExtendInfo GetBeltefen_ExtendInfoById(int id)
		{
			string storedProcName = "GetBeltefen_ExtendInfoById";
			SqlParameter[] parameters ={new SqlParameter("@id", id)};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // An empty result gives null rather than an exception, so callers must check before
            // using the entity.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
                // Only the first row is read. Any further rows the procedure returns are ignored.
                DataRow row = table.Rows[0];
                // The (int) casts need the columns to hold boxed Int32 values. A DBNull or another
                // numeric type such as bigint throws InvalidCastException.
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                // The direct (string) casts mean a DBNull in scope or remark throws
                // InvalidCastException instead of giving null.
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                return beltefen_ExtendInfo;
            }
		}

        /// <summary>
        /// 得到对象实体数组
        /// </summary>
        public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen)
        {
            string storedProcName = "GetBeltefen_ExtendInfoByBeltefenUserInfo";
            SqlParameter[] parameters ={new SqlParameter("@beltefen", beltefen)};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // The list is created before the loop, so the method returns an empty list, never
            // null, when no rows match.
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            // The two services are created once and reused for every row. Each row still costs two
            // lookups, so 10 rows mean 20 extra calls.
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Each row is mapped the same way as in GetBeltefen_ExtendInfoById, with the same cast
            // rules for the int and string columns.
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体数组
        /// </summary>
        public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByTransactInfo(int transact)
        {
            string storedProcName = "GetBeltefen_ExtendInfoByTransactInfo";
            SqlParameter[] parameters ={new SqlParameter("@transact", transact)};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // The mapping matches the beltefen query. Only the procedure and its filter parameter
            // differ.
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Rows are added in the order the procedure returns them, because no sorting is done
            // here.
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            return list;
        }

		/// <summary>
		/// 得到对象实体数组
		/// </summary>
		public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfos()
		{
			string storedProcName = "GetBeltefen_ExtendInfos";
            // An empty array is passed because this procedure takes no parameters.
            SqlParameter[] parameters = {};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Every row in the table becomes an entity, and each one causes two lookups through
            // the helper services.
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            return list;
		}

        /// <summary>
        /// 根据分页获得数据列表
        /// </summary>
        public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string storedProcName = "GetBeltefen_ExtendInfoByPages";
            // This is an output parameter. Its value is only set once the command has run, so it
            // is built separately and kept in the array to be read afterwards.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;
            // The output parameter sits at index 2. The later read of parameters[2] depends on
            // this position, so reordering the array means changing that index too.
            SqlParameter[] parameters = {new SqlParameter("@pageIndex", pageIndex),
										   new SqlParameter("@pageSize", pageSize),
										   parameter};
            // How pageIndex and pageSize select rows is decided by the procedure. This method only
            // passes them through and maps whatever rows come back.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            // The count is read only after GetTable has run, so the procedure has had a chance to
            // set it. It comes from the procedure's output, not from list.Count, and it must parse
            // as an int, or int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// 得到对象实体数组
        /// </summary>
        public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySorted(Model.Beltefen_ExtendInfoFields beltefen_ExtendInfoFields)
        {
            string storedProcName = "GetBeltefen_ExtendInfoBySorted";
            // Enum ToString sends the member's name as text, so the procedure receives the field
            // name, not its numeric value. Renaming a member of Beltefen_ExtendInfoFields changes
            // the text the procedure sees.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", beltefen_ExtendInfoFields.ToString())};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The row order comes from the procedure's sort. Mapping each row does not change that
            // order.
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体数组
        /// </summary>
        public IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySortedAndOrder(Model.Beltefen_ExtendInfoFields beltefen_ExtendInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string storedProcName = "GetBeltefen_ExtendInfoBySortedAndOrder";
            // Both enums are sent as their member names. The sort direction goes in a parameter
            // named @SortOrderEnum, whose name must match the procedure's declared parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", beltefen_ExtendInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            // The procedure applies both the field and the direction. The rows come back already
            // ordered.
            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            IList<Model.Beltefen_ExtendInfo> list = new List<Model.Beltefen_ExtendInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The same per-row mapping and two lookups per row apply here as in the other list
            // methods.
            foreach (DataRow row in table.Rows)
            {
                Model.Beltefen_ExtendInfo beltefen_ExtendInfo = new Model.Beltefen_ExtendInfo();
                beltefen_ExtendInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_ExtendInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                beltefen_ExtendInfo.Id = (int)row["id"];
                beltefen_ExtendInfo.HasCarCount = (int)row["hasCarCount"];
                beltefen_ExtendInfo.Scope = (string)row["scope"];
                beltefen_ExtendInfo.Remark = (string)row["remark"];
                list.Add(beltefen_ExtendInfo);
            }
            return list;
        }
		#endregion  ExtensionMethod
	}
}
