/*
 * Offers static add, update, delete and query operations for Product_Img records, each a direct
 * forward to a shared IProduct_ImgService. The service is built once, during static
 * initialization, by the factory returned from Factory.CommonFactory.CreateFactory. Records can be
 * deleted or listed by id or by product, and listed whole, by page or sorted. url is passed as
 * given, with no checks on its form here.
 */
using System.Collections.Generic;
namespace BLL {
	public class Product_ImgManager {
        #region Product_ImgService接口
        /// <summary>
        /// Keep above product_ImgService: static initializers run in order and that one calls this
        /// factory. A throw from CreateFactory becomes TypeInitializationException on every later
        /// use of the class.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// One instance serves every caller for the life of the class.
        /// </summary>
        private static IDAL.IProduct_ImgService product_ImgService = factory.CreateProduct_ImgService();
        #endregion Product_ImgService接口
        #region AddProduct_Img
		public static Model.Product_Img AddProduct_Img(Model.Product_Img product_Img) { 
			return product_ImgService.AddProduct_Img(product_Img);  
		}
		/// <summary>
		/// url and product go to the service in this order; neither is checked here.
		/// </summary>
		public static Model.Product_Img AddProduct_Img(string url,int product) {
			return product_ImgService.AddProduct_Img(url,product);  
		}
        #endregion AddProduct_Img
        #region UpdateProduct_Img		
		/// <summary>
		/// 动态更新Product_Img数据
		/// </summary>
		public static int UpdateProduct_Img(Model.Product_Img product_Img)
        {
			return product_ImgService.UpdateProduct_Img(product_Img);  
		}
		/// <summary>
		/// 动态更新Product_Img数据
		/// </summary>
		public static int UpdateProduct_Img(int id,string url,int product)
        {
			// id selects the record, followed by url and product as in Add.
			return product_ImgService.UpdateProduct_Img(id,url,product);  
		}
        #endregion UpdateProduct_Img
        #region DeleteProduct_Img
		/// <summary>
		/// 根据ID删除Product_Img
		/// </summary>
		public static int DeleteProduct_ImgById(int id) { 
			return product_ImgService.DeleteProduct_ImgById(id);  
		}	   
		/// <summary>
		/// 删除Product为product的Product_Img
		/// </summary>
		/// <param name="product">Product</param>
		public static int DeleteProduct_ImgByProductInfo(int product)
        {
			// May affect every image tied to that product, since the lookup by the same key
			// returns a list.
			return product_ImgService.DeleteProduct_ImgByProductInfo(product);  
		}				
        #endregion DeleteProduct_Img
        #region GetModel
		/// <summary>
		/// 根据ID获取Product_Img
		/// </summary>
		public static Model.Product_Img GetProduct_ImgById(int id) {
			// A missing id yields whatever the service returns.
			return product_ImgService.GetProduct_ImgById(id);  
		}	   
		/// <summary>
		/// 获取Product为product的Product_Img
		/// </summary>
		/// <param name="product">Product</param>
		public static IList<Model.Product_Img> GetProduct_ImgByProductInfo(int product) {
			return product_ImgService.GetProduct_ImgByProductInfo(product);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Product_Img全部数据List
		/// </summary>
		public static IList<Model.Product_Img> GetProduct_Imgs()
        {
            return product_ImgService.GetProduct_Imgs();
		}		
		/// <summary>
		/// 获取Product_Img分页数据List
		/// </summary>
		public static IList<Model.Product_Img> GetProduct_ImgByPages(int pageIndex,int pageSize,out int count)
        {
            // count is set by the service and passed back untouched.
            return product_ImgService.GetProduct_ImgByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Product_Img分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Product_Img> GetProduct_ImgBySorted(Model.Product_ImgFields product_ImgFields)
        {
			return product_ImgService.GetProduct_ImgBySorted(product_ImgFields);  
		}				
		/// <summary>
		/// 获取Product_Img分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Product_Img> GetProduct_ImgBySortedAndOrder(Model.Product_ImgFields product_ImgFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Field and direction are forwarded exactly as given.
			return product_ImgService.GetProduct_ImgBySortedAndOrder(product_ImgFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}
