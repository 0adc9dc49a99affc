/*
 * Offers static add, update, delete and query calls for blog article records, each forwarding its
 * arguments unchanged to one data-access service and returning that service's result as is. The
 * two static fields are the only shared state: the factory is built first, then used to create the
 * service, and both live as long as the class stays loaded. No method here checks, converts or
 * caches anything, so null, empty or out-of-range values reach the service exactly as given, and
 * any exception it throws passes straight to the caller.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 博客文章表
    /// </summary>
    public  class Blog_ArticleInfoManager
    {
        /// <summary>
        /// Static field initializers run in the order they are written, so this factory must stay
        /// above the service field. If it were moved below, the service initializer would call into
        /// a null factory and the class would fail to load.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Every method in the class shares this one service instance. If CreateFactory or this
        /// call throws, type initialization fails and each later use of the class raises
        /// TypeInitializationException rather than trying again.
        /// </summary>
        private static IBlog_ArticleInfoService blog_ArticleInfoService = factory.CreateBlog_ArticleInfoService();    

        public static Blog_ArticleInfo AddBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo)
        {
            return blog_ArticleInfoService.AddBlog_ArticleInfo(blog_ArticleInfo);
        }
        /// <summary>
        /// Field-by-field overload: the six values are handed over in the order declared. mo_Admin,
        /// blog_ArticleType and clickCount are adjacent ints, so swapping any two of them still
        /// compiles and reaches the service under the wrong parameter.
        /// </summary>
        public static Blog_ArticleInfo AddBlog_ArticleInfo(string title, string content, int mo_Admin, int blog_ArticleType, int clickCount, DateTime applyTime)
        {
            return blog_ArticleInfoService.AddBlog_ArticleInfo(title, content, mo_Admin, blog_ArticleType, clickCount, applyTime);
        }

        public static int UpdateBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo)
        {
            return blog_ArticleInfoService.UpdateBlog_ArticleInfo(blog_ArticleInfo);
        }
        /// <summary>
        /// Follows the same ordering rule as the add overload, with id first to pick the record
        /// that the other six values go to.
        /// </summary>
        public static int UpdateBlog_ArticleInfo(int id, string title, string content, int mo_Admin, int blog_ArticleType, int clickCount, DateTime applyTime)
        {
            return blog_ArticleInfoService.UpdateBlog_ArticleInfo(id, title, content, mo_Admin, blog_ArticleType, clickCount, applyTime);
        }

        /// <summary>
        /// The int from the service is returned untouched, so callers read its meaning from the
        /// service, not from this layer.
        /// </summary>
        public static int DeleteBlog_ArticleInfoById(int id)
        {
            return blog_ArticleInfoService.DeleteBlog_ArticleInfoById(id);
        }
        /// <summary>
        /// 根据申请人删除
        /// </summary>
        /// <param name="mo_Admin">申请人</param>
        /// <returns></returns>
        public static int DeleteBlog_ArticleInfoByMo_AdminInfo(int mo_Admin)
        {
            return blog_ArticleInfoService.DeleteBlog_ArticleInfoByMo_AdminInfo(mo_Admin);
        }
        /// <summary>
        /// 根据文章类型删除
        /// </summary>
        /// <param name="blog_ArticleType">文章类型</param>
        /// <returns></returns>
        public static int DeleteBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType)
        {
            return blog_ArticleInfoService.DeleteBlog_ArticleInfoByBlog_ArticleTypeInfo(blog_ArticleType);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Blog_ArticleInfo GetBlog_ArticleInfoById(int id)
        {
            return blog_ArticleInfoService.GetBlog_ArticleInfoById(id);
        }
        /// <summary>
        /// 根据申请人得到对象集合
        /// </summary>
        /// <param name="mo_Admin">申请人</param>
        /// <returns></returns>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfoByMo_AdminInfo(int mo_Admin)
        {
            return blog_ArticleInfoService.GetBlog_ArticleInfoByMo_AdminInfo(mo_Admin);
        }
        /// <summary>
        /// 根据文章类型得到对象集合
        /// </summary>
        /// <param name="blog_ArticleType">文章类型</param>
        /// <returns></returns>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType)
        {
            return blog_ArticleInfoService.GetBlog_ArticleInfoByBlog_ArticleTypeInfo(blog_ArticleType);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfos()
        {
            return blog_ArticleInfoService.GetBlog_ArticleInfos();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The caller's out variable is passed straight through, so count holds whatever the
            // service assigns. The language guarantees it is set whenever this method returns
            // normally.
            return blog_ArticleInfoService.GetBlog_ArticleInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySorted(Blog_ArticleInfoFields blog_ArticleInfoFields)
        {
            // Only the field to sort on is given here and the direction is left to the service.
            // The next overload lets the caller choose it through SortOrderEnum.
            return blog_ArticleInfoService.GetBlog_ArticleInfoBySorted(blog_ArticleInfoFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySortedAndOrder(Blog_ArticleInfoFields blog_ArticleInfoFields, SortOrderEnum sortOrderEnum)
        {
            return blog_ArticleInfoService.GetBlog_ArticleInfoBySortedAndOrder(blog_ArticleInfoFields, sortOrderEnum);
        }
    }
}
