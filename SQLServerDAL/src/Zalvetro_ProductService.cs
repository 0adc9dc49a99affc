/*
 * Maps Zalvetro_Product records between the model and the database by passing a command name and
 * SqlParameters to DBHelper for each operation. Writes send the count and the three related ids
 * (zalvetro, product, transact). The add methods read back a scalar as the new Id, while update
 * and delete return the int from DBHelper.ExecuteCommand unchanged. Every read turns DataTable
 * rows into model objects the same way: it casts the id, count and three foreign-key columns to
 * int, then resolves each key through ZalvetroUserInfoService, ProductInfoService and
 * TransactInfoService. The class keeps no fields; methods that need those services create them
 * locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
using SQLServerDAL;
using System.Collections.Generic;//IList
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Zalvetro_Product
    /// </summary>
    public class Zalvetro_ProductService:IZalvetro_ProductService
    {   
        #region  ExtensionMethod

        /// <summary>
        /// 新增一条数据
        /// </summary>
        public Model.Zalvetro_Product AddZalvetro_Product(Model.Zalvetro_Product zalvetro_Product)
        {
            // The command string is a bare name with no query text, and it matches the method
            // name; the other methods follow the same pattern.
            string sql="AddZalvetro_Product";
            // Reads Id from the three related objects, so Zalvetro, Product and Transact must all be
            // set before calling.
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro",zalvetro_Product.Zalvetro.Id),
					new SqlParameter("@product", zalvetro_Product.Product.Id),
					new SqlParameter("@count", zalvetro_Product.Count),
					new SqlParameter("@transact", zalvetro_Product.Transact.Id)					};

			// The single value returned by the command becomes the new Id, so the command must
			// return the id of the inserted row as its first result.
			object o = DBHelper.GetScalar(sql, parameters);
			// Parsing goes through ToString, so a null result throws before the return. A value
			// that is not an integer throws FormatException. In either case the caller gets no
			// object back, even though the insert may already have run.
			zalvetro_Product.Id = int.Parse(o.ToString());
			return zalvetro_Product;
        }
        /// <summary>
		/// 新增一条数据
		/// </summary>
		public Model.Zalvetro_Product AddZalvetro_Product( int  zalvetro,   int  product,   int  count,   int  transact )
		{
			// Takes raw ids instead of objects, so the caller does not need to have loaded the
			// related entities first.
			string sql="AddZalvetro_Product";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro",zalvetro),
					new SqlParameter("@product", product),
					new SqlParameter("@count", count),
					new SqlParameter("@transact", transact)					};
			// Builds the returned model from the inputs instead of reading the stored row back, so
			// it reflects what was sent.
			Model.Zalvetro_Product zalvetro_Product = new Model.Zalvetro_Product();
			
        	ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			// The three lookups run before the insert, so for each call, one insert costs three
			// extra reads. The objects attached are whatever those services return for the ids; no
			// check is made here before inserting.
			zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
			zalvetro_Product.Product = productInfoService.GetProductInfoById(product);
			zalvetro_Product.Transact = transactInfoService.GetTransactInfoById(transact);
			zalvetro_Product.Count = count;
			// The insert happens only after the related objects are loaded. If a lookup throws, no
			// row is written.
			object o = DBHelper.GetScalar(sql, parameters);
			zalvetro_Product.Id = int.Parse(o.ToString());
			return zalvetro_Product;
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateZalvetro_Product(Model.Zalvetro_Product zalvetro_Product)
		{
			string sql="UpdateZalvetro_Product";
            // Same related-object requirement as the add: Zalvetro, Product and Transact must not be
            // null.
            SqlParameter[] parameters = {
					new SqlParameter("@id",zalvetro_Product.Id),
					new SqlParameter("@zalvetro",zalvetro_Product.Zalvetro.Id),
					new SqlParameter("@product", zalvetro_Product.Product.Id),
					new SqlParameter("@count", zalvetro_Product.Count),
					new SqlParameter("@transact", zalvetro_Product.Transact.Id)					};

			// The int comes straight from DBHelper.ExecuteCommand and is returned unchanged;
			// callers that test it for success depend on what that helper reports.
			int ret = DBHelper.ExecuteCommand(sql, parameters );
			return ret;
		}
        
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateZalvetro_Product(int id, int  zalvetro,   int  product,   int  count,   int  transact )
		{
			// Same command and parameter names as the object overload, with the ids given
			// directly; no related objects are loaded, so this version costs one database call.
			string sql="UpdateZalvetro_Product";
            SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@zalvetro",zalvetro),
					new SqlParameter("@product", product),
					new SqlParameter("@count", count),
					new SqlParameter("@transact", transact)					};

			int ret = DBHelper.ExecuteCommand(sql, parameters );
			return ret;
		}

		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteZalvetro_ProductById(int id)
		{
            // Deletes by primary key; the returned int is passed through from
            // DBHelper.ExecuteCommand like the updates.
            string sql="DeleteZalvetro_ProductById";
            SqlParameter[] parameters = {
					new SqlParameter("@id",id)
				};
            int ret = DBHelper.ExecuteCommand(sql, parameters);
			return ret;
		}
		
		
		/// <summary>
		/// Sends only the zalvetro id; which rows go is decided by the named command, not by any
		/// filtering here.
		/// </summary>
		public int DeleteZalvetro_ProductByZalvetroUserInfo(int zalvetro)
		{  
			string sql="DeleteZalvetro_ProductByZalvetroUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro", zalvetro)};
            int ret = DBHelper.ExecuteCommand(sql, parameters);
			return ret;
		}
		
		/// <summary>
		/// Same shape as the other deletes, keyed by the product id alone.
		/// </summary>
		public int DeleteZalvetro_ProductByProductInfo(int product)
		{  
			string sql="DeleteZalvetro_ProductByProductInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@product", product)};
            int ret = DBHelper.ExecuteCommand(sql, parameters);
			return ret;
		}
		
		/// <summary>
		/// Same shape again, keyed by the transact id alone.
		/// </summary>
		public int DeleteZalvetro_ProductByTransactInfo(int transact)
		{  
			string sql="DeleteZalvetro_ProductByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)	};
            int ret = DBHelper.ExecuteCommand(sql, parameters);
			return ret;
		}

		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Zalvetro_Product GetZalvetro_ProductById(int id)
        {   
            string sql="GetZalvetro_ProductById";
            SqlParameter[] parameters = {
					new SqlParameter("@id",id)
				};
			// The command is expected to return rows with the columns id, zalvetro, product,
			// transact and count, since every read casts those names.
			DataTable dt = DBHelper.GetTable(sql, parameters);
			// An empty result gives null instead of an exception, so callers must null-check.
			if(dt.Rows.Count==0)
			{
				return null;
			}
			else
			{
				Model.Zalvetro_Product zalvetro_Product = new Model.Zalvetro_Product();
				ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
	        	ProductInfoService productInfoService = new ProductInfoService();
	        	TransactInfoService transactInfoService = new TransactInfoService();
				// Only the first row is used; any further rows returned for the same id are
				// ignored.
				DataRow row = dt.Rows[0];
				// The direct (int) casts need non-null integer columns. A DBNull in any of the
				// five columns throws InvalidCastException.
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				// Id and Count are copied last, after the three related lookups have succeeded.
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				return zalvetro_Product;
			}
        }

		/// <summary>
		/// Returns a list for every matching row; with no rows the list is empty, never null.
		/// </summary>
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductByZalvetroUserInfo(int zalvetro)
		{
			string sql="GetZalvetro_ProductByZalvetroUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@zalvetro", zalvetro)	};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			// The helper services are created once per call, outside the loop, and reused for each
			// row.
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				// Each row triggers three lookups. For example, 10 rows mean 1 query here plus 30
				// calls to the related services.
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
		}
		
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductByProductInfo(int product)
		{
			string sql="GetZalvetro_ProductByProductInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@product", product)	};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
		}
		
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductByTransactInfo(int transact)
		{
			string sql="GetZalvetro_ProductByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact", transact)	};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
		}

		/// <summary>
        /// 获得数据列表
        /// </summary>
        public IList<Model.Zalvetro_Product> GetZalvetro_Products()
        {   
            string sql="GetZalvetro_Products";
			// The empty array is still passed, so the command runs with no inputs and returns
			// every row.
			SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
        }
        
        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductByPages(int pageIndex,int pageSize,out int count)
		{
		    string sql="GetZalvetro_ProductByPages";
			// An output parameter declared as Int32 with no initial value; the database fills it
			// while the command runs.
			SqlParameter countParameter=new SqlParameter()
            {
                DbType = DbType.Int32,
                ParameterName = "@count",
                Direction = ParameterDirection.Output
            };
            // The order of this array matters: the total count is later read back by position, and
            // countParameter sits at index 2.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					countParameter
			};
			// How pageIndex and pageSize are counted (from zero or one, and any range checks) is
			// left entirely to the named command; nothing is validated here.
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			// Read after GetTable returns, because the output value is only set once the command
			// has run. If it stays null, ToString throws; any other value that is not an integer
			// makes int.Parse throw. If the array order changes, this index would read a different
			// parameter.
			count = int.Parse(parameters[2].Value.ToString());	//赋值查询的结果总数
			return zalvetro_ProductList;
		}

		/// <summary>
		/// 使用特定字段排序查询
		/// </summary>
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductBySorted(Model.Zalvetro_ProductFields zalvetro_ProductFields)
		{
		    string sql="GetZalvetro_ProductBySorted";
            // Enum ToString gives the member name, or the number if the value has no named member,
            // so the command receives the field as text in @orderField.
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", zalvetro_ProductFields.ToString())	};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
		}

		/// <summary>
		/// 使用特定字段排序查询
		/// </summary>
		public IList<Model.Zalvetro_Product> GetZalvetro_ProductBySortedAndOrder(Model.Zalvetro_ProductFields zalvetro_ProductFields,Model.SortOrderEnum sortOrderEnum)
		{
		    // Like the sorted read but with a direction as well; both enums are sent as text, so
		    // renaming an enum member changes the string the command receives.
		    string sql="GetZalvetro_ProductBySortedAndOrder";
		    SqlParameter[] parameters = {
		        new SqlParameter("@orderField", zalvetro_ProductFields.ToString()),
		        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			IList<Model.Zalvetro_Product> zalvetro_ProductList = new List<Model.Zalvetro_Product>();
			ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
        	ProductInfoService productInfoService = new ProductInfoService();
        	TransactInfoService transactInfoService = new TransactInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Zalvetro_Product zalvetro_Product =new Model.Zalvetro_Product();
				zalvetro_Product.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
				zalvetro_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
				zalvetro_Product.Id = (int)row["id"];
				zalvetro_Product.Count = (int)row["count"];
				zalvetro_ProductList.Add(zalvetro_Product);
			}
			return zalvetro_ProductList;
		}
        #endregion  ExtensionMethod
    }
}
