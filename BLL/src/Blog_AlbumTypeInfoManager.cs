/*
 * Passes album type operations through to a service object that is created once from a factory.
 * The factory field must initialize before the service field, because the service comes from it.
 * Each public method is a single forwarding call, and its return value goes back to the caller
 * unchanged.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   public class Blog_AlbumTypeInfoManager
	{
	    /// <summary>
	    /// Declared above the service field on purpose: static initializers run top to bottom, so
	    /// reversing the two would leave factory null when the service is created.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// One service instance is shared by all callers for as long as the class stays loaded.
	    /// </summary>
	    private static IBlog_AlbumTypeInfoService blog_AlbumTypeInfoService = factory.CreateBlog_AlbumTypeInfoService();
			
		    public static Model.Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo)
        {
            return blog_AlbumTypeInfoService.AddBlog_AlbumTypeInfo(blog_AlbumTypeInfo);
        }
		    /// <summary>
		    /// Only a name is supplied. Any other values of the returned record come from the
		    /// service.
		    /// </summary>
		    public static Model.Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(string albumTypeName)
        {
            return blog_AlbumTypeInfoService.AddBlog_AlbumTypeInfo(albumTypeName);
        }
        public static int UpdateBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo)
        {
            return blog_AlbumTypeInfoService.UpdateBlog_AlbumTypeInfo(blog_AlbumTypeInfo);
        }
		    /// <summary>
		    /// The id picks the record, and albumTypeName is its new name; neither is validated
		    /// here.
		    /// </summary>
		    public static int UpdateBlog_AlbumTypeInfo(int id,string albumTypeName)
        {
            return blog_AlbumTypeInfoService.UpdateBlog_AlbumTypeInfo(id,albumTypeName);
        }
        public static int DeleteBlog_AlbumTypeInfoById(int id)
        {
            return blog_AlbumTypeInfoService.DeleteBlog_AlbumTypeInfoById(id);
        }
	    public static Model.Blog_AlbumTypeInfo GetBlog_AlbumTypeInfoById(int id)
        {
            return blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoById(id);
        }
        	    public static IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfos()
        {
            return blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfos();
        }
        /// <summary>
        /// The service fills count through the out parameter; this method does not read or adjust
        /// it.
        /// </summary>
        public static IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySorted(Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields)
        {
            return blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoBySorted(blog_AlbumTypeInfoFields);
        }
        /// <summary>
        /// The same field selection as GetBlog_AlbumTypeInfoBySorted, plus a SortOrderEnum value
        /// that fixes the direction.
        /// </summary>
        public static IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySortedAndOrder(Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields,SortOrderEnum sortOrderEnum)
        {
            return blog_AlbumTypeInfoService.GetBlog_AlbumTypeInfoBySortedAndOrder(blog_AlbumTypeInfoFields,sortOrderEnum);
        }
	}
}
