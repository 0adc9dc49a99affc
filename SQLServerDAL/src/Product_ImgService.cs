/*
 * Maps Product_Img records to and from the database. Each method sends a named command with
 * SqlParameter arrays through DBHelper. Add and update each come in two forms: one takes a
 * Model.Product_Img and one takes the raw values. The add methods take the new id from the scalar
 * result. Every read method turns each DataTable row into a Product_Img the same way, and it fills
 * Product with a separate ProductInfoService.GetProductInfoById call for each row. The class has
 * no fields and shares no state between calls.
 */
using Model;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// Product_ImgService ЪЕЪБЯИНкЪ§ОнПтЗУЮЪВу, ИУРрЪЕЯж IProduct_ImgService НгПк
	/// </summary>
	public class Product_ImgService: IProduct_ImgService
	{
			/// <summary>
			/// СїЩњЯіЕФМгШыЃКAddProduct_Img
			/// </summary>
			public Model.Product_Img AddProduct_Img(Model.Product_Img product_Img)
			{
				string sql= "AddProduct_Img";
				// Reading product_Img.Product.Id needs Product to be non-null; otherwise a
				// NullReferenceException is thrown before the command is sent.
				SqlParameter[] parameters = {
					new SqlParameter("@url",product_Img.Url),
					new SqlParameter("@product",product_Img.Product.Id)};
				object res = DBHelper.GetScalar(sql,parameters);
				// The scalar is parsed through ToString. A null result throws
				// NullReferenceException and a non-numeric one throws FormatException. The same
				// object passed in is changed and returned.
				product_Img.Id= int.Parse(res.ToString());
				return product_Img;
			}
			
			/// <summary>
			/// СїЩњЯіЕФМгШыЃКAddProduct_Img
			/// </summary>
			public Model.Product_Img AddProduct_Img(string url,int product)
			{
				string sql= "AddProduct_Img";
				SqlParameter[] parameters = {
					new SqlParameter("@url",url),
					new SqlParameter("@product",product)};
				// The Product lookup runs before the insert. If that lookup throws, nothing is
				// inserted.
				Model.Product_Img product_Img =new Model.Product_Img();
				ProductInfoService productInfoService=new ProductInfoService();
				product_Img.Product = productInfoService.GetProductInfoById(product);
				product_Img.Url   =url; 
				object res = DBHelper.GetScalar(sql,parameters);
				product_Img.Id= int.Parse(res.ToString());
				return product_Img;
			}
			
			
			/// <summary>
			/// СїЩњЯіЕФИќаТЃКUpdateProduct_Img
			/// </summary>
			public int UpdateProduct_Img(Model.Product_Img product_Img)
			{
				string sql= "UpdateProduct_Img";
				SqlParameter[] parameters ={
					new SqlParameter("@id",product_Img.Id),
					new SqlParameter("@url",product_Img.Url),
					new SqlParameter("@product",product_Img.Product.Id),
					};			
					
				// The int from DBHelper.ExecuteCommand is returned as is, without any check here.
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// СїЩњЯіЕФИќаТЃКUpdateProduct_Img
			/// </summary>
			public int UpdateProduct_Img(int id,string url,int product)
			{
				// This uses the same command as the object overload. The product id goes through
				// directly, with no lookup.
				string sql= "UpdateProduct_Img";
				SqlParameter[] parameters ={
					new SqlParameter("@id",id),
					new SqlParameter("@url",url),
					new SqlParameter("@product",product),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// СїЩњЯіЕФЩОГ§ЃКDeleteProduct_ImgById
			/// </summary>
			public int DeleteProduct_ImgById(int id)
			{
				string sql= "DeleteProduct_ImgById";
				SqlParameter[] parameters ={
					new SqlParameter("@id",id),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// СїЩњЯіЕФЩОГ§ЃКDeleteProduct_ImgByProductInfo
			/// </summary>
			public int DeleteProduct_ImgByProductInfo(int product)
			{
				// This deletes by the product value rather than by row id, so one call can remove
				// every image row linked to that product.
				string sql= "DeleteProduct_ImgByProductInfo";
				SqlParameter[] parameters ={
					new SqlParameter("@product",product),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			public Model.Product_Img GetProduct_ImgById( int id)
			{
				string sql= "GetProduct_ImgById";
				SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				// A result with zero rows gives null. When there are several rows, only the first
				// is used.
				if (dt.Rows.Count==0)
				{
					return null;
				}
				else
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					ProductInfoService productInfoService=new ProductInfoService();
					DataRow row= dt.Rows[0];
					
						// The casts need non-null product, id and url columns; a DBNull in any of
						// them throws InvalidCastException.
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					
				return product_Img;
				}
			}
			
			public IList<Model.Product_Img> GetProduct_ImgByProductInfo(int product)
			{
				string sql= "GetProduct_ImgByProductInfo";
				SqlParameter[] parameters = {
					new SqlParameter("@product",product),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Product_Img> res =new List<Model.Product_Img>();
				// One ProductInfoService instance is shared by all rows, but each row makes its
				// own lookup call. No rows gives an empty list.
				ProductInfoService productInfoService=new ProductInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					res.Add(product_Img);
				}
				return res;
			}
			
			public IList<Model.Product_Img> GetProduct_Imgs()
			{
				string sql= "GetProduct_Imgs";
				// The command takes no parameters, so an empty array is passed.
				SqlParameter[] parameters = {
					
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Product_Img> res =new List<Model.Product_Img>();
				ProductInfoService productInfoService=new ProductInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					res.Add(product_Img);
				}
				return res;
			}
			
			/// <summary>
			/// ЗжвГВщбЏЃЈДцДЂЙ§ГЬЗжвГЗНЪНЃЉ
			/// </summary>
			public IList<Model.Product_Img> GetProduct_ImgByPages(int pageIndex,int pageSize, out int count)
			{
				string sql= "GetProduct_ImgByPages";
				// @count is an Int32 output parameter with no input value, and the command sets
				// it.
				SqlParameter outParam = new SqlParameter();
					outParam.DbType = DbType.Int32;
					outParam.ParameterName = "@count";
					outParam.Direction = ParameterDirection.Output;
				SqlParameter[] parameters = {
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					outParam
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Product_Img> res =new List<Model.Product_Img>();
				ProductInfoService productInfoService=new ProductInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					res.Add(product_Img);
				}
				// The count is taken from parameters[2], which is outParam only because of the
				// array order above. It is read after GetTable has run the command, and it is
				// separate from how many rows this page holds.
				count=int.Parse(parameters[2].Value.ToString());
				return res;
			}
			public IList<Model.Product_Img> GetProduct_ImgBySorted(Model.Product_ImgFields product_ImgFields)
			{
				string sql= "GetProduct_ImgBySorted";
				// The enum value is passed as its member name in text.
				SqlParameter[] parameters = {
					new SqlParameter("@orderField",product_ImgFields.ToString()),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Product_Img> res =new List<Model.Product_Img>();
				ProductInfoService productInfoService=new ProductInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					res.Add(product_Img);
				}
				return res;
			}

            public IList<Model.Product_Img> GetProduct_ImgBySortedAndOrder(Model.Product_ImgFields product_ImgFields, Model.SortOrderEnum sortOrderEnum)
			{
				string sql= "GetProduct_ImgBySortedAndOrder";
				// Both the sort field and the sort direction are sent as enum member names in
				// text.
				SqlParameter[] parameters = {
					new SqlParameter("@orderField",product_ImgFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Product_Img> res =new List<Model.Product_Img>();
				ProductInfoService productInfoService=new ProductInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Product_Img product_Img =new Model.Product_Img();
					
						product_Img.Product = productInfoService.GetProductInfoById((int) row["product"]);
					product_Img.Id  =(int) row["id"];
					product_Img.Url  =(string) row["url"];
					res.Add(product_Img);
				}
				return res;
			}
	}
}
