/*
 * Offers static add, update, delete and query operations for Blog_Article_ReviewInfo records, each
 * of them a one-line forward to a shared IBlog_Article_ReviewInfoService. That service comes from
 * the factory returned by Factory.CommonFactory.CreateFactory and is created once, during static
 * initialization. Lookups and deletes can key on id, blog_Article or mo_Admin; lists can be
 * fetched whole, by page or sorted. Arguments and results pass through unchanged, so behavior on
 * null, missing or failing input is the service's.
 */
using System;
using System.Collections.Generic;
namespace BLL {
	public class Blog_Article_ReviewInfoManager {
        #region Blog_Article_ReviewInfoService接口
        /// <summary>
        /// Declared before blog_Article_ReviewInfoService on purpose: static initializers run in
        /// textual order and that field's initializer calls this one. If CreateFactory throws, the
        /// class becomes unusable through TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Single service object shared by all callers of the class.
        /// </summary>
        private static IDAL.IBlog_Article_ReviewInfoService blog_Article_ReviewInfoService = factory.CreateBlog_Article_ReviewInfoService();
        #endregion Blog_Article_ReviewInfoService接口
        #region AddBlog_Article_ReviewInfo
		public static Model.Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo) { 
			return blog_Article_ReviewInfoService.AddBlog_Article_ReviewInfo(blog_Article_ReviewInfo);  
		}
		/// <summary>
		/// Parameters are blog_Article, content, mo_Admin, applyTime; the two ints can be swapped
		/// without a compile error, so the order must match the service exactly. applyTime is
		/// supplied by the caller.
		/// </summary>
		public static Model.Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(int blog_Article,string content,int mo_Admin,DateTime applyTime) {
			return blog_Article_ReviewInfoService.AddBlog_Article_ReviewInfo(blog_Article,content,mo_Admin,applyTime);  
		}
        #endregion AddBlog_Article_ReviewInfo
        #region UpdateBlog_Article_ReviewInfo		
		/// <summary>
		/// 动态更新Blog_Article_ReviewInfo数据
		/// </summary>
		public static int UpdateBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo)
        {
			return blog_Article_ReviewInfoService.UpdateBlog_Article_ReviewInfo(blog_Article_ReviewInfo);  
		}
		/// <summary>
		/// 动态更新Blog_Article_ReviewInfo数据
		/// </summary>
		public static int UpdateBlog_Article_ReviewInfo(int id,int blog_Article,string content,int mo_Admin,DateTime applyTime)
        {
			// id selects the record; the remaining values follow the field-list Add order.
			return blog_Article_ReviewInfoService.UpdateBlog_Article_ReviewInfo(id,blog_Article,content,mo_Admin,applyTime);  
		}
        #endregion UpdateBlog_Article_ReviewInfo
        #region DeleteBlog_Article_ReviewInfo
		/// <summary>
		/// 根据ID删除Blog_Article_ReviewInfo
		/// </summary>
		public static int DeleteBlog_Article_ReviewInfoById(int id) { 
			return blog_Article_ReviewInfoService.DeleteBlog_Article_ReviewInfoById(id);  
		}	   
		/// <summary>
		/// 删除Blog_Article为blog_Article的Blog_Article_ReviewInfo
		/// </summary>
		/// <param name="blog_Article">Blog_Article</param>
		public static int DeleteBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article)
        {
			// May affect every review carrying that blog_Article value, since the matching lookup
			// returns a list.
			return blog_Article_ReviewInfoService.DeleteBlog_Article_ReviewInfoByBlog_ArticleInfo(blog_Article);  
		}				
		/// <summary>
		/// 删除Mo_Admin为mo_Admin的Blog_Article_ReviewInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static int DeleteBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin)
        {
			return blog_Article_ReviewInfoService.DeleteBlog_Article_ReviewInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion DeleteBlog_Article_ReviewInfo
        #region GetModel
		/// <summary>
		/// 根据ID获取Blog_Article_ReviewInfo
		/// </summary>
		public static Model.Blog_Article_ReviewInfo GetBlog_Article_ReviewInfoById(int id) {
			// A missing id yields whatever the service returns, unchanged.
			return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoById(id);  
		}	   
		/// <summary>
		/// 获取Blog_Article为blog_Article的Blog_Article_ReviewInfo
		/// </summary>
		/// <param name="blog_Article">Blog_Article</param>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article) {
			// Empty-versus-null on no match is determined by the service.
			return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoByBlog_ArticleInfo(blog_Article);  
		}				
		/// <summary>
		/// 获取Mo_Admin为mo_Admin的Blog_Article_ReviewInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin) {
			return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Blog_Article_ReviewInfo全部数据List
		/// </summary>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfos()
        {
            return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfos();
		}		
		/// <summary>
		/// 获取Blog_Article_ReviewInfo分页数据List
		/// </summary>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // count is assigned by the service, as C# requires of an out parameter, and handed
            // back as is.
            return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Blog_Article_ReviewInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySorted(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields)
        {
			return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoBySorted(blog_Article_ReviewInfoFields);  
		}				
		/// <summary>
		/// 获取Blog_Article_ReviewInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySortedAndOrder(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Sort field and direction go through exactly as given.
			return blog_Article_ReviewInfoService.GetBlog_Article_ReviewInfoBySortedAndOrder(blog_Article_ReviewInfoFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}
