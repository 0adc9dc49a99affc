/*
 * Provides static add, update, delete and query operations for Fs_Product records by forwarding
 * each call to one IFs_ProductService instance created at static initialization. The instance
 * comes from the factory returned by Factory.CommonFactory.CreateFactory and is shared by every
 * caller. Records can be deleted or listed by id, fs, product or transact, and listed whole, by
 * page or sorted. Nothing is validated or converted here; results come back exactly as the service
 * returns them.
 */
using System.Collections.Generic;
namespace BLL {
	public class Fs_ProductManager {
        #region Fs_ProductService接口
        /// <summary>
        /// Keep this line above fs_ProductService: static initializers run in order and that one
        /// reads factory. A throw from CreateFactory surfaces as TypeInitializationException on
        /// every later use of the class.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// One shared service instance for all methods and threads.
        /// </summary>
        private static IDAL.IFs_ProductService fs_ProductService = factory.CreateFs_ProductService();
        #endregion Fs_ProductService接口
        #region AddFs_Product
		public static Model.Fs_Product AddFs_Product(Model.Fs_Product fs_Product) { 
			return fs_ProductService.AddFs_Product(fs_Product);  
		}
		/// <summary>
		/// All four values are int, so any reordering compiles; they must reach the service as fs,
		/// product, count, transact. This count is a record value, unrelated to the out count of
		/// GetFs_ProductByPages.
		/// </summary>
		public static Model.Fs_Product AddFs_Product(int fs,int product,int count,int transact) {
			return fs_ProductService.AddFs_Product(fs,product,count,transact);  
		}
        #endregion AddFs_Product
        #region UpdateFs_Product		
		/// <summary>
		/// 动态更新Fs_Product数据
		/// </summary>
		public static int UpdateFs_Product(Model.Fs_Product fs_Product)
        {
			return fs_ProductService.UpdateFs_Product(fs_Product);  
		}
		/// <summary>
		/// 动态更新Fs_Product数据
		/// </summary>
		public static int UpdateFs_Product(int id,int fs,int product,int count,int transact)
        {
			// id first, then the same four ints in the Add order.
			return fs_ProductService.UpdateFs_Product(id,fs,product,count,transact);  
		}
        #endregion UpdateFs_Product
        #region DeleteFs_Product
		/// <summary>
		/// 根据ID删除Fs_Product
		/// </summary>
		public static int DeleteFs_ProductById(int id) { 
			return fs_ProductService.DeleteFs_ProductById(id);  
		}	   
		/// <summary>
		/// 删除Fs为fs的Fs_Product
		/// </summary>
		/// <param name="fs">Fs</param>
		public static int DeleteFs_ProductByFsUserInfo(int fs)
        {
			// The method name says FsUserInfo while the value passed is fs; it is forwarded
			// unchanged and can match several records.
			return fs_ProductService.DeleteFs_ProductByFsUserInfo(fs);  
		}				
		/// <summary>
		/// 删除Product为product的Fs_Product
		/// </summary>
		/// <param name="product">Product</param>
		public static int DeleteFs_ProductByProductInfo(int product)
        {
			return fs_ProductService.DeleteFs_ProductByProductInfo(product);  
		}				
		/// <summary>
		/// 删除Transact为transact的Fs_Product
		/// </summary>
		/// <param name="transact">Transact</param>
		public static int DeleteFs_ProductByTransactInfo(int transact)
        {
			return fs_ProductService.DeleteFs_ProductByTransactInfo(transact);  
		}				
        #endregion DeleteFs_Product
        #region GetModel
		/// <summary>
		/// 根据ID获取Fs_Product
		/// </summary>
		public static Model.Fs_Product GetFs_ProductById(int id) {
			// A missing id yields whatever the service returns.
			return fs_ProductService.GetFs_ProductById(id);  
		}	   
		/// <summary>
		/// 获取Fs为fs的Fs_Product
		/// </summary>
		/// <param name="fs">Fs</param>
		public static IList<Model.Fs_Product> GetFs_ProductByFsUserInfo(int fs) {
			return fs_ProductService.GetFs_ProductByFsUserInfo(fs);  
		}				
		/// <summary>
		/// 获取Product为product的Fs_Product
		/// </summary>
		/// <param name="product">Product</param>
		public static IList<Model.Fs_Product> GetFs_ProductByProductInfo(int product) {
			return fs_ProductService.GetFs_ProductByProductInfo(product);  
		}				
		/// <summary>
		/// 获取Transact为transact的Fs_Product
		/// </summary>
		/// <param name="transact">Transact</param>
		public static IList<Model.Fs_Product> GetFs_ProductByTransactInfo(int transact) {
			return fs_ProductService.GetFs_ProductByTransactInfo(transact);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Fs_Product全部数据List
		/// </summary>
		public static IList<Model.Fs_Product> GetFs_Products()
        {
            return fs_ProductService.GetFs_Products();
		}		
		/// <summary>
		/// 获取Fs_Product分页数据List
		/// </summary>
		public static IList<Model.Fs_Product> GetFs_ProductByPages(int pageIndex,int pageSize,out int count)
        {
            // count is the service's out value, passed through without change.
            return fs_ProductService.GetFs_ProductByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Fs_Product分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Fs_Product> GetFs_ProductBySorted(Model.Fs_ProductFields fs_ProductFields)
        {
			return fs_ProductService.GetFs_ProductBySorted(fs_ProductFields);  
		}				
		/// <summary>
		/// 获取Fs_Product分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Fs_Product> GetFs_ProductBySortedAndOrder(Model.Fs_ProductFields fs_ProductFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Field and direction are forwarded with no default.
			return fs_ProductService.GetFs_ProductBySortedAndOrder(fs_ProductFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}
