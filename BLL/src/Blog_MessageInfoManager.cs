/*
 * Forwards message records between callers and a service created from a factory, with no logic in
 * between. Messages are tied to a moAdmin value, and that value has its own lookup and bulk delete
 * next to the id-based ones. The two static fields initialize in order, factory first, on the
 * first use of the class. That single service instance then handles every call.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   public class Blog_MessageInfoManager
	{
	    /// <summary>
	    /// Must precede the service field, since static initializers run in written order and the
	    /// next field calls into this one.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// Shared by every method and every caller; it is never replaced after the type initializer
	    /// sets it.
	    /// </summary>
	    private static IBlog_MessageInfoService blog_MessageInfoService = factory.CreateBlog_MessageInfoService();
			
		    public static Model.Blog_MessageInfo AddBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo)
        {
            return blog_MessageInfoService.AddBlog_MessageInfo(blog_MessageInfo);
        }
		    /// <summary>
		    /// messageTime is taken from the caller, not from the clock, so callers decide what
		    /// time is stored.
		    /// </summary>
		    public static Model.Blog_MessageInfo AddBlog_MessageInfo(int moAdmin,string content,DateTime messageTime)
        {
            return blog_MessageInfoService.AddBlog_MessageInfo(moAdmin,content,messageTime);
        }
        public static int UpdateBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo)
        {
            return blog_MessageInfoService.UpdateBlog_MessageInfo(blog_MessageInfo);
        }
		    /// <summary>
		    /// Arguments go through in the same positional order as the add overload, with id in
		    /// front.
		    /// </summary>
		    public static int UpdateBlog_MessageInfo(int id,int moAdmin,string content,DateTime messageTime)
        {
            return blog_MessageInfoService.UpdateBlog_MessageInfo(id,moAdmin,content,messageTime);
        }
        public static int DeleteBlog_MessageInfoById(int id)
        {
            return blog_MessageInfoService.DeleteBlog_MessageInfoById(id);
        }
        	    /// <summary>
        	    /// Keyed by moAdmin rather than by message id, so a single call can affect many
        	    /// messages. The int result is the service's and is returned unchanged.
        	    /// </summary>
        	    public static int DeleteBlog_MessageInfoByMo_AdminInfo(int moAdmin)
        {
            return blog_MessageInfoService.DeleteBlog_MessageInfoByMo_AdminInfo(moAdmin);
        }
	    public static Model.Blog_MessageInfo GetBlog_MessageInfoById(int id)
        {
            return blog_MessageInfoService.GetBlog_MessageInfoById(id);
        }
        		    /// <summary>
        		    /// Pairs with DeleteBlog_MessageInfoByMo_AdminInfo: both take the same moAdmin
        		    /// value and pass it straight through.
        		    /// </summary>
        		    public static IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByMo_AdminInfo(int moAdmin)
        {
            return blog_MessageInfoService.GetBlog_MessageInfoByMo_AdminInfo(moAdmin);
        }
	    public static IList<Model.Blog_MessageInfo> GetBlog_MessageInfos()
        {
            return blog_MessageInfoService.GetBlog_MessageInfos();
        }
        /// <summary>
        /// count is set by the service through the out parameter; paging values are not checked
        /// here.
        /// </summary>
        public static IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return blog_MessageInfoService.GetBlog_MessageInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySorted(Blog_MessageInfoFields blog_MessageInfoFields)
        {
            return blog_MessageInfoService.GetBlog_MessageInfoBySorted(blog_MessageInfoFields);
        }
        public static IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySortedAndOrder(Blog_MessageInfoFields blog_MessageInfoFields,SortOrderEnum sortOrderEnum)
        {
            return blog_MessageInfoService.GetBlog_MessageInfoBySortedAndOrder(blog_MessageInfoFields,sortOrderEnum);
        }
	}
}
