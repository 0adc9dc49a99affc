/*
 * Maps Product_OrderInfo records to and from SQL Server through named stored procedures. Each
 * method builds a SqlParameter array and passes it to DBHelper with the procedure name. Inserts go
 * through DBHelper.GetScalar, which yields the new id. Updates and deletes go through
 * DBHelper.ExecuteCommand, which yields an affected-row count. Reads go through DBHelper.GetTable,
 * and each DataRow becomes a Product_OrderInfo whose Product and LoginAdmin are filled by further
 * lookups through ProductInfoService and Mo_AdminInfoService, keyed on the row's product and
 * loginAdmin columns. No state is kept between calls; every method creates its own parameters and
 * helper services.
 */
namespace SQLServerDAL
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Model;
	
	/// <summary>
	/// Implements IDAL.IProduct_OrderInfoService and has no fields, so one instance can serve any
	/// number of calls in any order.
	/// </summary>
	public class Product_OrderInfoService:IDAL.IProduct_OrderInfoService
	{
	        /// <summary>
		/// 插入Product_OrderInfo
		/// </summary>
		/// <param name="product_OrderInfo">要插入的对象</param>
		/// <returns>返回插入后的Product_OrderInfo(含自动生成的编号)</returns>
		public Product_OrderInfo AddProduct_OrderInfo(Product_OrderInfo 
			product_OrderInfo)
		{
			// The reference properties are reduced to their Id, so Product and LoginAdmin must
			// both be set. If either is null, reading .Id throws NullReferenceException before the
			// database is touched.
			string strProcName = "AddProduct_OrderInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@product",product_OrderInfo.Product.Id),
			new System.Data.SqlClient.SqlParameter("@count",product_OrderInfo.Count),
			new System.Data.SqlClient.SqlParameter("@loginAdmin",product_OrderInfo.LoginAdmin.Id),
			new System.Data.SqlClient.SqlParameter("@sumPrice",product_OrderInfo.SumPrice),
			new System.Data.SqlClient.SqlParameter("@listNum",product_OrderInfo.ListNum),
			new System.Data.SqlClient.SqlParameter("@orderTime",product_OrderInfo.OrderTime)
			
			};
			// GetScalar's result is treated as the key generated for the inserted row.
			object o=DBHelper.GetScalar(strProcName,ps);
			// The scalar is turned into text and then parsed, so a numeric 42 becomes "42" and
			// then 42. A null result throws at ToString, and non-integer text makes int.Parse
			// throw FormatException. The object that was passed in receives the id and is returned
			// itself, not a copy made here.
			product_OrderInfo.Id=int.Parse(o.ToString());
			return product_OrderInfo;
			
		}
		/// <summary>
		/// 插入Product_OrderInfo
		/// </summary>
		/// <returns>返回插入后Product_OrderInfo</returns>
		public Product_OrderInfo AddProduct_OrderInfo(int product,int count,int 
			loginAdmin,decimal sumPrice,string listNum,DateTime orderTime)
		{
			// Runs the same procedure with the same parameter names as the object overload, but
			// takes raw ids, so the caller needs no loaded product or admin objects.
			string strProcName = "AddProduct_OrderInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@product",product),
			new System.Data.SqlClient.SqlParameter("@count",count),
			new System.Data.SqlClient.SqlParameter("@loginAdmin",loginAdmin),
			new System.Data.SqlClient.SqlParameter("@sumPrice",sumPrice),
			new System.Data.SqlClient.SqlParameter("@listNum",listNum),
			new System.Data.SqlClient.SqlParameter("@orderTime",orderTime)
			
			};
			
			// The returned object is built here rather than read back from the database, so its
			// fields are exactly the arguments given.
			Product_OrderInfo product_OrderInfo=new Product_OrderInfo();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			// The related product and admin are looked up by id before the insert runs. Whatever
			// those lookups return for an unknown id is stored as is.
			product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById(product);
			product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById(loginAdmin);
			product_OrderInfo.Count=count;
			product_OrderInfo.SumPrice=sumPrice;
			product_OrderInfo.ListNum=listNum;
			product_OrderInfo.OrderTime=orderTime;
			// The insert runs only after both lookups, so if either lookup throws, nothing is
			// inserted.
			object o=DBHelper.GetScalar(strProcName,ps);
			product_OrderInfo.Id=int.Parse(o.ToString());
			return product_OrderInfo;
			
		}
		/// <summary>
		/// 修改Product_OrderInfo
		/// </summary>
		/// <param name="product_OrderInfo">要修改的对象</param>
		/// <returns>返回受影响的行数</returns>
		public int UpdateProduct_OrderInfo(Product_OrderInfo product_OrderInfo)
		{
			// Sends every column keyed by @id, so all fields of the object are written, not only
			// changed ones. As with insert, Product and LoginAdmin must be non-null.
			string strProcName = "UpdateProduct_OrderInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@id",product_OrderInfo.Id),
			new System.Data.SqlClient.SqlParameter("@product",product_OrderInfo.Product.Id),
			new System.Data.SqlClient.SqlParameter("@count",product_OrderInfo.Count),
			new System.Data.SqlClient.SqlParameter("@loginAdmin",product_OrderInfo.LoginAdmin.Id),
			new System.Data.SqlClient.SqlParameter("@sumPrice",product_OrderInfo.SumPrice),
			new System.Data.SqlClient.SqlParameter("@listNum",product_OrderInfo.ListNum),
			new System.Data.SqlClient.SqlParameter("@orderTime",product_OrderInfo.OrderTime)
			
			};
			// The row count is handed back unchanged, so deciding what 0 or more than 1 means is
			// left to the caller.
			int count=DBHelper.ExecuteCommand(strProcName,ps);
			return count;
		}
		/// <summary>
		/// 修改Product_OrderInfo
		/// </summary>
		/// <returns>返回受影响的行数</returns>
		public int UpdateProduct_OrderInfo(int id,int product,int count,int 
			loginAdmin,decimal sumPrice,string listNum,DateTime orderTime)
		{
			string strProcName = "UpdateProduct_OrderInfo";
			// Same procedure and parameter names as the object overload, built from raw values
			// instead of an object.
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@id",id),
			new System.Data.SqlClient.SqlParameter("@product",product),
			new System.Data.SqlClient.SqlParameter("@count",count),
			new System.Data.SqlClient.SqlParameter("@loginAdmin",loginAdmin),
			new System.Data.SqlClient.SqlParameter("@sumPrice",sumPrice),
			new System.Data.SqlClient.SqlParameter("@listNum",listNum),
			new System.Data.SqlClient.SqlParameter("@orderTime",orderTime)
			};
			// Returns ExecuteCommand's row count unchanged, as the object overload does.
			int affectedRows=DBHelper.ExecuteCommand(strProcName,ps);
			
			return affectedRows;
		}
		/// <summary>
		/// 删除Product_OrderInfo
		/// </summary>
		/// <param name="id">条件(编号)</param>
		/// <returns>返回受影响的行数</returns>
		public int DeleteProduct_OrderInfoById(int id)
		{
			string strProcName="DeleteProduct_OrderInfoById";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@id",id)
			};
			// Deletes by the record's own id; the affected-row count is returned as reported.
			int count=DBHelper.ExecuteCommand(strProcName,ps);
			return count;
			

		}
		/// <summary>
		/// 删除Product_OrderInfo
		/// </summary>
		/// <param name="product">条件(产品编号)</param>
		/// <returns>返回受影响的行数</returns>
		public int DeleteProduct_OrderInfoByProductInfo(int product)          
		{
			// Filters on the product id only, so the count returned can cover several orders for
			// one product.
			string strProcName="DeleteProduct_OrderInfoByProductInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@product",product)
			};
			int count=DBHelper.ExecuteCommand(strProcName,ps);
			return count;
			

		}
		/// <summary>
		/// 删除Product_OrderInfo
		/// </summary>
		/// <param name="loginAdmin">条件(管理员编号)</param>
		/// <returns>返回受影响的行数</returns>
		public int DeleteProduct_OrderInfoByMo_AdminInfo(int loginAdmin)      
		{
			// Filters on the admin id only, so one call can remove every order tied to that admin,
			// with the total count returned.
			string strProcName="DeleteProduct_OrderInfoByMo_AdminInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@loginAdmin",loginAdmin)
			};
			int count=DBHelper.ExecuteCommand(strProcName,ps);
			return count;
			

		}
		/// <summary>
		/// 获取Product_OrderInfo
		/// </summary>
		/// <param name="id">条件(编号)</param>
		/// <returns>返回一个Product_OrderInfo对象</returns>
		public Product_OrderInfo GetProduct_OrderInfoById(int id)
		{
			string strProcName="GetProduct_OrderInfoById";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@id",id)
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			// An empty table gives null rather than an exception, so callers must check for null
			// before using the result.
			if(dt.Rows.Count==0){
				return null;
			}
			else{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				ProductInfoService ask_ProductInfo=new ProductInfoService();
				Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
				// Only the first row is read; any further rows the procedure returns are ignored.
				DataRow dr=dt.Rows[0];
				// Each column is unboxed with a direct cast, so the stored type must match
				// exactly. A DBNull in any of these columns throws InvalidCastException, and so
				// would a bigint column, which arrives as long, under the (int) cast.
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				// Casting DBNull to string also throws InvalidCastException, so listNum cannot be
				// NULL in the returned row.
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				return product_OrderInfo;
			}
			
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns>
		public IList<Product_OrderInfo>            
		            GetProduct_OrderInfoByProductInfo(int product)
		{
			
			string strProcName="GetProduct_OrderInfoByProductInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@product",product)
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			// Both helper services are created once per call and reused for every row. Each row
			// still makes two lookups, so 10 rows means 20 further calls on top of the list query.
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
			}
			// No matching rows gives an empty list, never null.
			return product_OrderInfoList;
			
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns>
		public IList<Product_OrderInfo>            
		            GetProduct_OrderInfoByMo_AdminInfo(int loginAdmin)
		{
			
			string strProcName="GetProduct_OrderInfoByMo_AdminInfo";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@loginAdmin",loginAdmin)
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				// Row mapping is the same as in GetProduct_OrderInfoById, with the same exact-type
				// casts and the same two lookups per row.
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
			}
			return product_OrderInfoList;
			
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns>
		public IList<Product_OrderInfo>            
		            GetProduct_OrderInfos()
		{
			// The empty array is still passed, so the procedure runs with no parameters.
			string strProcName="GetProduct_OrderInfos";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			// With no filter, the per-row lookups grow with the whole table; each row costs two
			// further calls.
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
			}
			return product_OrderInfoList;
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="count">记录总数</param>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns> 
		public IList<Product_OrderInfo> GetProduct_OrderInfoByPages(int 
			pageIndex,int pageSize,out int count)
		{
			string strProcName="GetProduct_OrderInfoByPages";
			// p3 is an output parameter with no input value. Its value becomes the out count, the
			// total number of records rather than the number on this page.
			System.Data.SqlClient.SqlParameter p3=new  System.Data.SqlClient.SqlParameter();
			p3.DbType=System.Data.DbType.Int32;
			p3.ParameterName="@count";
			p3.Direction=System.Data.ParameterDirection.Output;

			// Element order matters: p3 must stay third, because the count is read back as ps[2].
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@pageIndex",pageIndex),
			new System.Data.SqlClient.SqlParameter("@pageSize",pageSize),
			p3
			};
			// The page rows come from the returned table; the total comes only from p3.
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
				
			}
			// Read after GetTable returns, relying on DBHelper leaving the procedure's output
			// value on p3. If the procedure sets @count to 57, count is 57 however many rows this
			// page holds. DBNull gives empty text and FormatException, and a null Value throws
			// NullReferenceException.
			count=int.Parse(ps[2].Value.ToString());
			return product_OrderInfoList;
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <param name="product_OrderInfoFields">排序字段</param>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns> 
		public IList<Product_OrderInfo>            
		            GetProduct_OrderInfoBySorted(Product_OrderInfoFields product_OrderInfoFields)
		{
			
			// An enum's ToString yields the member's name, so the procedure receives the field
			// name as text. Renaming an enum member changes what is sent, and the name must be one
			// the procedure accepts.
			string strProcName="GetProduct_OrderInfoBySorted";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@orderField",
			product_OrderInfoFields.ToString())
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
			}
			return product_OrderInfoList;
		}
		/// <summary>
		/// 获取Product_OrderInfo列表
		/// </summary>
		/// <param name="product_OrderInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序规则</param>
		/// <returns>返回一个Product_OrderInfo列表List对象</returns> 
		public IList<Product_OrderInfo>            
		            GetProduct_OrderInfoBySortedAndOrder(Product_OrderInfoFields 
		            product_OrderInfoFields,SortOrderEnum sortOrderEnum)
		{
			
			string strProcName="GetProduct_OrderInfoBySortedAndOrder";
			System.Data.SqlClient.SqlParameter[] ps =
			{
			new System.Data.SqlClient.SqlParameter("@orderField",
			product_OrderInfoFields.ToString()),
			new  System.Data.SqlClient.SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			System.Data.DataTable dt=DBHelper.GetTable(strProcName,ps);
			List<Product_OrderInfo> product_OrderInfoList=new List<Product_OrderInfo>();
			ProductInfoService ask_ProductInfo=new ProductInfoService();
			Mo_AdminInfoService ask_Mo_AdminInfo=new Mo_AdminInfoService();
			// Rows are added in the order the table returns them, so the sort the procedure
			// applies carries through to the list.
			foreach(DataRow dr in dt.Rows)
			{
				Product_OrderInfo product_OrderInfo= new Product_OrderInfo();
				product_OrderInfo.Product=ask_ProductInfo.GetProductInfoById((int)dr["product"]);
				product_OrderInfo.LoginAdmin=ask_Mo_AdminInfo.GetMo_AdminInfoById((int)dr["loginAdmin"]);
				product_OrderInfo.Id=(int)dr["id"];
				product_OrderInfo.Count=(int)dr["count"];
				product_OrderInfo.SumPrice=(decimal)dr["sumPrice"];
				product_OrderInfo.ListNum=(string)dr["listNum"];
				product_OrderInfo.OrderTime=(DateTime)dr["orderTime"];
				product_OrderInfoList.Add(product_OrderInfo);
			}
			// Like the other list methods, returns an empty list rather than null when nothing
			// matches.
			return product_OrderInfoList;

		}
	
	}
}
