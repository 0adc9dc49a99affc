/*
 * Static pass-through layer for article type records: one service is obtained from the
 * CommonFactory factory and kept in a static field, and each method hands its arguments to the
 * matching service method and returns the result as is. Callers need no setup step, since the
 * static initializer creates both fields before the first method runs.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Blog_ArticleTypeInfoManager
    {
        /// <summary>
        /// Has to be declared ahead of the service field, because that field's initializer calls it
        /// and static fields initialize top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IBlog_ArticleTypeInfoService blog_ArticleTypeInfoService = factory.CreateBlog_ArticleTypeInfoService();

		public static Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(Blog_ArticleTypeInfo blog_ArticleTypeInfo)
		{
		   return blog_ArticleTypeInfoService.AddBlog_ArticleTypeInfo(blog_ArticleTypeInfo);
		}
		
		/// <summary>
		/// moAdmin is passed as a plain int key; the returned record is whatever the service builds
		/// from these two values.
		/// </summary>
		public static Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(string articleTypeName,int moAdmin)
		{
		    return blog_ArticleTypeInfoService.AddBlog_ArticleTypeInfo(articleTypeName,moAdmin);
		}
		
		   
        public static int UpdateBlog_ArticleTypeInfo(Blog_ArticleTypeInfo blog_ArticleTypeInfo)
        {
            return blog_ArticleTypeInfoService.UpdateBlog_ArticleTypeInfo(blog_ArticleTypeInfo);
        }

		public static int UpdateBlog_ArticleTypeInfo(int id,string articleTypeName,int moAdmin)
		{
            return blog_ArticleTypeInfoService.UpdateBlog_ArticleTypeInfo(id,articleTypeName,moAdmin);
		}
		
        public static int DeleteBlog_ArticleTypeInfoById(int id)
        {
            return blog_ArticleTypeInfoService.DeleteBlog_ArticleTypeInfoById(id);
        }

        /// <summary>
        /// Removes by the moAdmin key rather than by id, and the matching lookup returns a list for
        /// the same key, so one call can affect several records; the int returned comes from the
        /// service.
        /// </summary>
        public static int DeleteBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin)
        {
            return blog_ArticleTypeInfoService.DeleteBlog_ArticleTypeInfoByMo_AdminInfo(moAdmin);
        }

        public static Blog_ArticleTypeInfo GetBlog_ArticleTypeInfoById(int id)
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoById(id);
        }

        public static IList<Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin)
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoByMo_AdminInfo(moAdmin);
        }

        public static IList<Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfos()
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfos();
        }
        
        /// <summary>
        /// pageIndex and pageSize reach the service untouched, and count comes back through the out
        /// parameter from the same call.
        /// </summary>
        public static IList<Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySorted(Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields)
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoBySorted(blog_ArticleTypeInfoFields);
        }
        
        public static IList<Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySortedAndOrder(Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            return blog_ArticleTypeInfoService.GetBlog_ArticleTypeInfoBySortedAndOrder(blog_ArticleTypeInfoFields,sortOrderEnum);
        }
        
    }
}
