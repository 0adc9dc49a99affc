/*
 * Maps order records that tie a contact's name, phone, address and remark to three related records
 * (Pjyp, Transact, Product) between the model and SQL Server, through the shared DBHelper class.
 * Each method builds a parameter array and passes a command name plus those parameters to
 * DBHelper: GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads.
 * Rows store only the integer ids of the three related records. Every read path turns those ids
 * back into full objects by calling PjypsUserInfoService, TransactInfoService and
 * ProductInfoService once per row. No state is kept between calls; each method creates its own
 * parameters and helper services.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Sydania_OrderPjypUserInfoService
    /// </summary>
    public class Sydania_OrderPjypUserInfoService : ISydania_OrderPjypUserInfoService
    {   
        /// <summary>
        /// 根据实体增加一条数据
        /// </summary>
        /// <param name="sydania_OrderPjypUserInfo">实体</param>
        public Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo)
        {
		    // strSql holds a command name rather than SQL text; the insert, update, delete and
		    // read methods each pass a different name.
		    string strSql = "AddSydania_OrderPjypUserInfo";
            // Only the Id of each related object is sent, so Pjyp, Transact and Product must all
            // be non-null, or building this array throws a NullReferenceException before anything
            // reaches the database.
            SqlParameter[] parameters = {
					new SqlParameter("@name", sydania_OrderPjypUserInfo.Name),
					new SqlParameter("@linkTel", sydania_OrderPjypUserInfo.LinkTel),
					new SqlParameter("@address", sydania_OrderPjypUserInfo.Address),
					new SqlParameter("@remark", sydania_OrderPjypUserInfo.Remark),
					new SqlParameter("@pjyp", sydania_OrderPjypUserInfo.Pjyp.Id),
					new SqlParameter("@transact", sydania_OrderPjypUserInfo.Transact.Id),
					new SqlParameter("@registTime", sydania_OrderPjypUserInfo.RegistTime),
					new SqlParameter("@product", sydania_OrderPjypUserInfo.Product.Id)			};
            
			// The single scalar returned by the insert command is taken as the new row's key.
			object o = DBHelper.GetScalar(strSql, parameters);
			// The scalar is converted through its text form, so any value whose ToString is a
			// valid integer works, such as an int or a decimal like 42. If the command returns no
			// value, o is null and ToString throws.
			sydania_OrderPjypUserInfo.Id = int.Parse(o.ToString());
			// The caller's own instance is returned with only Id filled in, so the object passed
			// in and the result are the same reference.
			return sydania_OrderPjypUserInfo;
        }
		
        /// <summary>
        /// 根据属性信息增加一条数据
        /// </summary>
		public Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(string name,string linkTel,string address,string remark,int pjyp,int transact,DateTime registTime,int product)
        {
		    // This uses the same insert command as the entity overload, so both overloads send
		    // identical parameter names.
		    string strSql = "AddSydania_OrderPjypUserInfo";
            // The raw ids are sent as they are; no check is made here that the related rows exist.
            SqlParameter[] parameters = {
					new SqlParameter("@name", name),
					new SqlParameter("@linkTel", linkTel),
					new SqlParameter("@address", address),
					new SqlParameter("@remark", remark),
					new SqlParameter("@pjyp", pjyp),
					new SqlParameter("@transact", transact),
					new SqlParameter("@registTime", registTime),
					new SqlParameter("@product", product)			};
			
			
			// The entity is built before the insert runs. If the lookups or the insert throw,
			// nothing is returned and the partially built object is discarded.
			Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo = new Sydania_OrderPjypUserInfo();
			
		    
			// These three services are used only to turn the passed-in ids into objects for the
			// returned entity; they are not used for the insert itself.
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			// Each lookup is a separate database round trip, so this overload costs three reads
			// plus one insert, where the entity overload costs only the insert.
			sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById(pjyp);
			sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById(transact);
			sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById(product);
			// The plain fields are copied from the arguments, not read back from the database, so
			// any defaults or changes made by the insert command are not reflected.
			sydania_OrderPjypUserInfo.Name = name;
			sydania_OrderPjypUserInfo.LinkTel = linkTel;
			sydania_OrderPjypUserInfo.Address = address;
			sydania_OrderPjypUserInfo.Remark = remark;
			sydania_OrderPjypUserInfo.RegistTime = registTime;
            		
			// The key comes back the same way as in the entity overload and has the same failure
			// case when the command returns no value.
			object o = DBHelper.GetScalar(strSql, parameters);
			sydania_OrderPjypUserInfo.Id = int.Parse(o.ToString());
			return sydania_OrderPjypUserInfo;
        }
		

        /// <summary>
        /// 根据实体更新一条数据
        /// </summary>
		public int UpdateSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo)
        {
		    // The update is keyed by @id, so the entity's Id must already be set, for example from
		    // an earlier Add or Get call.
		    string strSql = "UpdateSydania_OrderPjypUserInfo";
            // As with the insert, the three related objects must be non-null because only their Id
            // values are sent.
            SqlParameter[] parameters = {
					new SqlParameter("@id", sydania_OrderPjypUserInfo.Id),
					new SqlParameter("@name", sydania_OrderPjypUserInfo.Name),
					new SqlParameter("@linkTel", sydania_OrderPjypUserInfo.LinkTel),
					new SqlParameter("@address", sydania_OrderPjypUserInfo.Address),
					new SqlParameter("@remark", sydania_OrderPjypUserInfo.Remark),
					new SqlParameter("@pjyp", sydania_OrderPjypUserInfo.Pjyp.Id),
					new SqlParameter("@transact", sydania_OrderPjypUserInfo.Transact.Id),
					new SqlParameter("@registTime", sydania_OrderPjypUserInfo.RegistTime),
					new SqlParameter("@product", sydania_OrderPjypUserInfo.Product.Id)			};
                            

		    // The int from ExecuteCommand is passed back unchanged; this method does not check it
		    // or turn it into an error.
		    return DBHelper.ExecuteCommand(strSql, parameters);
		    			
        }
        
		/// <summary>
        /// 根据属性信息更新一条数据
        /// </summary>
		public int UpdateSydania_OrderPjypUserInfo(int id,string name,string linkTel,string address,string remark,int pjyp,int transact,DateTime registTime,int product)
        {
		    // This overload sends the same parameters as the entity version but takes them as
		    // loose values, so no related objects need to be loaded first.
		    string strSql = "UpdateSydania_OrderPjypUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@name", name),
					new SqlParameter("@linkTel", linkTel),
					new SqlParameter("@address", address),
					new SqlParameter("@remark", remark),
					new SqlParameter("@pjyp", pjyp),
					new SqlParameter("@transact", transact),
					new SqlParameter("@registTime", registTime),
					new SqlParameter("@product", product)			};

		    // The result is passed through exactly as in the entity overload.
		    return DBHelper.ExecuteCommand(strSql, parameters);
		    			
        }
		
     
        /// <summary>
        /// 根据Id删除一条数据
        /// </summary>
		public int DeleteSydania_OrderPjypUserInfoById(int id)
        {
		    // The row is chosen only by its own key. The result is whatever ExecuteCommand
		    // reports, and this method does not test it.
		    string strSql = "DeleteSydania_OrderPjypUserInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            
		    return DBHelper.ExecuteCommand(strSql, parameters);		
        }
        
        /// <summary>
        /// 根据pjypId删除一条数据
        /// </summary>
		public int DeleteSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp)
        {
		    // Deletes are filtered on the stored pjyp id, so the filter value is the related
		    // record's id, not this record's Id.
		    string strSql = "DeleteSydania_OrderPjypUserInfoByPjypsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pjyp", pjyp)			};
            
		    return DBHelper.ExecuteCommand(strSql, parameters);		
        }
        		
        /// <summary>
        /// 根据transactId删除一条数据
        /// </summary>
		public int DeleteSydania_OrderPjypUserInfoByTransactInfo(int transact)
        {
		    // The filter is the stored transact id, and the result is passed through unchanged.
		    string strSql = "DeleteSydania_OrderPjypUserInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)			};
            
		    return DBHelper.ExecuteCommand(strSql, parameters);		
        }
        		
        /// <summary>
        /// 根据productId删除一条数据
        /// </summary>
		public int DeleteSydania_OrderPjypUserInfoByProductInfo(int product)
        {
		    // The filter is the stored product id, and the result is passed through unchanged.
		    string strSql = "DeleteSydania_OrderPjypUserInfoByProductInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@product", product)			};
            
		    return DBHelper.ExecuteCommand(strSql, parameters);		
        }
        
        
        /// <summary>
        /// 根据id得到数据
        /// </summary>
        public Sydania_OrderPjypUserInfo GetSydania_OrderPjypUserInfoById(int id)
        {
		    // Reads a single record by key and maps it with the same column rules as the list
		    // readers.
		    string strSql = "GetSydania_OrderPjypUserInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
			// GetTable returns the full result set even though this method uses at most one row.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
							
			// When no row matches, the method returns null instead of throwing, so callers must
			// check for null.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
										
			// The three services are created only after the empty check, so a missing id costs no
			// further lookups.
			Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			// Only the first row is mapped; any extra rows returned by the command are ignored.
			DataRow dr=dt.Rows[0];
				
			// The int casts unbox the column values directly, so these columns must hold SQL int
			// values. A NULL comes back as DBNull and the cast throws InvalidCastException.
			sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
			sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
			// The string casts throw the same way on a NULL column, so name, linkTel, address and
			// remark must all be non-null in the row for mapping to succeed.
			sydania_OrderPjypUserInfo.Id = (int)dr["id"];  
			sydania_OrderPjypUserInfo.Name = (string)dr["name"];  
			sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];  
			sydania_OrderPjypUserInfo.Address = (string)dr["address"];  
			sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];  
			// registTime must be a SQL date or time type that maps to DateTime, and it cannot be
			// NULL.
			sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];  
            
			return sydania_OrderPjypUserInfo;
        }
        
        /// <summary>
        /// 根据pjypId为条件进行查询
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp)
        {
		    // Returns every record whose stored pjyp id equals the argument.
		    string strSql = "GetSydania_OrderPjypUserInfoByPjypsUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pjyp", pjyp)			};
			// If no rows match, the loop below does not run and an empty list is returned, never
			// null.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			// The services are created once and reused for every row. The cost is still three
			// lookups per row, so 10 matching rows cause 30 extra reads.
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				// Each row gets a new entity, so no two list items share an instance even when
				// their related ids are the same.
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				// Related objects are fetched again for every row; two rows with the same pjyp id
				// each get their own separately loaded object.
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		// Items are added in the order GetTable returns the rows, and this method does no
           		// sorting of its own.
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
			
			return sydania_OrderPjypUserInfos;
        }
        /// <summary>
        /// 根据transactId为条件进行查询
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByTransactInfo(int transact)
        {
		    // Works like the pjyp query but filters on the stored transact id. Mapping and cost
		    // per row are the same.
		    string strSql = "GetSydania_OrderPjypUserInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)			};
			// No matches give an empty list, never null.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
			
			return sydania_OrderPjypUserInfos;
        }
        /// <summary>
        /// 根据productId为条件进行查询
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByProductInfo(int product)
        {
		    // Works like the other filtered reads but filters on the stored product id.
		    string strSql = "GetSydania_OrderPjypUserInfoByProductInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@product", product)			};
			// The same NULL-column rules as the single-record read apply to every row returned
			// here.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
			
			return sydania_OrderPjypUserInfos;
        }
        /// <summary>
        /// 取得数据库全部实体
        /// </summary>
        /// <returns>返回全部实体，以列表的形式</returns>
		public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfos()
        {
		    // Reads every record with no filter, so the cost of three lookups per row grows with
		    // the size of the whole table.
		    string strSql = "GetSydania_OrderPjypUserInfos";
            // An empty array is passed instead of null, so DBHelper always receives a parameter
            // collection.
            SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
                                
			
			return sydania_OrderPjypUserInfos;
        }
		
        /// <summary>
        /// 根据分页获得数据列表
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPages(int pageIndex,int pageSize,out int count)
        {
		    // pageIndex and pageSize are handed to the command without any check here, so the
		    // command decides how they are read and what happens with zero or negative values.
		    string strSql = "GetSydania_OrderPjypUserInfoByPages";
            SqlParameter[] parameters = {
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				new SqlParameter("@count",SqlDbType.Int,4)
				};
        
            // The direction has to be set before the command runs, or @count is treated as an
            // input and no value comes back.
            parameters[2].Direction = ParameterDirection.Output;
			// The returned table holds only the current page, while the total arrives separately
			// through the output parameter.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
                    
      		// The count is read only after GetTable, because an output parameter gets its value
      		// only once the command has run. If it comes back as DBNull, ToString gives an empty
      		// string and int.Parse throws.
      		count = int.Parse(parameters[2].Value.ToString());              
			
			// The list length is the page size at most, while count is the full total, so a caller
			// can work out the number of pages. For example, a count of 95 with a pageSize of 10
			// gives 10 pages.
			return sydania_OrderPjypUserInfos;
        }
        /// <summary>
        /// 获取根据特定字段排序的数据列表
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySorted(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields)
        {
		    // Sorting is done by the command, not in memory; the returned order is kept as it is.
		    string strSql = "GetSydania_OrderPjypUserInfoBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",sydania_OrderPjypUserInfoFields.ToString())			};
			// The mapping below matches the unsorted readers, and only the order of the rows
			// differs.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
			
			return sydania_OrderPjypUserInfos;
        }
        /// <summary>
        /// 获取根据特定字段排序和排序方式的数据列表
        /// </summary>
        public IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySortedAndOrder(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields, SortOrderEnum sortOrderEnum)
        {
		    string strSql = "GetSydania_OrderPjypUserInfoBySortedAndOrder";
            // Both enums are sent by member name, so renaming an enum member changes the text the
            // command receives.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField",sydania_OrderPjypUserInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())			};
			// The command applies both the field and the direction, and the rows are mapped in the
			// order it returns them.
			DataTable dt = DBHelper.GetTable(strSql, parameters);
			
			
			IList<Sydania_OrderPjypUserInfo> sydania_OrderPjypUserInfos = new List<Sydania_OrderPjypUserInfo>();
			
		    
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			ProductInfoService productInfoService = new ProductInfoService();
			
			
			foreach (DataRow dr in dt.Rows)
			{
				Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo=new Sydania_OrderPjypUserInfo();
			
			
				sydania_OrderPjypUserInfo.Pjyp = pjypsUserInfoService.GetPjypsUserInfoById((int)dr["pjyp"]);
				sydania_OrderPjypUserInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_OrderPjypUserInfo.Product = productInfoService.GetProductInfoById((int)dr["product"]);
				sydania_OrderPjypUserInfo.Id = (int)dr["id"];
				sydania_OrderPjypUserInfo.Name = (string)dr["name"];
				sydania_OrderPjypUserInfo.LinkTel = (string)dr["linkTel"];
				sydania_OrderPjypUserInfo.Address = (string)dr["address"];
				sydania_OrderPjypUserInfo.Remark = (string)dr["remark"];
				sydania_OrderPjypUserInfo.RegistTime = (DateTime)dr["registTime"];
           		sydania_OrderPjypUserInfos.Add(sydania_OrderPjypUserInfo);
			}
			
			return sydania_OrderPjypUserInfos;
        }	
        
    }
}
