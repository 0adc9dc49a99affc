/*
 * Gives static add, update, delete and query access to Blog_Album_Img_ReviewInfo records, passing
 * every call straight to a single IBlog_Album_Img_ReviewInfoService. The service is obtained once,
 * while the class initializes, from the factory that Factory.CommonFactory.CreateFactory returns,
 * and all callers share it. Records can be deleted or looked up by id, blog_Album_Img or mo_Admin,
 * and listed whole, by page or sorted. Each result is the service's own value, returned without
 * change.
 */
using System;
using System.Collections.Generic;
namespace BLL {
	public class Blog_Album_Img_ReviewInfoManager {
        #region Blog_Album_Img_ReviewInfoService接口
        /// <summary>
        /// Must stay above blog_Album_Img_ReviewInfoService: static initializers run top to bottom
        /// and the next one reads this field. A throw from CreateFactory makes every later use of
        /// the class fail with TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// One instance for the life of the class, shared by every method and thread.
        /// </summary>
        private static IDAL.IBlog_Album_Img_ReviewInfoService blog_Album_Img_ReviewInfoService = factory.CreateBlog_Album_Img_ReviewInfoService();
        #endregion Blog_Album_Img_ReviewInfoService接口
        #region AddBlog_Album_Img_ReviewInfo
		public static Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo) { 
			return blog_Album_Img_ReviewInfoService.AddBlog_Album_Img_ReviewInfo(blog_Album_Img_ReviewInfo);  
		}
		/// <summary>
		/// blog_Album_Img and mo_Admin are both int, so swapping them compiles silently; keep the
		/// order review, blog_Album_Img, mo_Admin, applyTime matched to the service signature.
		/// applyTime comes from the caller and is not stamped here.
		/// </summary>
		public static Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(string review,int blog_Album_Img,int mo_Admin,DateTime applyTime) {
			return blog_Album_Img_ReviewInfoService.AddBlog_Album_Img_ReviewInfo(review,blog_Album_Img,mo_Admin,applyTime);  
		}
        #endregion AddBlog_Album_Img_ReviewInfo
        #region UpdateBlog_Album_Img_ReviewInfo		
		/// <summary>
		/// 动态更新Blog_Album_Img_ReviewInfo数据
		/// </summary>
		public static int UpdateBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo)
        {
			return blog_Album_Img_ReviewInfoService.UpdateBlog_Album_Img_ReviewInfo(blog_Album_Img_ReviewInfo);  
		}
		/// <summary>
		/// 动态更新Blog_Album_Img_ReviewInfo数据
		/// </summary>
		public static int UpdateBlog_Album_Img_ReviewInfo(int id,string review,int blog_Album_Img,int mo_Admin,DateTime applyTime)
        {
			// id leads and picks the record to change; the other four values keep the field-list
			// Add order.
			return blog_Album_Img_ReviewInfoService.UpdateBlog_Album_Img_ReviewInfo(id,review,blog_Album_Img,mo_Admin,applyTime);  
		}
        #endregion UpdateBlog_Album_Img_ReviewInfo
        #region DeleteBlog_Album_Img_ReviewInfo
		/// <summary>
		/// 根据ID删除Blog_Album_Img_ReviewInfo
		/// </summary>
		public static int DeleteBlog_Album_Img_ReviewInfoById(int id) { 
			return blog_Album_Img_ReviewInfoService.DeleteBlog_Album_Img_ReviewInfoById(id);  
		}	   
		/// <summary>
		/// 删除Blog_Album_Img为blog_Album_Img的Blog_Album_Img_ReviewInfo
		/// </summary>
		/// <param name="blog_Album_Img">Blog_Album_Img</param>
		public static int DeleteBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img)
        {
			// Can match more than one review, as the list-returning lookup on the same key shows;
			// nothing here limits how many are affected.
			return blog_Album_Img_ReviewInfoService.DeleteBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(blog_Album_Img);  
		}				
		/// <summary>
		/// 删除Mo_Admin为mo_Admin的Blog_Album_Img_ReviewInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static int DeleteBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {
			return blog_Album_Img_ReviewInfoService.DeleteBlog_Album_Img_ReviewInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion DeleteBlog_Album_Img_ReviewInfo
        #region GetModel
		/// <summary>
		/// 根据ID获取Blog_Album_Img_ReviewInfo
		/// </summary>
		public static Model.Blog_Album_Img_ReviewInfo GetBlog_Album_Img_ReviewInfoById(int id) {
			return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoById(id);  
		}	   
		/// <summary>
		/// 获取Blog_Album_Img为blog_Album_Img的Blog_Album_Img_ReviewInfo
		/// </summary>
		/// <param name="blog_Album_Img">Blog_Album_Img</param>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img) {
			// Whether no match gives an empty list or null is decided by the service.
			return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(blog_Album_Img);  
		}				
		/// <summary>
		/// 获取Mo_Admin为mo_Admin的Blog_Album_Img_ReviewInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin) {
			return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Blog_Album_Img_ReviewInfo全部数据List
		/// </summary>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfos()
        {
            return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfos();
		}		
		/// <summary>
		/// 获取Blog_Album_Img_ReviewInfo分页数据List
		/// </summary>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // count is an out value assigned by the service and passed through untouched.
            return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Blog_Album_Img_ReviewInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySorted(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields)
        {
			return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoBySorted(blog_Album_Img_ReviewInfoFields);  
		}				
		/// <summary>
		/// 获取Blog_Album_Img_ReviewInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySortedAndOrder(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// The field and direction are both forwarded as given, with no default order applied
			// here.
			return blog_Album_Img_ReviewInfoService.GetBlog_Album_Img_ReviewInfoBySortedAndOrder(blog_Album_Img_ReviewInfoFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}
