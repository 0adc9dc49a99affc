/*
 * Static facade over the album image data service. The class gets a factory from CommonFactory,
 * asks it for an IBlog_Album_ImgInfoService, and every public method passes its arguments to that
 * one shared service and returns its result unchanged. No validation, caching or transformation
 * happens here, so null records, unknown ids and paging bounds are whatever the service makes of
 * them. Both fields are set by the static initializer before the first method runs, and all
 * callers share the same service object.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Blog_Album_ImgInfoManager
    {
        /// <summary>
        /// Must stay above the service field. Static field initializers run in source order, so
        /// moving this below the next line would leave factory null when the service is created. An
        /// exception thrown during this setup surfaces as a TypeInitializationException on every
        /// later use of the class.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by all static methods and not reassigned in this class, so any state the service
        /// object holds is seen by every caller.
        /// </summary>
        private static IBlog_Album_ImgInfoService blog_Album_ImgInfoService = factory.CreateBlog_Album_ImgInfoService();

		public static Blog_Album_ImgInfo AddBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo)
		{
		   return blog_Album_ImgInfoService.AddBlog_Album_ImgInfo(blog_Album_ImgInfo);
		}
		
		/// <summary>
		/// Field-by-field overload: the service builds and returns the record from these values.
		/// blog_Album and mo_Admin are plain int keys, so swapping them still compiles, and
		/// argument order must match the service signature.
		/// </summary>
		public static Blog_Album_ImgInfo AddBlog_Album_ImgInfo(string imgUrl,int blog_Album,string intro,int clickCount,int mo_Admin)
		{
		    return blog_Album_ImgInfoService.AddBlog_Album_ImgInfo(imgUrl,blog_Album,intro,clickCount,mo_Admin);
		}
		
		   
        public static int UpdateBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo)
        {
            return blog_Album_ImgInfoService.UpdateBlog_Album_ImgInfo(blog_Album_ImgInfo);
        }

		/// <summary>
		/// id is passed first and the remaining values follow the add overload's order; the int
		/// result is the service's, passed back without checks.
		/// </summary>
		public static int UpdateBlog_Album_ImgInfo(int id,string imgUrl,int blog_Album,string intro,int clickCount,int mo_Admin)
		{
            return blog_Album_ImgInfoService.UpdateBlog_Album_ImgInfo(id,imgUrl,blog_Album,intro,clickCount,mo_Admin);
		}
		
        public static int DeleteBlog_Album_ImgInfoById(int id)
        {
            return blog_Album_ImgInfoService.DeleteBlog_Album_ImgInfoById(id);
        }

        public static int DeleteBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album)
        {
            return blog_Album_ImgInfoService.DeleteBlog_Album_ImgInfoByBlog_AlbumInfo(blog_Album);
        }
        
        public static int DeleteBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin)
        {
            return blog_Album_ImgInfoService.DeleteBlog_Album_ImgInfoByMo_AdminInfo(mo_Admin);
        }

        public static Blog_Album_ImgInfo GetBlog_Album_ImgInfoById(int id)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoById(id);
        }

        public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoByBlog_AlbumInfo(blog_Album);
        }
        
        public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoByMo_AdminInfo(mo_Admin);
        }

        public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfos()
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfos();
        }
        
        /// <summary>
        /// count is filled by the service call, since C# requires an out parameter to be assigned
        /// before a normal return. Its meaning, and whether pageIndex starts at zero or one, are
        /// set by the service.
        /// </summary>
        public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySorted(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoBySorted(blog_Album_ImgInfoFields);
        }
        
        /// <summary>
        /// Like the sorted lookup, but the caller also picks the direction through SortOrderEnum;
        /// the fields enum chooses the column.
        /// </summary>
        public static IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySortedAndOrder(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields, SortOrderEnum sortOrderEnum)
        {
            return blog_Album_ImgInfoService.GetBlog_Album_ImgInfoBySortedAndOrder(blog_Album_ImgInfoFields,sortOrderEnum);
        }
        
    }
}
