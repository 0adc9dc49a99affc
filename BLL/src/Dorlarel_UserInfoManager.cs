/*
 * Gives the rest of the program static add, update, delete and read operations for
 * Dorlarel_UserInfo records. Each method forwards its arguments to one IDorlarel_UserInfoService
 * created by the factory layer on first use of the class. That service is the only state the class
 * holds, and every caller shares it. Strings such as loginName, loginPass, email and userNum pass
 * through with no trimming, format checks or duplicate checks here.
 */
using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class Dorlarel_UserInfoManager
    {
        /// <summary>
        /// This must stay declared above the service field, because static initializers run top to
        /// bottom and the next line reads this value.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This is the shared service for every method. An exception thrown while creating it makes
        /// the whole class unusable as a TypeInitializationException.
        /// </summary>
        static IDorlarel_UserInfoService dorlarel_UserInfoService = factory.CreateDorlarel_UserInfoService();

        #region Add Start
        /// <summary>
        /// 插入Hyrc_UserInfo信息
        /// </summary>
        /// <param name="dorlarel_UserInfo">Dorlarel_UserInfo实体类</param>
        public static Dorlarel_UserInfo AddDorlarel_UserInfo(Dorlarel_UserInfo dorlarel_UserInfo)
        {
            // Returns the service's result directly, so its identity and its key come from the
            // service.
            return dorlarel_UserInfoService.AddDorlarel_UserInfo(dorlarel_UserInfo);

        }
        /// <summary>
        /// 插入Hyrc_UserInfo信息
        /// </summary>
        /// <param name="loginName">登录名,默认手机号</param>
        /// <param name="loginPass">登录密码</param>
        /// <param name="email">邮箱</param>
        /// <param name="userNum">员工编号,系统自动生成</param>
        public static Dorlarel_UserInfo AddDorlarel_UserInfo(string loginName, string loginPass, string email, string userNum)
        {
            // loginPass and the other three strings reach the service exactly as received. Because
            // all four are strings, swapping two arguments at a call site still compiles.
            return dorlarel_UserInfoService.AddDorlarel_UserInfo(loginName, loginPass, email, userNum);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Hyrc_UserInfo信息
        /// </summary>
        /// <param name="dorlarel_UserInfo">Dorlarel_UserInfo实体类</param>
        public static int UpdateDorlarel_UserInfo(Dorlarel_UserInfo dorlarel_UserInfo)
        {
            // The row to update is identified by data inside the entity. This layer does not look
            // it up first.
            return dorlarel_UserInfoService.UpdateDorlarel_UserInfo(dorlarel_UserInfo);

        }
        /// <summary>
        /// 更新Hyrc_UserInfo信息
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="loginName">登录名,默认手机号</param>
        /// <param name="loginPass">登录密码</param>
        /// <param name="email">邮箱</param>
        /// <param name="userNum">员工编号,系统自动生成</param>
        public static int UpdateDorlarel_UserInfo(int id, string loginName, string loginPass, string email, string userNum)
        {
            // Every field is replaced with the given values. Passing null for one string forwards
            // null instead of keeping the stored value.
            return dorlarel_UserInfoService.UpdateDorlarel_UserInfo(id, loginName, loginPass, email, userNum);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Hyrc_UserInfo表的记录
        /// </summary>
        /// <param name="id">主键id</param>
        public static int DeleteDorlarel_UserInfoById(int id)
        {
            // This removes one record by its primary key. The int result comes from the service
            // unchanged.
            return dorlarel_UserInfoService.DeleteDorlarel_UserInfoById(id);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Hyrc_UserInfo记录
        /// </summary>
        /// <param name="id">主键id</param>
        public static Dorlarel_UserInfo GetDorlarel_UserInfoById(int id)
        {
            // Returns whatever the service yields for an unknown id, without a null check here.
            return dorlarel_UserInfoService.GetDorlarel_UserInfoById(id);
        }
        /// <summary>
        /// 获取Hyrc_UserInfo集合
        /// </summary>
        public static IList<Dorlarel_UserInfo> GetDorlarel_UserInfos()
        {
            return dorlarel_UserInfoService.GetDorlarel_UserInfos();
        }
        /// <summary>
        /// 获取Hyrc_UserInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Dorlarel_UserInfo> GetDorlarel_UserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The total record count comes back through count, which the service assigns.
            // pageIndex and pageSize are not range-checked.
            return dorlarel_UserInfoService.GetDorlarel_UserInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Hyrc_UserInfo集合
        /// </summary>
        /// <param name="dorlarel_UserInfoFields">按hyrc_UserInfoFields排序</param>
        public static IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySorted(Dorlarel_UserInfoFields dorlarel_UserInfoFields)
        {
            return dorlarel_UserInfoService.GetDorlarel_UserInfoBySorted(dorlarel_UserInfoFields);
        }
        /// <summary>
        /// 获取Hyrc_UserInfo集合
        /// </summary>
        /// <param name="dorlarel_UserInfoFields">按hyrc_UserInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Dorlarel_UserInfo> GetDorlarel_UserInfoBySortedAndOrder(Dorlarel_UserInfoFields dorlarel_UserInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Sorting by field and direction is done entirely by the service. Only the arguments
            // pass through here.
            return dorlarel_UserInfoService.GetDorlarel_UserInfoBySortedAndOrder(dorlarel_UserInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
