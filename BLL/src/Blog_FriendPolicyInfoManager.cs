/*
 * Offers static add, update, delete and query calls for Blog_FriendPolicyInfo records, each
 * forwarding its arguments unchanged to one IBlog_FriendPolicyInfoService. The service comes from
 * the IFactory returned by CommonFactory.CreateFactory. Both are created once, during type
 * initialization, and every caller in the process shares them. No method here validates input,
 * catches exceptions or changes a result, so whatever the service returns or throws reaches the
 * caller directly.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Blog_FriendPolicyInfoManager 的摘要说明
    /// </summary>
    public class Blog_FriendPolicyInfoManager
    {
        #region private IBlog_FriendPolicyInfoService blog_FriendPolicyInfoService = factory.CreateBlog_FriendPolicyInfoService();
        /// <summary>
        /// Static field initializers run in textual order, and the service field below reads
        /// factory. This line must therefore stay above it: moved below, factory would still be
        /// null there, and the first use of the class would fail with a
        /// TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This is the single service instance that every method of this class delegates to.
        /// Because it is static, any state it holds is shared by all callers and threads at once.
        /// </summary>
        private static IBlog_FriendPolicyInfoService blog_FriendPolicyInfoService = factory.CreateBlog_FriendPolicyInfoService();
        #endregion

        #region AddBlog_FriendPolicyInfo 增加新的一条记录

        /// <summary>
        /// AddBlog_FriendPolicyInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="blog_FriendPolicyInfo">blog_FriendPolicyInfo 实体</param>
        /// <returns>Blog_FriendPolicyInfo实体</returns>
        public static Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(Blog_FriendPolicyInfo blog_FriendPolicyInfo)
        {
            // Returns whatever entity the service hands back; nothing here checks the argument for
            // null or the result for success.
            return blog_FriendPolicyInfoService.AddBlog_FriendPolicyInfo(blog_FriendPolicyInfo);
        }

        /// <summary>
        /// AddBlog_FriendPolicyInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="mo_Admin">关注者</param>
        /// <param name="mo_AdminFriend">被关注</param>
        /// <returns>Blog_FriendPolicyInfo实体</returns>
        public static Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(int mo_Admin, int mo_AdminFriend)
        {
            // mo_Admin and mo_AdminFriend are both ints, so swapping them still compiles but
            // records the follow the other way round; keep the order matching the service
            // signature.
            return blog_FriendPolicyInfoService.AddBlog_FriendPolicyInfo(mo_Admin, mo_AdminFriend);
        }
        #endregion

        #region UpdateBlog_FriendPolicyInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateBlog_FriendPolicyInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="blog_FriendPolicyInfo">blog_FriendPolicyInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateBlog_FriendPolicyInfo(Blog_FriendPolicyInfo blog_FriendPolicyInfo)
        {
            // The status code comes straight from the service, and this method adds no check of
            // its own, so callers must inspect the value themselves.
            return blog_FriendPolicyInfoService.UpdateBlog_FriendPolicyInfo(blog_FriendPolicyInfo);
        }

        /// <summary>
        /// UpdateBlog_FriendPolicyInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="mo_Admin">关注者</param>
        /// <param name="mo_AdminFriend">被关注</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateBlog_FriendPolicyInfo(int id, int mo_Admin, int mo_AdminFriend)
        {
            // All three arguments are ints, so an id passed in the wrong position is sent to the
            // service as a different field without any compile-time warning.
            return blog_FriendPolicyInfoService.UpdateBlog_FriendPolicyInfo(id, mo_Admin, mo_AdminFriend);
        }

        #endregion

        #region 删除Blog_FriendPolicyInfo DeleteBlog_FriendPolicyInfo

        /// <summary>
        /// DeleteBlog_FriendPolicyInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteBlog_FriendPolicyInfoById(int id)
        {
            // Removes one record by key; the result is forwarded unchanged.
            return blog_FriendPolicyInfoService.DeleteBlog_FriendPolicyInfoById(id);
        }

        /// <summary>
        /// 根据关注者删除Blog_FriendPolicyInfo
        /// </summary>
        /// <param name="mo_AdminFriend">关注者</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend)
        {
            // The int is passed as-is to the service's delete-by-admin method; which column it
            // matches and how many rows go is decided there, not here.
            return blog_FriendPolicyInfoService.DeleteBlog_FriendPolicyInfoByMo_AdminInfo(mo_AdminFriend);
        }
        #endregion

        #region 根据条件查询Blog_FriendPolicyInfo info

        /// <summary>
        /// GetBlog_FriendPolicyInfoById 根据条件查询实体Blog_FriendPolicyInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Blog_FriendPolicyInfo实体</returns>
        public static Blog_FriendPolicyInfo GetBlog_FriendPolicyInfoById(int id)
        {
            // Lookup by key; the outcome for an id that does not exist is whatever the service
            // returns, passed through untouched.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfoById(id);
        }

        /// <summary>
        /// GetBlog_FriendPolicyInfoByMo_AdminInfo 根据条件查询实体Blog_FriendPolicyInfo
        /// </summary>
        /// <param name="mo_AdminFriend">关注者</param>
        /// <returns>IList Blog_FriendPolicyInfo</returns>
        public static IList<Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend)
        {
            // Returns a list rather than one entity, so more than one record can match a single
            // admin value.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfoByMo_AdminInfo(mo_AdminFriend);
        }
        #endregion

        #region 根据条件获取Blog_FriendPolicyInfo 列表

        /// <summary>
        /// GetBlog_FriendPolicyInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Blog_FriendPolicyInfo</returns>
        public static IList<Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfos()
        {
            // Returns every record in one list, unlike the paged variant below, which also reports
            // the total.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfos();
        }

        /// <summary>
        /// GetBlog_FriendPolicyInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Blog_FriendPolicyInfo</returns>
        public static IList<Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out argument, so the service assigns it before a normal return. It
            // carries the total record count: for example, count 45 with pageSize 10 gives 5 pages
            // when rounded up.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetBlog_FriendPolicyInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="blog_FriendPolicyInfoFields">排序</param>
        /// <returns>IList Blog_FriendPolicyInfo</returns>
        public static IList<Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySorted(Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields)
        {
            // Only the sort field is chosen here, and the direction is whatever the service
            // applies; the next method lets the caller pick it.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfoBySorted(blog_FriendPolicyInfoFields);
        }

        /// <summary>
        /// GetBlog_FriendPolicyInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="blog_FriendPolicyInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Blog_FriendPolicyInfo</returns>
        public static IList<Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySortedAndOrder(Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Same as the previous method, with the sort direction given explicitly by
            // sortOrderEnum.
            return blog_FriendPolicyInfoService.GetBlog_FriendPolicyInfoBySortedAndOrder(blog_FriendPolicyInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
