/*
 * Maps Cfjg_Product records to and from the database by handing a fixed command name and a
 * SqlParameter array to DBHelper. GetScalar is used for inserts, ExecuteCommand for updates and
 * deletes, and GetTable for reads. Only the ids of the linked Cfjg, Product and Transact objects
 * are written. Reads rebuild those objects with separate lookups through CfjgUserInfoService,
 * ProductInfoService and TransactInfoService. No state is kept between calls: each method builds
 * its own parameters and service instances, so the methods can be called in any order.
 */
using System.Data;
using Model;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// Cfjg_ProductService操作类
	/// </summary>
	public class Cfjg_ProductService : ICfjg_ProductService
	{
		#region 增加
		/// <summary>
		/// 增加 Cfjg_Product 实例.
		/// </summary>
		public Cfjg_Product AddCfjg_Product (Cfjg_Product cfjg_Product)
		{
			// The command string is a name rather than SQL text, and both Add overloads use the
			// same name with the same four parameter names, so the two must stay in step.
			const string strSql = "AddCfjg_Product";
			// Only the Id of each linked object is sent, so Cfjg, Product and Transact must all be
			// non-null here; otherwise reading .Id throws before DBHelper is called.
			SqlParameter[] paras =  {  
  				new SqlParameter("@cfjg", cfjg_Product.Cfjg.Id),
				new SqlParameter("@product",cfjg_Product.Product.Id),
				new SqlParameter("@count",cfjg_Product.Count),
				new SqlParameter("@transact",cfjg_Product.Transact.Id)
			 };
			// The scalar result is taken as the new record's id. It goes through ToString and
			// int.Parse, so a null result throws and a non-integer value makes int.Parse fail.
			object obj = DBHelper.GetScalar(strSql, paras);
			cfjg_Product.Id= int.Parse(obj.ToString());
            // The same instance that was passed in is returned, now carrying its new Id, so
            // callers holding the original reference see the id as well.
            return cfjg_Product;
		}
		
		/// <summary>
		/// 增加 cfjg_Product 实例.
		/// </summary>
		public Cfjg_Product AddCfjg_Product (int cfjg, int product, int count, int transact)
		{
			const string strSql = "AddCfjg_Product";
			SqlParameter[] paras =  {  
		  		new SqlParameter("@cfjg", cfjg),
				new SqlParameter("@product",product),
				new SqlParameter("@count",count),
				new SqlParameter("@transact",transact)
			 };
            // Unlike the first overload, this one builds the object itself, loading each linked
            // object by id before the insert runs. If any lookup throws, GetScalar is never
            // reached.
            Cfjg_Product cfjg_Product = new Cfjg_Product();
            CfjgUserInfoService ses = new CfjgUserInfoService();
            ProductInfoService PIS = new ProductInfoService();
            TransactInfoService tis = new TransactInfoService();
            cfjg_Product.Cfjg = ses.GetCfjgUserInfoById(cfjg);
            cfjg_Product.Product = PIS.GetProductInfoById(product);
            cfjg_Product.Transact = tis.GetTransactInfoById(transact);
            cfjg_Product.Count = count;
            // The parameters were built from the raw id arguments, not from the loaded objects, so
            // the values written are exactly the ids the caller passed.
            object obj = DBHelper.GetScalar(strSql, paras);
            // Same id handling as the first overload: the scalar must convert to an int.
            cfjg_Product.Id = int.Parse(obj.ToString());
            return cfjg_Product;

		}
		#endregion
		
		#region 修改
		/// <summary>
		/// 更新 Cfjg_Product 实例.
		/// </summary>
		public int UpdateCfjg_Product (Cfjg_Product cfjg_Product)
		{
			// Both Update overloads share this command name; @id is sent together with the same
			// four value parameters the insert uses.
			const string strSql = "UpdateCfjg_Product";
			// As in the first Add, all three linked objects must be non-null because their Id is
			// read while building this array.
			SqlParameter[] paras =  {  
  				new SqlParameter("@id", cfjg_Product.Id),
				new SqlParameter("@cfjg",cfjg_Product.Cfjg.Id),
				new SqlParameter("@product",cfjg_Product.Product.Id),
				new SqlParameter("@count",cfjg_Product.Count),
				new SqlParameter("@transact",cfjg_Product.Transact.Id)
			 };
			 // The integer from DBHelper.ExecuteCommand is passed back unchanged; this method
			 // neither checks nor interprets it.
			 return DBHelper.ExecuteCommand(strSql, paras);            
		}
		
		/// <summary>
		/// 更新 Cfjg_Product 实例.
		/// </summary>
		public int UpdateCfjg_Product (int id, int cfjg, int product, int count, int transact)
		{
			const string strSql = "UpdateCfjg_Product";
			// Id-only variant of the update above. No lookups are made, since only ids are sent.
			SqlParameter[] paras =  {  
		  		new SqlParameter("@id", id),
				new SqlParameter("@cfjg",cfjg),
				new SqlParameter("@product",product),
				new SqlParameter("@count",count),
				new SqlParameter("@transact",transact)
			 };
			 return DBHelper.ExecuteCommand(strSql, paras);            
		}
		#endregion
		
		#region 删除
		/// <summary>
		/// 删除 Cfjg_Product 实例.
		/// </summary>
		public int DeleteCfjg_ProductById(int id)
		{
			// Each delete method sends one key to its own command. This one takes a record id,
			// while the three below take a linked CfjgUserInfo, product or transact id.
			const string strSql = "DeleteCfjg_ProductById";
			SqlParameter[] paras =  {  
				new SqlParameter("@id",id)
			 };
			// The result of ExecuteCommand is returned as is, here and in the other delete
			// methods.
			return DBHelper.ExecuteCommand(strSql, paras);
		}
		
		/// <summary>
		/// 删除 Cfjg_Product 实例.
		/// </summary>
		public int DeleteCfjg_ProductByCfjgUserInfo(int cfjg)
		{
			// The parameter is the linked CfjgUserInfo id, not a record id.
			const string strSql = "DeleteCfjg_ProductByCfjgUserInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@cfjg",cfjg)
			 };
			return DBHelper.ExecuteCommand(strSql, paras);
		}
		
		/// <summary>
		/// 删除 Cfjg_Product 实例.
		/// </summary>
		public int DeleteCfjg_ProductByProductInfo(int product)
		{
			// The parameter is the linked product id, not a record id.
			const string strSql = "DeleteCfjg_ProductByProductInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@product",product)
			 };
			return DBHelper.ExecuteCommand(strSql, paras);
		}
		
		/// <summary>
		/// 删除 Cfjg_Product 实例.
		/// </summary>
		public int DeleteCfjg_ProductByTransactInfo(int transact)
		{
			// The parameter is the linked transact id, not a record id.
			const string strSql = "DeleteCfjg_ProductByTransactInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@transact",transact)
			 };
			return DBHelper.ExecuteCommand(strSql, paras);
		}
		#endregion
		
		#region 查询
		/// <summary>
		/// 获取 Cfjg_Product 实例.
		/// </summary>
		public Cfjg_Product GetCfjg_ProductById(int id)
		{
			const string strSql = "GetCfjg_ProductById";
			SqlParameter[] paras =  {  
				new SqlParameter("@id",id)
			 };
			DataTable table = DBHelper.GetTable(strSql, paras);
			// Zero rows is the not-found case and yields null rather than an exception, so callers
			// must check for null.
			if( table.Rows.Count == 0 )
				return null;
			Cfjg_Product cfjg_Product = new Cfjg_Product();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			// Only the first row is read; any further rows are ignored.
			DataRow table_row=table.Rows[0];
			// Every column is cast straight to int, so cfjg, product, transact, id and count must
			// hold non-null integers. A DBNull value makes the cast throw.
			cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
			cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
			cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
			cfjg_Product.Id=(int)table_row ["id"];
            cfjg_Product.Count = (int)table_row["count"];
			return cfjg_Product;
		}
		
		/// <summary>
		/// 获取 Cfjg_Product 实例.
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductByCfjgUserInfo(int cfjg)
		{
			const string strSql = "GetCfjg_ProductByCfjgUserInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@cfjg",cfjg)
			 };
			DataTable table = DBHelper.GetTable(strSql, paras);
			// An empty table gives an empty list, never null.
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			// The three service instances are created once before the loop and reused. Each row
			// still costs three lookups, one per linked object, so 20 rows mean 60 service calls
			// on top of this query.
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		
		/// <summary>
		/// 获取 Cfjg_Product 实例.
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductByProductInfo(int product)
		{
			const string strSql = "GetCfjg_ProductByProductInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@product",product)
			 };
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			// Row mapping is the same as in GetCfjg_ProductByCfjgUserInfo; only the command name
			// and its filter parameter differ.
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		
		/// <summary>
		/// 获取 Cfjg_Product 实例.
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductByTransactInfo(int transact)
		{
			const string strSql = "GetCfjg_ProductByTransactInfo";
			SqlParameter[] paras =  {  
				new SqlParameter("@transact",transact)
			 };
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			// Row mapping is the same as in GetCfjg_ProductByCfjgUserInfo; only the command name
			// and its filter parameter differ.
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		
		/// <summary>
		/// 获取cfjg_Product列表
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_Products()
		{
			const string strSql = "GetCfjg_Products";
			// No parameters are sent. Every row GetTable returns is mapped, with the same three
			// service calls per row as the other list methods.
			SqlParameter[] paras ={};
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		
		/// <summary>
		/// 分页获取cfjg_Product列表
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductByPages(int pageIndex, int pageSize, out int count)
		{
			const string strSql = "GetCfjg_ProductByPages";
			// @count is declared as an Int32 output parameter with no input value, so it only
			// carries what the command assigns; it is not computed here from pageIndex or
			// pageSize.
			SqlParameter parameterCount = new SqlParameter();
			parameterCount.DbType = DbType.Int32;
			parameterCount.ParameterName = "@count";
			parameterCount.Direction = ParameterDirection.Output;
			// parameterCount is at index 2, which is why paras[2] is read below. Reordering this
			// array would make that read pick up a different parameter.
			SqlParameter[] paras =  {  			  
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize), 
				parameterCount};
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			// The output value is read only after GetTable has run, since an output parameter has
			// no value before its command executes. A DBNull value gives an empty string from
			// ToString, which int.Parse rejects.
			count = int.Parse(paras[2].Value.ToString());
			return cfjg_ProductList;
		}
		#endregion
		
		#region 排序
		/// <summary>
		/// 获取cfjg_Product列表
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductBySorted(Cfjg_ProductFields cfjg_ProductFields)
		{
			const string strSql = "GetCfjg_ProductBySorted";
			// The enum is sent as its member name via ToString, not its number. For example, a
			// member named Id would be sent as the text "Id".
			SqlParameter[] paras =  {  			  
				new SqlParameter("@orderField",cfjg_ProductFields.ToString ())
			};
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		
		/// <summary>
		/// 根据制定的字段和排序顺序获取cfjg_Product列表
		/// </summary>
		public IList<Cfjg_Product> GetCfjg_ProductBySortedAndOrder(Cfjg_ProductFields cfjg_ProductFields, SortOrderEnum sortOrderEnum)
		{
			const string strSql = "GetCfjg_ProductBySortedAndOrder";
			// Both enums travel as member names: the field in @orderField and the direction in
			// @SortOrderEnum, each as text.
			SqlParameter[] paras =  {  			  
				new SqlParameter("@orderField",cfjg_ProductFields.ToString ()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString ())
			};
			DataTable table = DBHelper.GetTable(strSql, paras);
			List<Cfjg_Product> cfjg_ProductList = new List<Cfjg_Product>();
			CfjgUserInfoService ses = new CfjgUserInfoService();
			ProductInfoService PIS = new ProductInfoService();
			TransactInfoService tis = new TransactInfoService();
			// Rows are mapped exactly as in the other list methods, including three service
			// lookups per row, so the order of the returned list is the order of the table.
			foreach (DataRow table_row in table.Rows)
			{
				Cfjg_Product cfjg_Product = new Cfjg_Product();
				cfjg_Product.Cfjg=ses.GetCfjgUserInfoById((int)table_row["cfjg"]);
				cfjg_Product.Product=PIS.GetProductInfoById((int)table_row["product"]);
				cfjg_Product.Transact=tis.GetTransactInfoById((int)table_row["transact"]);
				cfjg_Product.Id=(int)table_row ["id"];
			    cfjg_Product.Count = (int)table_row["count"];
				cfjg_ProductList.Add(cfjg_Product);
			}
			return cfjg_ProductList;
		}
		#endregion
	}
}
