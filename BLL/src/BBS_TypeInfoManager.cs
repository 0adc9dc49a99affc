/*
 * Exposes static add, update, delete and query calls for BBS_TypeInfo records. Each method passes
 * its arguments unchanged to one shared IBBS_TypeInfoService and returns that service's result as
 * is. The service is built through CommonFactory once, when the class is first used. Nothing here
 * checks input, so handling of empty, null or failing values is left to the service.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using Factory;
namespace BLL
{
    /// <summary>
    /// BBS_TypeInfo管理类
    /// </summary>
    public class BBS_TypeInfoManager
    {
        #region 成员变量

        /// <summary>
        /// Static initializers run in the order written, so this field must stay above the service
        /// field that reads it. If the two were swapped, factory would still be null there. If
        /// CreateFactory throws, every later use of the class throws TypeInitializationException.
        /// </summary>
        private readonly static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Assigned once by the type initializer and shared by every call below, so all callers use
        /// the same service object.
        /// </summary>
        private readonly static IBBS_TypeInfoService bBS_TypeInfoService = factory.CreateBBS_TypeInfoService();

        #endregion
        #region Add

        /// <summary>
        /// 添加BBS_TypeInfo
        /// </summary>
        /// <param name="bBS_TypeInfo">BBS_TypeInfo</param>
        /// <returns>返回添加的BBS_TypeInfo</returns>
        public static Model.BBS_TypeInfo AddBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo)
        {
            return bBS_TypeInfoService.AddBBS_TypeInfo(bBS_TypeInfo);
        }

        /// <summary>
        /// 添加BBS_TypeInfo
        /// </summary>
        /// <param name="typeName">类型名称</param>
        /// <returns>返回添加的BBS_TypeInfo</returns>
        public static Model.BBS_TypeInfo AddBBS_TypeInfo(string typeName)
        {
            return bBS_TypeInfoService.AddBBS_TypeInfo(typeName);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新BBS_TypeInfo
        /// </summary>
        /// <param name="bBS_TypeInfo">BBS_TypeInfo</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo)
        {
            return bBS_TypeInfoService.UpdateBBS_TypeInfo(bBS_TypeInfo);
        }

        /// <summary>
        /// 更新BBS_TypeInfo
        /// </summary>
        /// <param name="typeName">类型名称</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateBBS_TypeInfo(int id, string typeName)
        {
            // The id picks the record and typeName is the new value, and both reach the service in
            // that order.
            return bBS_TypeInfoService.UpdateBBS_TypeInfo(id, typeName);
        }
        #endregion

        #region Delete

        /// <summary>
        /// 删除BBS_TypeInfo
        /// </summary>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int DeleteBBS_TypeInfoById(int id)
        {
            return bBS_TypeInfoService.DeleteBBS_TypeInfoById(id);
        }


        #endregion

        #region GetModel

        /// <summary>
        /// 得到BBS_TypeInfo
        /// </summary>
        public static Model.BBS_TypeInfo GetBBS_TypeInfoById(int id)
        {
            return bBS_TypeInfoService.GetBBS_TypeInfoById(id);
        }

        #endregion

        #region GetModelList

        /// <summary>
        /// 得到BBS_TypeInfo的泛型对象
        /// </summary>
        /// <returns>由BBS_TypeInfo组成的泛型对象</returns>
        public static IList<Model.BBS_TypeInfo> GetBBS_TypeInfos()
        {
            return bBS_TypeInfoService.GetBBS_TypeInfos();
        }

        /// <summary>
        /// 得到支持分页的BBS_TypeInfo的泛型对象
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页容纳条数</param>
        /// <param name="count">输出记录总数</param>
        /// <returns>由BBS_TypeInfo支持分页的泛型对象</returns>
        public static IList<Model.BBS_TypeInfo> GetBBS_TypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // For pageIndex 2 and pageSize 10, both values reach the service unchanged. This
            // method never reads or alters count; it only forwards whatever total the service
            // writes.
            return bBS_TypeInfoService.GetBBS_TypeInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// 得到排序的BBS_TypeInfo的泛型对象
        /// </summary>
        /// <param name="bBS_TypeInfoFields">BBS_TypeInfo排序字段</param>
        /// <returns>由BBS_TypeInfo排序的泛型对象</returns>
        public static IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySorted(Model.BBS_TypeInfoFields bBS_TypeInfoFields)
        {
            return bBS_TypeInfoService.GetBBS_TypeInfoBySorted(bBS_TypeInfoFields);
        }

        /// <summary>
        /// 得到排序的BBS_TypeInfo的泛型对象
        /// </summary>
        /// <param name="bBS_TypeInfoFields">BBS_TypeInfo排序字段</param>
        /// <param name="sortOrderEnum">排序顺序，升序/降序</param>
        /// <returns>由BBS_TypeInfo排序的泛型对象</returns>
        public static IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySortedAndOrder(Model.BBS_TypeInfoFields bBS_TypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Unlike GetBBS_TypeInfoBySorted, this passes an explicit direction, so the order is
            // not left to the service's default.
            return bBS_TypeInfoService.GetBBS_TypeInfoBySortedAndOrder(bBS_TypeInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
