/*
 * Maps CanvassInfo entities to and from SQL Server through named stored procedures, with DBHelper
 * running each call. Writes build a SqlParameter array whose names must match the procedure's
 * parameters, and send the linked Mo_Admin and Transact objects only by their Id. Inserts read the
 * new Id back as a scalar. Reads turn each DataRow into a CanvassInfo by direct casts, then load
 * the linked Mo_Admin and Transact objects through Mo_AdminInfoService and TransactInfoService,
 * one lookup each per row. The class holds no fields, so every method builds its own parameters
 * and service instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;

namespace SQLServerDAL
{
    ///<summary>
    ///业务逻辑类CanvassInfo 的摘要说明。
    ///</summary>
    public class CanvassInfoService : ICanvassInfoService
    {
		/// <summary>
		/// 增加一条新的CanvassInfo记录，并实体化为CanvassInfo
		/// </summary>
		/// <param name="canvassInfo"></param>
		/// <returns></returns>
        public CanvassInfo AddCanvassInfo(CanvassInfo canvassInfo)
        {
            // The scalar this procedure returns is parsed as the new Id, so it must yield a single
            // value whose text is an integer; for example, a result of 42 gives "42", which
            // becomes Id 42.
            string procName = "AddCanvassInfo";
            // Linked objects are sent only by Id, so canvassInfo.Mo_Admin and canvassInfo.Transact
            // must both be non-null, or building this array throws NullReferenceException before
            // any database call.
            SqlParameter[] p =
            {
			    new SqlParameter("@clientCountNow",canvassInfo.ClientCountNow),
			    new SqlParameter("@clientTypeNow",canvassInfo.ClientTypeNow), 
			    new SqlParameter("@clientQuality",canvassInfo.ClientQuality), 
			    new SqlParameter("@hasPlace",canvassInfo.HasPlace), 
			    new SqlParameter("@serviceModel",canvassInfo.ServiceModel), 
			    new SqlParameter("@clientCountHope",canvassInfo.ClientCountHope), 
			    new SqlParameter("@clientTypeHope",canvassInfo.ClientTypeHope), 
			    new SqlParameter("@promises",canvassInfo.Promises), 
			    new SqlParameter("@mo_Admin",canvassInfo.Mo_Admin.Id), 
			    new SqlParameter("@transact",canvassInfo.Transact.Id) 
            };
            object obj = DBHelper.GetScalar(procName, p);
            // int.Parse works on the text form of the scalar: a null result throws
            // NullReferenceException at ToString, and non-integer text throws FormatException. The
            // Id is written onto the caller's own instance, and that same reference is returned.
            canvassInfo.Id = int.Parse(obj.ToString());
           
            return canvassInfo;
            
        }
		/// <summary>
		/// 增加一条新的CanvassInfo记录，并实体化为CanvassInfo
		/// </summary>
		/// <param name="clientCountNow"></param>
		/// <param name="clientTypeNow"></param>
		/// <param name="clientQuality"></param>
		/// <param name="hasPlace"></param>
		/// <param name="serviceModel"></param>
		/// <param name="clientCountHope"></param>
		/// <param name="clientTypeHope"></param>
		/// <param name="promises"></param>
		/// <param name="mo_Admin"></param>
		/// <param name="transact"></param>
		/// <returns></returns>
        public CanvassInfo AddCanvassInfo(int clientCountNow, string clientTypeNow, string clientQuality, int hasPlace, string serviceModel, int clientCountHope, string clientTypeHope, string promises, int mo_Admin, int transact)
        {
            // Same insert as the entity overload, but built from loose values, with the linked
            // rows passed as plain int Ids.
            string procName = "AddCanvassInfo";
            SqlParameter[] p =
            {
			    new SqlParameter("@clientCountNow",clientCountNow),
			    new SqlParameter("@clientTypeNow",clientTypeNow), 
			    new SqlParameter("@clientQuality",clientQuality), 
			    new SqlParameter("@hasPlace",hasPlace), 
			    new SqlParameter("@serviceModel",serviceModel), 
			    new SqlParameter("@clientCountHope",clientCountHope), 
			    new SqlParameter("@clientTypeHope",clientTypeHope), 
			    new SqlParameter("@promises",promises), 
			    new SqlParameter("@mo_Admin",mo_Admin), 
			    new SqlParameter("@transact",transact) 
            };
            // The returned entity is assembled from the arguments rather than re-read from the
            // database, so it holds the values as given, not anything the procedure may have
            // changed.
            CanvassInfo model = new CanvassInfo();
            Mo_AdminInfoService mo_AdminInfoService  = new Mo_AdminInfoService();      
            TransactInfoService transactInfoService  = new TransactInfoService();
            // These two lookups run before the insert, so they still happen if the insert then
            // fails; each field gets whatever its service returns for the given Id.
            model.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
            model.Transact=transactInfoService.GetTransactInfoById(transact);
            model.ClientCountNow=clientCountNow;
            model.ClientTypeNow=clientTypeNow;
            model.ClientQuality=clientQuality;
            model.HasPlace=hasPlace;
            model.ServiceModel=serviceModel;
            model.ClientCountHope=clientCountHope;
            model.ClientTypeHope=clientTypeHope;
            model.Promises=promises;
            // The insert runs only after the model is filled, and the parsed scalar becomes
            // model.Id under the same parsing rules as the entity overload.
            object obj = DBHelper.GetScalar(procName, p);
            model.Id = int.Parse(obj.ToString());
            return model;
        }
		
		/// <summary>
		/// 修改一个CanvassInfo对象
		/// </summary>
		/// <param name="canvassInfo">CanvassInfo实体</param>
		/// <returns></returns>
        public int UpdateCanvassInfo(CanvassInfo canvassInfo)
        {
            // @id selects the row, and the other ten values are all sent on every call, so this
            // method cannot update just part of the entity.
            string procName = "UpdateCanvassInfo";
            // As with the insert, Mo_Admin and Transact must be non-null, because only their Id is
            // read.
            SqlParameter[] p =
            {
                new SqlParameter("@id", canvassInfo.Id), 
			    new SqlParameter("@clientCountNow", canvassInfo.ClientCountNow), 
			    new SqlParameter("@clientTypeNow", canvassInfo.ClientTypeNow), 
			    new SqlParameter("@clientQuality", canvassInfo.ClientQuality), 
			    new SqlParameter("@hasPlace", canvassInfo.HasPlace), 
			    new SqlParameter("@serviceModel", canvassInfo.ServiceModel), 
			    new SqlParameter("@clientCountHope", canvassInfo.ClientCountHope), 
			    new SqlParameter("@clientTypeHope", canvassInfo.ClientTypeHope), 
			    new SqlParameter("@promises", canvassInfo.Promises), 
			    new SqlParameter("@mo_Admin", canvassInfo.Mo_Admin.Id), 
			    new SqlParameter("@transact", canvassInfo.Transact.Id) 
            };
			
            // The int from DBHelper.ExecuteCommand is returned unchecked, so callers decide what a
            // given value means.
            int res = DBHelper.ExecuteCommand(procName, p);
            return res;
        }

		/// <summary>
		/// 修改一个CanvassInfo记录
		/// </summary>
		/// <returns></returns>
		public int UpdateCanvassInfo(int id , int clientCountNow , string clientTypeNow, string clientQuality , int hasPlace , string serviceModel , int clientCountHope , string clientTypeHope , string promises , int mo_Admin , int transact )
		{
			// Loose-value form of the update above. It sends the same eleven parameters, with
			// mo_Admin and transact already given as Ids, so no linked objects need to be loaded.
			string procName = "UpdateCanvassInfo";
            SqlParameter[] p =
            {
                new SqlParameter("@id", id), 
			    new SqlParameter("@clientCountNow", clientCountNow), 
			    new SqlParameter("@clientTypeNow", clientTypeNow), 
			    new SqlParameter("@clientQuality", clientQuality), 
			    new SqlParameter("@hasPlace", hasPlace), 
			    new SqlParameter("@serviceModel", serviceModel), 
			    new SqlParameter("@clientCountHope", clientCountHope), 
			    new SqlParameter("@clientTypeHope", clientTypeHope), 
			    new SqlParameter("@promises", promises), 
			    new SqlParameter("@mo_Admin", mo_Admin), 
			    new SqlParameter("@transact", transact) 
            };
			
            int res = DBHelper.ExecuteCommand(procName, p);
            return res;
		}

		
		/// <summary>
		/// 根据Id删除相关记录
		/// </summary>
		/// <param name="id">被删除记录的ID</param>
		/// <returns></returns>
        public int DeleteCanvassInfoById(int id)
        {
            // Sends only the key to its own delete procedure; the trailing comma in the
            // initializer is legal C# and adds no element.
            string procName = "DeleteCanvassInfoById";
            SqlParameter[] p = 
            { 
                new SqlParameter("@id", id),
            };
            int res = DBHelper.ExecuteCommand(procName, p);
            return res;
        }
        public int DeleteCanvassInfoByMo_AdminInfo(int mo_Admin)
        {
            string procName = "DeleteCanvassInfoByMo_AdminInfo";
            SqlParameter[] p = 
            { 
                new SqlParameter("@mo_Admin", mo_Admin),
            };
            int res = DBHelper.ExecuteCommand(procName, p);
            return res;
        }
        public int DeleteCanvassInfoByTransactInfo(int transact)
        {
            string procName = "DeleteCanvassInfoByTransactInfo";
            SqlParameter[] p = 
            { 
                new SqlParameter("@transact", transact),
            };
            int res = DBHelper.ExecuteCommand(procName, p);
            return res;
        }

		/// <summary>
		/// 根据Id得到一个Model实体对象
		/// </summary>
		/// <param name="id">记录ID</param>
		/// <returns></returns>
        public CanvassInfo GetCanvassInfoById(int id)
        {
            string procName = "GetCanvassInfoById";
            SqlParameter[] p = { 
                new SqlParameter("@id",id)      
            
            };
            // An empty table means no record for this Id, and the method then returns null, so
            // callers must check for null before using the result.
            DataTable dt = DBHelper.GetTable(procName, p);

            if (dt.Rows.Count == 0)
                return null;

			CanvassInfo canvassInfo = new CanvassInfo();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

			// Only the first row is used; any further rows in the table are ignored.
			DataRow dr = dt.Rows[0];
			// Every column is read with a direct cast, so a DBNull value or a column of another
			// type throws InvalidCastException; for example, a null promises column fails at the
			// (string) cast. Each linked object costs one more lookup through its service.
			canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
			canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
			canvassInfo.Id=(int)dr["id"];
			canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
			canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
			canvassInfo.ClientQuality=(string)dr["clientQuality"];
			canvassInfo.HasPlace=(int)dr["hasPlace"];
			canvassInfo.ServiceModel=(string)dr["serviceModel"];
			canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
			canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
			canvassInfo.Promises=(string)dr["promises"];
			return canvassInfo;
        }
		
		/// <summary>
		/// 根据mo_Admin得到一个对象实体的集合
		/// </summary>
		/// <param name="mo_Admin">MofmAdmin</param>
		/// <returns></returns>
        public IList<CanvassInfo> GetCanvassInfoByMo_AdminInfo(int mo_Admin)
        {
			// The list is always created, so a mo_Admin value with no rows gives an empty list,
			// never null.
			string procName = "GetCanvassInfoByMo_AdminInfo";
            SqlParameter[] p = { 
                new SqlParameter("@mo_Admin",mo_Admin)      
            
            };
            DataTable dt = DBHelper.GetTable(procName, p);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            // The two services are made once and reused for every row, but each row still runs two
            // lookups, so 50 rows mean 100 extra calls.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			
			foreach(DataRow dr in dt.Rows)
            {
                // A fresh entity per row keeps the list items independent; reusing one instance
                // would leave every entry holding the last row's values.
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];
               
               canvassInfos.Add(canvassInfo);
            }

            return canvassInfos;
		}
		
		/// <summary>
		/// 根据transact得到一个对象实体的集合
		/// </summary>
		/// <param name="transact">TransactType</param>
		/// <returns></returns>
        public IList<CanvassInfo> GetCanvassInfoByTransactInfo(int transact)
        {
			// Same mapping as the mo_Admin query, filtered by transact instead; an unmatched value
			// also gives an empty list.
			string procName = "GetCanvassInfoByTransactInfo";
            SqlParameter[] p = { 
                new SqlParameter("@transact",transact)      
            
            };
            DataTable dt = DBHelper.GetTable(procName, p);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
			
			foreach(DataRow dr in dt.Rows)
            {
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];
               
               canvassInfos.Add(canvassInfo);
            }

            return canvassInfos;
		}
		
		/// <summary>
		/// 查询这个表的全部数据，并且实体化为CanvassInfo列表
		/// </summary>
		/// <returns></returns>
        public IList<CanvassInfo> GetCanvassInfos()
        {
			string procName = "GetCanvassInfos";
            // Reads the whole table with an empty parameter array. The row mapping below is
            // repeated in seven methods of this class, so a column change must be made in each
            // copy.
            DataTable dt = DBHelper.GetTable(procName, new SqlParameter[0]);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

			foreach(DataRow dr in dt.Rows)
            {
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];

               canvassInfos.Add(canvassInfo);
            }

            return canvassInfos;
        }

		/// <summary>
		///分页查询表CanvassInfo，并返回列表
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns> 

        public IList<CanvassInfo> GetCanvassInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Pages are cut by the procedure; pageIndex and pageSize are passed as given, with no
            // range check here.
            string procName = "GetCanvassInfoByPages";
            // @count is an output parameter with no input value; the procedure fills it, and it is
            // read only after DBHelper.GetTable returns.
            SqlParameter countParse = new SqlParameter();
            countParse.DbType = System.Data.DbType.Int32;
            countParse.ParameterName = "@count";
            countParse.Direction = ParameterDirection.Output;

            // countParse must stay at index 2, because the count is read back as p[2] after the
            // query.
            SqlParameter[] p = { 
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize), 
                countParse
            };
            DataTable dt = DBHelper.GetTable( procName, p);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach(DataRow dr in dt.Rows)
            {
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];

                canvassInfos.Add(canvassInfo);
            }
            // The output value is parsed through its text form: null throws
            // NullReferenceException, and DBNull gives empty text, which int.Parse rejects. count
            // comes from the procedure, not from dt.Rows.Count, so it can differ from the number
            // of rows on this page.
            count = int.Parse(p[2].Value.ToString());
            return canvassInfos;
        }

        public IList<CanvassInfo> GetCanvassInfoBySorted(CanvassInfoFields canvassInfoFields)
        {
            // Rows come back already ordered by the procedure, and the loop keeps that order
            // because it appends rows as they are read.
            string procName = "GetCanvassInfoBySorted";

            // The sort column is sent as the enum member's name via ToString, so the procedure
            // must recognise each CanvassInfoFields name, and renaming a member changes the text
            // sent.
            SqlParameter[] p = { 
                new SqlParameter("@orderField", canvassInfoFields.ToString()) 
            
            };
            DataTable dt = DBHelper.GetTable( procName, p);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach(DataRow dr in dt.Rows)
            {
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];

                canvassInfos.Add(canvassInfo);
            }

            return canvassInfos;
        }

        public IList<CanvassInfo> GetCanvassInfoBySortedAndOrder(CanvassInfoFields canvassInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both the column and the direction are chosen by the procedure from text, so the
            // result order is exactly the order of the rows it returns.
            string procName = "GetCanvassInfoBySortedAndOrder";

            // Both enums are sent as member names via ToString, so renaming a member of
            // CanvassInfoFields or SortOrderEnum changes the text the procedure receives, and the
            // procedure must be changed to match.
            SqlParameter[] p = { 
                new SqlParameter("@orderField",canvassInfoFields.ToString()), 
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            
            };
            // Each returned row goes through the same per-row mapping and two linked lookups as
            // the other list queries.
            DataTable dt = DBHelper.GetTable( procName, p);
            List<CanvassInfo> canvassInfos = new List<CanvassInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach(DataRow dr in dt.Rows)
            {
                CanvassInfo canvassInfo = new CanvassInfo();
				canvassInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_Admin"]);
				canvassInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				canvassInfo.Id=(int)dr["id"];
				canvassInfo.ClientCountNow=(int)dr["clientCountNow"];
				canvassInfo.ClientTypeNow=(string)dr["clientTypeNow"];
				canvassInfo.ClientQuality=(string)dr["clientQuality"];
				canvassInfo.HasPlace=(int)dr["hasPlace"];
				canvassInfo.ServiceModel=(string)dr["serviceModel"];
				canvassInfo.ClientCountHope=(int)dr["clientCountHope"];
				canvassInfo.ClientTypeHope=(string)dr["clientTypeHope"];
				canvassInfo.Promises=(string)dr["promises"];

                canvassInfos.Add(canvassInfo);
            }

            return canvassInfos;
        }
    }
}
