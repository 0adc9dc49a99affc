/*
 * Moves need records between SQL Server stored procedures and Midalio_FixtureNeedInfo objects.
 * Each method names a procedure, builds SqlParameter values and passes both to DBHelper. Inserts
 * use GetScalar and parse its result into the new Id, updates and deletes return ExecuteCommand's
 * affected-row count, and reads use GetTable and turn rows into objects. Reads fill each object's
 * Midalio and Transact properties through separate calls to MidalioUserInfoService and
 * TransactInfoService, so every row costs two more lookups. No state is kept between calls;
 * methods that need the helper services create their own instances.
 */
using System;
using System.Collections.Generic;

using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// 网元设备需求信息服务
	/// </summary>
	public class Midalio_FixtureNeedInfoService : IMidalio_FixtureNeedInfoService
	{
		#region IMidalio_FixtureNeedInfoService 成员

        #region AddMidalio_FixtureNeedInfo
        /// <summary>
        /// 添加单个实例
        /// </summary>
        /// <param name="midalio_FixtureNeedInfo">网元设备需求信息实例实例</param>
        /// <returns>含有记录编号的网元设备需求信息对象</returns>
		public Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo(Midalio_FixtureNeedInfo midalio_FixtureNeedInfo)
		{
            //创建执行存储过程的参数
            string procName = "AddMidalio_FixtureNeedInfo";
            // The parameter names must match the procedure's declared parameters. Midalio and
            // Transact are dereferenced for their Id, so both must be set, or a
            // NullReferenceException is thrown before any database call.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@needRemark",midalio_FixtureNeedInfo.NeedRemark),                
                new SqlParameter("@Midalio",midalio_FixtureNeedInfo.Midalio.Id),                
                new SqlParameter("@transact",midalio_FixtureNeedInfo.Transact.Id)                
            };
            //执行存储过程，获取标量值
            object value = DBHelper.GetScalar(procName, parameters);
             // The procedure's scalar result is taken as the new record number. It is converted to
             // text and then parsed, so a numeric result of any type works, such as a decimal 15
             // giving "15" and then 15. A null result throws at ToString, and text that is not an
             // integer throws a FormatException.
             midalio_FixtureNeedInfo.Id = int.Parse(value.ToString());
             // The same instance the caller passed in is returned, now with Id set, so the
             // caller's reference also sees the new number.
             return midalio_FixtureNeedInfo;
		}


        /// <summary>
        /// 添加单个实例。
        /// </summary>
        /// <param name="needRemark">需求备注</param>
        /// <param name="midalio">网元编号</param>
        /// <param name="transact">事件编号</param>
        /// <returns>含有记录编号的网元设备需求信息对象</returns> 
        public Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo (string needRemark,int midalio,int transact )
        {
            //创建执行存储过程的参数
            string procName = "AddMidalio_FixtureNeedInfo";
            // Uses the same procedure and parameter names as the object overload, but takes the
            // raw numbers, so no related objects are needed to build the parameters.
            SqlParameter[] parameters =
            {
                new SqlParameter("@needRemark",needRemark),                
                new SqlParameter("@Midalio",midalio),                
                new SqlParameter("@transact",transact)                
            };
            // The returned object is built before the insert runs, so both lookups hit the
            // database even if the insert then fails.
            Midalio_FixtureNeedInfo  midalio_FixtureNeedInfo  = new Midalio_FixtureNeedInfo ();
            MidalioUserInfoService  MidalioService = new MidalioUserInfoService ();
            TransactInfoService  TransactService = new TransactInfoService ();
            // Midalio and Transact are filled with whatever the lookup services return for the
            // given numbers, so the caller gets full related objects rather than bare numbers.
            midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById (midalio);
            midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById (transact);
            midalio_FixtureNeedInfo.NeedRemark = needRemark;
            //执行存储过程，获取标量值
            object value = DBHelper.GetScalar(procName, parameters);
            // Same conversion as the object overload: the scalar is converted to text and parsed
            // as an int, and a null or non-integer result throws.
            midalio_FixtureNeedInfo.Id = int.Parse(value.ToString());
            return midalio_FixtureNeedInfo;
        }

        #endregion

        #region UpdateMidalio_FixtureNeedInfo
        /// <summary>
        /// 更新单个实例
        /// </summary>
        /// <param name="midalio_FixtureNeedInfo">要更新的网元设备需求信息实例实例</param>
        /// <returns>更新影响的行数</returns>
		public int UpdateMidalio_FixtureNeedInfo(Midalio_FixtureNeedInfo midalio_FixtureNeedInfo)
		{
            //创建执行存储过程的参数
            string procName = "UpdateMidalio_FixtureNeedInfo";
            // @id selects the row to change. The object must carry a non-null Midalio and
            // Transact, because their Id properties are read here.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",midalio_FixtureNeedInfo.Id),				
                new SqlParameter("@needRemark",midalio_FixtureNeedInfo.NeedRemark),                
                new SqlParameter("@Midalio",midalio_FixtureNeedInfo.Midalio.Id),                
                new SqlParameter("@transact",midalio_FixtureNeedInfo.Transact.Id)                
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            // The affected-row count comes back unchanged, so 0 means no row matched @id, as far
            // as the procedure reports it.
            return ret;
		}

        /// <summary>
        /// 更新单个实例
        /// </summary>
        /// <param name="id">要更新的网元设备需求信息编号</param>
        /// <param name="needRemark">需求备注</param>
        /// <param name="midalio">网元编号</param>
        /// <param name="transact">事件编号</param>
        /// <returns>更新影响的行数</returns>
		public int UpdateMidalio_FixtureNeedInfo(int id, string needRemark, int midalio, int transact)
		{
            //创建执行存储过程的参数
            string procName = "UpdateMidalio_FixtureNeedInfo";
            // Same parameters as the object overload, built from plain values, so no related
            // objects have to be loaded first.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id),
                new SqlParameter("@needRemark",needRemark),                
                new SqlParameter("@Midalio",midalio),                
                new SqlParameter("@transact",transact)                
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region DeleteMidalio_FixtureNeedInfoById
        /// <summary>
        /// 通过实例编号删除该网元设备需求信息实例
        /// </summary>
        /// <param name="id">要删除网元设备需求信息实例的编号</param>
        /// <returns>删除影响的行数</returns>
		public int DeleteMidalio_FixtureNeedInfoById(int id)
		{
            //创建执行存储过程的参数
            string procName = "DeleteMidalio_FixtureNeedInfoById";
            // Removes by record number; the count returned below lets the caller see whether
            // anything matched.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id)
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region DeleteMidalio_FixtureNeedInfoByMidalioUserInfo
        /// <summary>
        /// 通过网元编号删除该网元设备需求信息实例
        /// </summary>
        /// <param name="midalio">要删除的网元编号</param>
        /// <returns>删除影响的行数</returns>
		public int DeleteMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio)
		{
            //创建执行存储过程的参数
            string procName = "DeleteMidalio_FixtureNeedInfoByMidalioUserInfo";
            // Deletes by the Midalio number rather than the record number, so one call can remove
            // several rows; the returned count reflects that.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@Midalio",midalio)
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region DeleteMidalio_FixtureNeedInfoByTransactInfo
        /// <summary>
        /// 通过事件编号删除该网元设备需求信息实例
        /// </summary>
        /// <param name="transact">要删除的事件编号</param>
        /// <returns>删除影响的行数</returns>
		public int DeleteMidalio_FixtureNeedInfoByTransactInfo(int transact)
		{
            //创建执行存储过程的参数
            string procName = "DeleteMidalio_FixtureNeedInfoByTransactInfo";
            // Deletes every row tied to the given transact number, as the procedure defines it,
            // and returns how many rows were affected.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@transact",transact)
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region GetMidalio_FixtureNeedInfoById
        /// <summary>
        /// 通过实例编号查询并返回该网元设备需求信息实例
        /// </summary>
        /// <param name="id">要查询网元设备需求信息实例的编号</param>
        /// <returns>要查询的网元设备需求信息实例</returns>
		public Midalio_FixtureNeedInfo GetMidalio_FixtureNeedInfoById(int id)
		{
            //创建执行存储过程的参数
            string procName = "GetMidalio_FixtureNeedInfoById";
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id)
            };            
            
            // An empty table means no match, which the next check turns into a null result rather
            // than an exception.
            DataTable table = DBHelper.GetTable(procName, parameters);
            // Callers must handle null for an unknown id. When there are rows, only the first one
            // is used.
            if(table.Rows.Count==0)
            {
                return null;
            }
            else
            {
                //封装网元设备需求信息信息
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                // These services are created only on the found path, so a missing id makes no
                // extra lookups.
                MidalioUserInfoService MidalioService = new MidalioUserInfoService();
                TransactInfoService TransactService = new TransactInfoService();
                DataRow row = table.Rows[0];
                // The stored numbers are unboxed with (int) casts, so the Midalio and transact
                // columns must hold non-null int values; a DBNull or another numeric type throws
                // InvalidCastException.
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                // A (string) cast on DBNull throws, so a row with a null needRemark cannot be read
                // by this method.
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                return midalio_FixtureNeedInfo;
            }
		}
        #endregion

        #region GetMidalio_FixtureNeedInfoByMidalioUserInfo
        /// <summary>
        /// 通过网元编号查询并返回该网元设备需求信息实例实例
        /// </summary>
        /// <param name="midalio">要查询的网元编号</param>
        /// <returns>要查询的网元设备需求信息实例列表实例</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio)
		{
            // Returns every record stored under one Midalio number. The list is empty, not null,
            // when nothing matches.
            string procName="GetMidalio_FixtureNeedInfoByMidalioUserInfo";
            SqlParameter[] parameters =
            {
				new SqlParameter("@Midalio",midalio)
            };
            // The whole result is loaded into memory before any mapping starts.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            // One instance of each service is created here and shared by all rows in the loop
            // below, rather than one per row.
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                // Each row makes its own lookup calls, so 50 rows lead to 100 further service
                // calls after the single table query.
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                // As in the single-record read, needRemark must not be null in any returned row,
                // or the cast throws and the whole call fails.
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            // The list follows the row order of the table the procedure returned; this method does
            // no sorting.
            return list;

		}
        #endregion

        #region GetMidalio_FixtureNeedInfoByTransactInfo
        /// <summary>
        /// 通过事件编号查询并返回该网元设备需求信息实例实例
        /// </summary>
        /// <param name="transact">要查询的事件编号</param>
        /// <returns>要查询的网元设备需求信息实例列表实例</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByTransactInfo(int transact)
		{
            // Mirrors the Midalio query, but filters by transact number; mapping and lookup cost
            // per row are the same.
            string procName="GetMidalio_FixtureNeedInfoByTransactInfo";
            SqlParameter[] parameters =
            {
				new SqlParameter("@transact",transact)
            };
            // The rows are mapped exactly as in the Midalio query, so the same non-null column
            // rules apply.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            // An empty list comes back when no rows match the transact number.
            return list;

		}
        #endregion

        #region GetMidalio_FixtureNeedInfos
        /// <summary>
        /// 获取所有网元设备需求信息实例
        /// </summary>
        /// <returns>返回的所有网元设备需求信息实例</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfos()
		{
			// Reads every record, so the number of lookup calls grows with the size of the whole
			// table: two per row.
			string procName="GetMidalio_FixtureNeedInfos";
            // An empty array is passed because the procedure takes no arguments; DBHelper still
            // receives a non-null array.
            SqlParameter[] parameters =
            {    
            };
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            return list;

		}
        #endregion

        #region GetMidalio_FixtureNeedInfoByPages
        /// <summary>
        /// 分页获取网元设备需求信息实例。
        /// </summary>
        /// <param name="pageIndex">当前页码（从第 1 页开始）</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>返回网元设备需求信息实例列表</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByPages(int pageIndex,int pageSize,out int count)
		{
            // Pages are numbered from 1 as documented. The procedure returns the rows of one page
            // and reports the total count through an output parameter.
            string procName = "GetMidalio_FixtureNeedInfoByPages";
            SqlParameter pm = new SqlParameter();
            pm.DbType = DbType.Int32;
            pm.ParameterName = "@count";
            // Marking @count as Output lets the procedure write back a value. It is placed last in
            // the array, at index 2, where the read at the end of the method looks for it.
            pm.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = 
            {
				new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                pm
            };
			// Only the rows of the requested page come back in the table; @count reports a
			// separate total.
			DataTable table=DBHelper.GetTable(procName,parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                // The per-row lookups apply to one page only, so a pageSize of 10 makes at most 20
                // further calls.
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            // The count is read from index 2, so reordering the array breaks this line. The value
            // is converted to text and parsed, so a null Value throws at ToString and DBNull gives
            // an empty string that int.Parse rejects.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        #endregion

        #region GetMidalio_FixtureNeedInfoBySorted
        /// <summary>
        /// 按照实例的某个字段对其排序。（可用于分页）
        /// </summary>
        /// <param name="midalio_FixtureNeedInfoFields">使用字段对网元设备需求信息进行排序</param>
        /// <returns>返回排序后的网元设备需求信息实例列表</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySorted(Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields)
		{
            // The sort column is chosen by the procedure from the text of an enum value.
            string procName = "GetMidalio_FixtureNeedInfoBySorted";
            // Enum.ToString sends the member name, so renaming a member of
            // Midalio_FixtureNeedInfoFields changes the text the procedure receives. An undefined
            // numeric value is sent as its digits.
            SqlParameter[] parameters = 
            {                
                new SqlParameter("@orderField",midalio_FixtureNeedInfoFields.ToString()),
            };
            // The table arrives already ordered by the procedure, and the loop keeps that order.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            // The ordering comes only from the procedure; the list adds no sort of its own.
            return list;
		}
        #endregion

        #region GetMidalio_FixtureNeedInfoBySortedAndOrder
        /// <summary>
        /// 按照实例的某个字段的某个方式排序，
        /// 如将网元设备需求信息按照标识号递增方式排序等等。（可用于分页）
        /// </summary>
        /// <param name="midalio_FixtureNeedInfoFields">使用字段对网元设备需求信息进行排序</param>
        /// <param name=" sortOrderEnum">递增和递减枚举</param>
        /// <returns>返回排序后的网元设备需求信息实例列表</returns>
		public IList<Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySortedAndOrder(Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields, SortOrderEnum sortOrderEnum)
		{
            // Adds a direction argument to the sorted query; both arguments are sent as text.
            string procName = "GetMidalio_FixtureNeedInfoBySortedAndOrder";
            SqlParameter[] parameters = 
            {                
                new SqlParameter("@orderField",midalio_FixtureNeedInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())                
            };
            // The procedure returns the rows in the requested order, and the loop below keeps that
            // order while mapping.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_FixtureNeedInfo> list = new List<Midalio_FixtureNeedInfo>();
            MidalioUserInfoService MidalioService = new MidalioUserInfoService();
            TransactInfoService TransactService = new TransactInfoService();
            //封装网元设备需求信息信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_FixtureNeedInfo midalio_FixtureNeedInfo = new Midalio_FixtureNeedInfo();
                midalio_FixtureNeedInfo.Midalio = MidalioService.GetMidalioUserInfoById ((int)row["Midalio"]);
                midalio_FixtureNeedInfo.Transact = TransactService.GetTransactInfoById ((int)row["transact"]);
                midalio_FixtureNeedInfo.Id = (int)row["id"];
                midalio_FixtureNeedInfo.NeedRemark  = (string)row["needRemark"];
                list.Add(midalio_FixtureNeedInfo);
            }
            // Each element has passed through two lookups, as in the other list reads.
            return list;
		}
        #endregion

		#endregion
	}
}
