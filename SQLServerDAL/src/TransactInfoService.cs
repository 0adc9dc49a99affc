/*
 * Stores and reads transaction-type records, an id and a name, through DBHelper, one named
 * database command per operation. Each method builds SqlParameter values, calls
 * DBHelper.GetScalar, ExecuteCommand or GetTable, and maps the results to TransactInfo objects.
 * The record has no links to other tables, so rows map directly without extra lookups. Inserts
 * write the generated id back onto the returned object.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.SqlClient;
using IDAL; 
using Model;  
namespace SQLServerDAL{
    /// <summary>
    /// Has no fields, so calls are independent and share no state.
    /// </summary>
    public class TransactInfoService:ITransactInfoService {
		    #region  成员方法
	    /// <summary>
	    /// 增加一条数据
	    /// </summary>
        public TransactInfo AddTransactInfo(TransactInfo transactInfo){
            string spName = "AddTransactInfo";
            SqlParameter[] parms={ 
								new SqlParameter("@transactName",transactInfo.TransactName)		  };
            // The scalar is parsed through its string form, so a boxed decimal 5 becomes the int
            // 5. A null result throws NullReferenceException.
            object obj = DBHelper.GetScalar(spName,parms);
            transactInfo.Id=int.Parse(obj.ToString());
            // The same instance that was passed in is returned, with its Id now set.
            return  transactInfo; 
        }
        /// <summary>
	    /// 增加一条数据
	    /// </summary>
        public TransactInfo AddTransactInfo(string transactName)
        {
            string spName = "AddTransactInfo";
            SqlParameter[] parms={ 
								new SqlParameter("@transactName",transactName)		  };
            // The object is built before the insert. If GetScalar or the parse throws, it is never
            // returned.
            TransactInfo transactInfo = new TransactInfo();
            transactInfo.TransactName = transactName;
            object obj = DBHelper.GetScalar(spName,parms);
            transactInfo.Id=int.Parse(obj.ToString());
            return transactInfo;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        public int UpdateTransactInfo(TransactInfo transactInfo)
        {
            string spName = "UpdateTransactInfo";
            SqlParameter[] parms = { 
					       new SqlParameter("@id",transactInfo.Id),        
                           new SqlParameter("@transactName",transactInfo.TransactName)		  		};
            // The count from ExecuteCommand is passed through, so a caller can check it to see
            // whether any row was changed.
            int count = DBHelper.ExecuteCommand(spName, parms);
            return count;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        public int UpdateTransactInfo(int id,string transactName)
        {
            string spName = "UpdateTransactInfo";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id),
                new SqlParameter("@transactName",transactName)		  };
            int count = DBHelper.ExecuteCommand(spName,parms);            
            return count;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
         public int DeleteTransactInfoById(int id)
        {
            string spName = "DeleteTransactInfoById";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id)		  };
            // Deletes by id only, and the count from ExecuteCommand is passed through unchanged.
            int count = DBHelper.ExecuteCommand(spName,parms);            
            return count;
        }
        /// <summary>
        /// 根据Id查询
        /// </summary>
        public TransactInfo GetTransactInfoById(int id)
        {
            string spName = "GetTransactInfoById";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id)		  };
            DataTable table = DBHelper.GetTable(spName, parms);
            // A missing id gives null rather than an exception.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            TransactInfo transactInfo = new TransactInfo();            
            // Only the first row is used. Both casts throw InvalidCastException if the column
            // holds DBNull.
            DataRow row = table.Rows[0];
		            	              transactInfo.Id = (int)row["id"];
		            	              	              transactInfo.TransactName = (string)row["transactName"];
		            	              		            return transactInfo;
        }
        /// <summary>
        /// 获取所有数据
        /// </summary>
        public IList<TransactInfo> GetTransactInfos()
        {
            string spName = "GetTransactInfos";
            // An empty array is passed, so the command gets no parameters. With no rows, the
            // method returns an empty list.
            SqlParameter[] parms = {};
            DataTable table = DBHelper.GetTable(spName,parms);
            List<TransactInfo> list = new List<TransactInfo>();
            foreach (DataRow row in table.Rows)
            {
                TransactInfo transactInfo = new TransactInfo();                
		            	              transactInfo.Id = (int)row["id"];
		            	              	              transactInfo.TransactName = (string)row["transactName"];
		            	              		            
                list.Add(transactInfo);
            }
            return list;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        public IList<TransactInfo> GetTransactInfoByPages(Int32 pageIndex, Int32 pageSize,out Int32 count)
        {
            string spName = "GetTransactInfoByPages";
            // The @count output parameter gets its value from the database and is read back after
            // the query.
            SqlParameter count_p=new SqlParameter();
            count_p.DbType=DbType.Int32;
            count_p.ParameterName="@count";
            count_p.Direction=ParameterDirection.Output;
            SqlParameter [] parms = { 
								new SqlParameter("@pageIndex",pageIndex),
    							new SqlParameter("@pageSize",pageSize),
    							count_p			              };
            DataTable table = DBHelper.GetTable(spName, parms);
            List<TransactInfo> list = new List<TransactInfo>();
            foreach (DataRow row in table.Rows)
            {
                TransactInfo transactInfo = new TransactInfo();                
		            	              transactInfo.Id = (int)row["id"];
		            	              	              transactInfo.TransactName = (string)row["transactName"];
		            	              		            
                list.Add(transactInfo);
            }
            // parms[2] is the @count parameter only while it stays third in the array. If the
            // database returns no number, the parse throws.
            count=int.Parse(parms[2].Value.ToString());
            return list;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        public IList<TransactInfo> GetTransactInfoBySorted(TransactInfoFields transactInfoFields)
        {
            string spName = "GetTransactInfoBySorted";
            SqlParameter[] parms = {
                                       new SqlParameter("@orderField", transactInfoFields.ToString())                
                                   };
            DataTable table = DBHelper.GetTable(spName, parms);
            List<TransactInfo> list = new List<TransactInfo>();
            foreach (DataRow row in table.Rows)
            {
                TransactInfo transactInfo = new TransactInfo();                
				              transactInfo.Id = (int)row["id"];
				              				              transactInfo.TransactName = (string)row["transactName"];
				              				           
                list.Add(transactInfo);
            }
            return list;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        public IList<TransactInfo> GetTransactInfoBySortedAndOrder(TransactInfoFields transactInfoFields, SortOrderEnum sortOrderEnum)
        {
            string spName = "GetTransactInfoBySortedAndOrder";
            SqlParameter[] parms = {
                                       new SqlParameter("@orderField", transactInfoFields.ToString()), 
                                       new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                   };
            DataTable table = DBHelper.GetTable(spName, parms);
            List<TransactInfo> list = new List<TransactInfo>();
            foreach (DataRow row in table.Rows)
            {
                TransactInfo transactInfo = new TransactInfo();                
				              transactInfo.Id = (int)row["id"];
				              				              transactInfo.TransactName = (string)row["transactName"];
				              				           
                list.Add(transactInfo);
            }
            return list;
        }
		#endregion
}} 
