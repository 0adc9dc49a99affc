/*
 * Gives static access to album records by forwarding each call, unchanged, to one
 * IBlog_AlbumInfoService made by the shared factory. Records can be added, updated, deleted and
 * fetched by id, by albumType or by mo_Admin, and also listed whole, paged or sorted. The class
 * keeps no state beyond the two static fields, and all callers share both of them.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Blog_AlbumInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Static initializers run top to bottom, so this relies on factory already being set. An
        /// exception in either one makes later calls throw TypeInitializationException.
        /// </summary>
        private static IBlog_AlbumInfoService blog_AlbumInfoService = factory.CreateBlog_AlbumInfoService();
        
        public static Blog_AlbumInfo AddBlog_AlbumInfo(Blog_AlbumInfo blog_AlbumInfo)
        {
            return blog_AlbumInfoService.AddBlog_AlbumInfo(blog_AlbumInfo);
        }

        /// <summary>
        /// albumType and mo_Admin are both ints and are passed by position, so swapping them
        /// compiles but links the album to the wrong type and owner.
        /// </summary>
        public static Blog_AlbumInfo AddBlog_AlbumInfo(string  albumName,int  albumType,int  mo_Admin)
        {
            return blog_AlbumInfoService.AddBlog_AlbumInfo(albumName,albumType,mo_Admin);
        }
        
        public static int UpdateBlog_AlbumInfo(Blog_AlbumInfo blog_AlbumInfo)
        {
            return blog_AlbumInfoService.UpdateBlog_AlbumInfo(blog_AlbumInfo);	
        }

        /// <summary>
        /// The same argument order as the Add overload, with id in front. The return value passes
        /// through unchanged.
        /// </summary>
        public static int UpdateBlog_AlbumInfo(int  id,string  albumName, int  albumType, int  mo_Admin)
        {
            return blog_AlbumInfoService.UpdateBlog_AlbumInfo(id,albumName,albumType,mo_Admin);
        }
        
        public static int DeleteBlog_AlbumInfoById(int id )
        {
            return blog_AlbumInfoService.DeleteBlog_AlbumInfoById(id);
        }

        /// <summary>
        /// Deletes by the albumType value, not by album id. The int result comes directly from the
        /// service.
        /// </summary>
        public static int DeleteBlog_AlbumInfoByBlog_AlbumTypeInfo(int  albumType )
        {
            return blog_AlbumInfoService.DeleteBlog_AlbumInfoByBlog_AlbumTypeInfo(albumType);
        }
        
        /// <summary>
        /// Deletes by the mo_Admin value. Like the method above, it leaves the rows that match and
        /// any checks on them to the service.
        /// </summary>
        public static int DeleteBlog_AlbumInfoByMo_AdminInfo(int  mo_Admin )
        {
            return blog_AlbumInfoService.DeleteBlog_AlbumInfoByMo_AdminInfo(mo_Admin);
        }
        

        public static Blog_AlbumInfo GetBlog_AlbumInfoById(int id )
        {
            return blog_AlbumInfoService.GetBlog_AlbumInfoById(id);
        }

        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfoByBlog_AlbumTypeInfo(int  albumType )
        {
            return blog_AlbumInfoService.GetBlog_AlbumInfoByBlog_AlbumTypeInfo(albumType);
        }
        
        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfoByMo_AdminInfo(int  mo_Admin )
        {
            return blog_AlbumInfoService.GetBlog_AlbumInfoByMo_AdminInfo(mo_Admin);
        }
        

        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfos()
        {
             return blog_AlbumInfoService.GetBlog_AlbumInfos();
        }
        
        /// <summary>
        /// count is set only by the service call. pageIndex and pageSize reach it without any
        /// checks.
        /// </summary>
        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return blog_AlbumInfoService.GetBlog_AlbumInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfoBySorted(Blog_AlbumInfoFields blog_AlbumInfoFields)
        {
            return blog_AlbumInfoService.GetBlog_AlbumInfoBySorted(blog_AlbumInfoFields);
        }

        /// <summary>
        /// Passes the sort field and the direction through together. The Sorted overload above
        /// leaves the direction to the service.
        /// </summary>
        public static IList<Blog_AlbumInfo> GetBlog_AlbumInfoBySortedAndOrder(Blog_AlbumInfoFields blog_AlbumInfoFields, SortOrderEnum sortOrderEnum)
        {
            return blog_AlbumInfoService.GetBlog_AlbumInfoBySortedAndOrder(blog_AlbumInfoFields, sortOrderEnum);
        }
        

     

    }
}
