/*
 * Exposes static add, update, delete and query operations for BBS_ReplayInfo records by forwarding
 * each call unchanged to one IBBS_ReplayInfoService instance. That instance is built once, when
 * the class is first used: CommonFactory supplies an IFactory, and the factory then creates the
 * service, so the factory decides which data access implementation runs. No method here adds
 * checks, caching or conversion. Arguments go straight in, and the service's return value or
 * exception comes straight back out. Every method shares the one static service, so callers need
 * no setup call first.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// BBS_ReplayInfo业务逻辑层对象
    /// </summary>
    public class BBS_ReplayInfoManager
    {
        #region 静态工厂方法 获取IBBS_ReplayInfoService接口的实现类对象
        /// <summary>
        /// Static field initializers run in textual order, so this factory must stay declared above
        /// the service field. If it were moved below, it would still be null when the next
        /// initializer runs, and the class would fail to initialize. If CreateFactory throws, the
        /// runtime raises a TypeInitializationException, and every later use of this class fails
        /// the same way.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This is the single service instance used by every method in the class for the life of
        /// the application domain. Nothing here replaces or disposes it.
        /// </summary>
        private static IBBS_ReplayInfoService bBS_ReplayInfoService = factory.CreateBBS_ReplayInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加BBS_ReplayInfo
        /// <summary>
        /// 添加BBS_ReplayInfo
        /// </summary> 	
        /// <param name="bBS_ReplayInfo">添加的BBS_ReplayInfo对象</param>
        public static Model.BBS_ReplayInfo AddBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo)
        {
            // Returns whatever object the service hands back for the insert. The service decides
            // whether that is the same instance with its key filled in or a new one.
            return bBS_ReplayInfoService.AddBBS_ReplayInfo(bBS_ReplayInfo);
        }
        /// <summary>
        /// 添加BBS_ReplayInfo
        /// </summary> 	
        public static Model.BBS_ReplayInfo AddBBS_ReplayInfo(int topicId, string content, int replayUser, DateTime replayTime)
        {
            // Field-by-field overload whose arguments go to the service positionally. topicId and
            // replayUser are both int, so swapping them at a call site would compile and store
            // each value in the other's place.
            return bBS_ReplayInfoService.AddBBS_ReplayInfo(topicId, content, replayUser, replayTime);
        }
        #endregion

        #region 更新BBS_ReplayInfo
        /// <summary>
        /// 更新BBS_ReplayInfo
        /// </summary> 	
        /// <param name="bBS_ReplayInfo">更新的BBS_ReplayInfo对象</param>
        public static int UpdateBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo)
        {
            // The int comes from the service untouched. This method gives it no meaning of its
            // own.
            return bBS_ReplayInfoService.UpdateBBS_ReplayInfo(bBS_ReplayInfo);
        }
        /// <summary>
        /// 更新BBS_ReplayInfo
        /// </summary> 	
        public static int UpdateBBS_ReplayInfo(int id, int topicId, string content, int replayUser, DateTime replayTime)
        {
            // id selects the record to change, and the other four values follow it in the
            // service's parameter order. As with the add overload, the two int values must not be
            // swapped.
            return bBS_ReplayInfoService.UpdateBBS_ReplayInfo(id, topicId, content, replayUser, replayTime);
        }
        #endregion

        #region 删除BBS_ReplayInfo
        /// <summary>
        /// 根据Id删除BBS_ReplayInfo
        /// </summary> 	
        public static int DeleteBBS_ReplayInfoById(int id)
        {
            // Deletes by primary key and returns the service's int result as is.
            return bBS_ReplayInfoService.DeleteBBS_ReplayInfoById(id);
        }

        /// <summary>
        /// 根据BBS_TopicInfo删除BBS_ReplayInfo
        /// </summary> 	
        public static int DeleteBBS_ReplayInfoByBBS_TopicInfo(int topicId)
        {
            // Keyed on topicId rather than id, so the service decides how many replies one call
            // removes.
            return bBS_ReplayInfoService.DeleteBBS_ReplayInfoByBBS_TopicInfo(topicId);
        }

        /// <summary>
        /// 根据Mo_Admin删除BBS_ReplayInfo
        /// </summary> 	
        public static int DeleteBBS_ReplayInfoByMo_AdminInfo(int replayUser)
        {
            // Keyed on replayUser; the set of records removed for that value is chosen by the
            // service.
            return bBS_ReplayInfoService.DeleteBBS_ReplayInfoByMo_AdminInfo(replayUser);
        }

        #endregion

        #region 根据主键查询BBS_ReplayInfo实体

        /// <summary>
        /// 根据Id查询BBS_ReplayInfo实体
        /// </summary> 	
        public static Model.BBS_ReplayInfo GetBBS_ReplayInfoById(int id)
        {
            // Looks up by primary key. What comes back for an id with no record is decided by the
            // service, not here.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoById(id);
        }
        #endregion

        #region 根据BBS_Topic外键查询BBS_ReplayInfo实体列表

        /// <summary>
        /// 根据BBS_Topic外键查询BBS_ReplayInfo实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByBBS_TopicInfo(int topicId)
        {
            // Returns the service's list for this topicId as is, with no filtering or sorting
            // added here.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoByBBS_TopicInfo(topicId);
        }

        #endregion

        #region 根据Mo_Admin外键查询BBS_ReplayInfo实体列表

        /// <summary>
        /// 根据Mo_Admin外键查询BBS_ReplayInfo实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByMo_AdminInfo(int replayUser)
        {
            // Same pass-through as the topic query, but filtered on replayUser.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoByMo_AdminInfo(replayUser);
        }

        #endregion

        #region 查询全部BBS_ReplayInfo实体列表
        /// <summary>
        /// 查询全部BBS_ReplayInfo实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfos()
        {
            // Loads every record the service returns, with no paging or limit.
            return bBS_ReplayInfoService.GetBBS_ReplayInfos();
        }
        #endregion

        #region 查询BBS_ReplayInfo分页实体列表
        /// <summary>
        /// 查询BBS_ReplayInfo分页实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled only by the service call. Passing it on as an out argument is what
            // satisfies the compiler's rule that it be assigned before returning.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询BBS_ReplayInfo排序实体列表
        /// <summary>
        /// 查询BBS_ReplayInfo排序实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySorted(Model.BBS_ReplayInfoFields bBS_ReplayInfoFields)
        {
            // The sort key is chosen by a BBS_ReplayInfoFields value, and the direction used is
            // whatever the service applies when none is given.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoBySorted(bBS_ReplayInfoFields);
        }

        /// <summary>
        /// 查询BBS_ReplayInfo排序实体列表
        /// </summary> 	
        public static IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySortedAndOrder(Model.BBS_ReplayInfoFields bBS_ReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but the caller fixes the direction through SortOrderEnum.
            return bBS_ReplayInfoService.GetBBS_ReplayInfoBySortedAndOrder(bBS_ReplayInfoFields, sortOrderEnum);
        }
        #endregion
        
    }
}
