/*
 * Maps the hire-car user records between SQL Server and Model.Sydania_HireCarUserInfo objects by
 * passing procedure names and SqlParameter arrays to DBHelper. Writes send the scalar fields plus
 * the Id of the linked Selrolio and Transact objects. Reads rebuild each row by casting columns
 * and then loading both linked objects through SelrolioUserInfoService and TransactInfoService, so
 * every record read costs two extra lookups. No state is kept between calls: every method creates
 * its own parameters and helper services.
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
	/// Sydania_HireCarUserInfo数据访问类:Sydania_HireCarUserInfo
	/// </summary>
	public class Sydania_HireCarUserInfoService:ISydania_HireCarUserInfoService
	{
        #region ISydania_HireCarUserInfoService 成员

        /// <summary>
        /// Inserts the entity through the AddSydania_HireCarUserInfo procedure; Selrolio and Transact must
        /// be set, since their Id is read and a null reference throws before any database call.
        /// </summary>
        public Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo)
        {
            // The command text is a procedure name, not SQL, and the parameter names must match
            // that procedure's declared parameters exactly, including the @ prefix.
            string sql = "AddSydania_HireCarUserInfo";
            SqlParameter[] parameters ={
					new SqlParameter("@name",sydania_HireCarUserInfo.Name),
					new SqlParameter("@linkTel",sydania_HireCarUserInfo.LinkTel),
					new SqlParameter("@address",sydania_HireCarUserInfo.Address),
					new SqlParameter("@remark",sydania_HireCarUserInfo.Remark),
					new SqlParameter("@selrolio",sydania_HireCarUserInfo.Selrolio.Id),
					new SqlParameter("@transact",sydania_HireCarUserInfo.Transact.Id),
					new SqlParameter("@registTime",sydania_HireCarUserInfo.RegistTime)};
            // The new key comes back as the first value of the result and is read through
            // ToString, so any integer-valued type works. For example, 42 or 42m both become "42",
            // which parses to Id 42. A null scalar throws NullReferenceException, and DBNull gives
            // an empty string that makes int.Parse throw FormatException.
            object obj = DBHelper.GetScalar(sql, parameters);
            sydania_HireCarUserInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is updated with the new Id and returned, so the argument
            // and the return value are the same object.
            return sydania_HireCarUserInfo;
        }

        /// <summary>
        /// Takes raw foreign-key ids instead of objects, then builds and returns a fully populated
        /// model, including the linked Selrolio and Transact objects loaded from their services.
        /// </summary>
        public Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(string name, string linkTel, string address, string remark, int selrolio, int transact, DateTime registTime)
        {
            string sql = "AddSydania_HireCarUserInfo";
            SqlParameter[] parameters ={
					new SqlParameter("@name",name),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@address",address),
					new SqlParameter("@remark",remark),
					new SqlParameter("@selrolio",selrolio),
					new SqlParameter("@transact",transact),
					new SqlParameter("@registTime",registTime)};
            // A fresh model is filled here because, unlike the entity overload, there is no caller
            // object to receive the generated Id.
            Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Both linked objects are loaded before the insert runs, so one add costs three
            // database calls. An exception from either lookup stops the method before any row is
            // written.
            sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            sydania_HireCarUserInfo.Name = name;
            sydania_HireCarUserInfo.LinkTel = linkTel;
            sydania_HireCarUserInfo.Address = address;
            sydania_HireCarUserInfo.Remark = remark;
            sydania_HireCarUserInfo.RegistTime = registTime;  
            // Same insert and key parsing as the entity overload, with the same failure on a null
            // or non-numeric scalar.
            object obj = DBHelper.GetScalar(sql, parameters);
            sydania_HireCarUserInfo.Id = int.Parse(obj.ToString());
            return sydania_HireCarUserInfo;
        }

        /// <summary>
		/// 根据实体信息修改一条Cyhy_HireCarUserInfo
		/// </summary>
		public int UpdateSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo)
		{
            // The entity must carry a valid Id to address the row. Selrolio and Transact must also
            // be non-null, because their Id is read while the array is built, before any database
            // call.
            string sql = "UpdateSydania_HireCarUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id",sydania_HireCarUserInfo.Id),
					new SqlParameter("@name",sydania_HireCarUserInfo.Name),
					new SqlParameter("@linkTel",sydania_HireCarUserInfo.LinkTel),
					new SqlParameter("@address",sydania_HireCarUserInfo.Address),
					new SqlParameter("@remark",sydania_HireCarUserInfo.Remark),
					new SqlParameter("@selrolio",sydania_HireCarUserInfo.Selrolio.Id),
					new SqlParameter("@transact",sydania_HireCarUserInfo.Transact.Id),
					new SqlParameter("@registTime",sydania_HireCarUserInfo.RegistTime)};
			// DBHelper's return value is passed through unchanged, so callers see whatever that
			// helper reports for the executed command.
			int result = DBHelper.ExecuteCommand(sql,parameters);
			return result;	
        }


        /// <summary>
        /// 根据字段信息修改一条Cyhy_HireCarUserInfo
        /// </summary>
        public int UpdateSydania_HireCarUserInfo(int id, string name, string linkTel, string address, string remark, int selrolio, int transact, DateTime registTime)
        {
            // Same procedure and parameter set as the entity overload; the foreign keys are taken
            // as plain ints, so no linked objects are needed.
            string sql = "UpdateSydania_HireCarUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@name",name),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@address",address),
					new SqlParameter("@remark",remark),
					new SqlParameter("@selrolio",selrolio),
					new SqlParameter("@transact",transact),
					new SqlParameter("@registTime",registTime)};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }


        /// <summary>
        /// 根据ID删除一条Cyhy_HireCarUserInfo
        /// </summary>
        public int DeleteSydania_HireCarUserInfoById(int id)
        {
            // Deletes by primary key; the result from DBHelper.ExecuteCommand is returned as is.
            string sql = "DeleteSydania_HireCarUserInfoById";
            SqlParameter[] parameters ={
					new SqlParameter("@id",id)};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        /// <summary>
		/// 根据ZlgsUserInfo删除一条Cyhy_HireCarUserInfo
		/// </summary>
		public int DeleteSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio)
		{
            // Filters on the @selrolio foreign key, so the procedure may remove every row linked
            // to that id, not just one.
            string sql = "DeleteSydania_HireCarUserInfoBySelrolioUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@selrolio",selrolio)};
            int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;	
        }
		
        /// <summary>
		/// 根据TransactInfo删除一条Cyhy_HireCarUserInfo
		/// </summary>
		public int DeleteSydania_HireCarUserInfoByTransactInfo(int transact)
		{
            // Filters on the @transact foreign key in the same way, so all rows tied to that id
            // are affected.
            string sql = "DeleteSydania_HireCarUserInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact",transact)};
            int result = DBHelper.ExecuteCommand(sql, parameters);
			return result;	
        }
		
        /// <summary>
		/// 根据ID得到一个对象实体
		/// </summary>
		public Model.Sydania_HireCarUserInfo GetSydania_HireCarUserInfoById(int id)
		{
            string sql = "GetSydania_HireCarUserInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id",id)};
            // An empty result table returns null rather than throwing, so callers must check for
            // null before using the record.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            if (dt.Rows.Count==0)
            {
                return null;
            }
            else
            {

                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
                // Only the first row is read; any further rows with the same id are ignored.
                DataRow dr = dt.Rows[0];
                // Each record triggers two further lookups for its leasing company and handling
                // transaction, so one read costs three round trips; a DBNull in selrolio, transact or
                // any string column makes these casts throw instead of yielding null.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                // Column names here must match the procedure's result set exactly, or DataRow
                // indexing throws ArgumentException.
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                // The registTime column must be a non-null datetime, since the unboxing cast
                // accepts no other type.
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                return sydania_HireCarUserInfo; 
            }
        }
		
        /// <summary>
        /// 根据ZlgsUserInfo得到对象实体集合
        /// </summary>
        public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio)
        {
            // Runs the query filtered on @selrolio and maps every returned row. An empty table
            // yields an empty list, never null.
            string sql = "GetSydania_HireCarUserInfoBySelrolioUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@selrolio",selrolio)};
            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            // The two helper services are created once per call and reused for every row. Each row
            // still triggers its own pair of lookup calls, so N rows cost 2N extra database calls.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                // Each row's int foreign keys are turned into full objects before the scalar
                // columns are copied. A failure in either lookup aborts the whole list.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            return list;
        }
		
        /// <summary>
        /// 根据TransactInfo得到对象实体集合
        /// </summary>
        public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByTransactInfo(int transact)
        {
            // Same mapping as the Selrolio query, filtered on @transact; no match returns an empty
            // list.
            string sql = "GetSydania_HireCarUserInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact",transact)};
            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                // The per-row pair of lookups applies here too, so the cost grows with the number
                // of matching rows.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            return list;
        }
		
		
		 /// <summary>
        /// 获取所有Cyhy_HireCarUserInfo对象实体
        /// </summary>
        public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfos()
        {
            // Returns every record the procedure yields, unfiltered, so the extra lookup cost
            // grows with the size of the table.
            string sql = "GetSydania_HireCarUserInfos";
            // An empty array is passed instead of null, so DBHelper always receives a parameter
            // collection to attach.
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                // Identical row mapping to the filtered queries; any change to the columns must be
                // repeated in every copy of this loop.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            return list;
        }
		
        /// <summary>
        /// 分页获取Cyhy_HireCarUserInfo对象实体
        /// </summary>
        public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Asks the procedure for one page of rows plus the total row count through an output
            // parameter.
            string sql = "GetSydania_HireCarUserInfoByPages";
            //输出参数
            SqlParameter outCount=new SqlParameter();
            // The output parameter is built by hand, without a value, so its direction and Int32
            // type can be set. The procedure writes the count into it.
            outCount.DbType=DbType.Int32;
            outCount.ParameterName="@count";
            outCount.Direction=ParameterDirection.Output;
            // The order in this array matters, because the count is later read back by position 2.
            SqlParameter[] parameters ={
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
                    outCount};

            // Rows are mapped the same way as the unpaged queries, so a page of pageSize rows
            // costs pageSize × 2 extra lookups.
            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            // The output value is read only after the command has run. It is taken from
            // parameters[2], which is outCount, so inserting a parameter before it would read the
            // wrong value. A null Value throws NullReferenceException, and DBNull parses from an
            // empty string and throws FormatException. For example, a stored 57 gives count = 57.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
            
        }

        /// <summary>
		/// 根据指定字段排序获取Cyhy_HireCarUserInfo对象实体
		/// </summary>
		/// <param name="sydania_HireCarUserInfoFields">排序字段枚举类型字段</param>
		public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySorted(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields)
		{
            // The sort column is sent as the enum member's name text from ToString, not its
            // numeric value. An undefined enum value would send its digits instead, for example
            // "7".
            string sql = "GetSydania_HireCarUserInfoBySorted";
            SqlParameter[] parameters ={
					new SqlParameter("@orderField",sydania_HireCarUserInfoFields.ToString())
                   };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                // Rows arrive in whatever order the procedure applies; the loop keeps that order
                // when adding to the list.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            return list;
		}

        /// <summary>
		/// 根据指定字段排序方式获取Cyhy_HireCarUserInfo对象实体
		/// </summary>
		/// <param name="sydania_HireCarUserInfoFields">排序字段枚举类型字段</param>
		public  IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySortedAndOrder(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields,SortOrderEnum sortOrderEnum)
		{
            // Both the column and the direction are sent as enum member names, so the procedure
            // must accept those exact strings.
            string sql = "GetSydania_HireCarUserInfoBySortedAndOrder";
            SqlParameter[] parameters ={
					new SqlParameter("@orderField",sydania_HireCarUserInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                   };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Model.Sydania_HireCarUserInfo> list = new List<Model.Sydania_HireCarUserInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo = new Model.Sydania_HireCarUserInfo();
                // Same per-row mapping and linked-object lookups as the other list queries; result
                // order is preserved from the procedure.
                sydania_HireCarUserInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                sydania_HireCarUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                sydania_HireCarUserInfo.Id = (int)dr["id"];
                sydania_HireCarUserInfo.Name = (string)dr["name"];
                sydania_HireCarUserInfo.LinkTel = (string)dr["linkTel"];
                sydania_HireCarUserInfo.Address = (string)dr["address"];
                sydania_HireCarUserInfo.Remark = (string)dr["remark"];
                sydania_HireCarUserInfo.RegistTime = (DateTime)dr["registTime"];
                list.Add(sydania_HireCarUserInfo); 
            }
            return list;
		}
		

        #endregion
    }
}
