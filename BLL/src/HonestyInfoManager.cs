using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;


namespace BLL
{
    /// <summary>
    /// HonestyInfoManager 的摘要说明
    /// </summary>
    public class HonestyInfoManager
    {
        #region private IHonestyInfoService honestyInfoService = factory.CreateHonestyInfoService();
        /// <summary>
        /// Static initializers run in textual order, so this must precede the service field that
        /// reads it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This shared instance is used by all callers for the life of the application domain.
        /// </summary>
        private static IHonestyInfoService honestyInfoService = factory.CreateHonestyInfoService();
        #endregion

        #region AddHonestyInfo 增加新的一条记录

        /// <summary>
        /// AddHonestyInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="honestyInfo">honestyInfo 实体</param>
        /// <returns>HonestyInfo实体</returns>
        public static HonestyInfo AddHonestyInfo(HonestyInfo honestyInfo)
        {
            // The entity is forwarded without checks; a repeated cardNum is not rejected here.
            return honestyInfoService.AddHonestyInfo(honestyInfo);
        }

        /// <summary>
        /// AddHonestyInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="serviceName">客户怎么称呼你</param>
        /// <param name="serviceTime">本次服务时间</param>
        /// <param name="putDate">时间</param>
        /// <param name="cardNum">诚信码</param>
        /// <param name="moAdmin">用户信息</param>
        /// <returns>HonestyInfo实体</returns>
        public static HonestyInfo AddHonestyInfo(string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin)
        {
            // serviceTime and putDate are both DateTime, and serviceName and cardNum are both
            // strings, so swapped arguments compile; keep the order exact.
            return honestyInfoService.AddHonestyInfo(serviceName, serviceTime, putDate, cardNum, moAdmin);
        }
        #endregion

        #region UpdateHonestyInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateHonestyInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="honestyInfo">honestyInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateHonestyInfo(HonestyInfo honestyInfo)
        {
            // The update count is returned as is.
            return honestyInfoService.UpdateHonestyInfo(honestyInfo);
        }

        /// <summary>
        /// UpdateHonestyInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="serviceName">客户怎么称呼你</param>
        /// <param name="serviceTime">本次服务时间</param>
        /// <param name="putDate">时间</param>
        /// <param name="cardNum">诚信码</param>
        /// <param name="moAdmin">用户信息</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateHonestyInfo(int id, string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin)
        {
            // The id picks the row; the same order caution as the add overload applies.
            return honestyInfoService.UpdateHonestyInfo(id, serviceName, serviceTime, putDate, cardNum, moAdmin);
        }

        #endregion

        #region 删除HonestyInfo DeleteHonestyInfo

        /// <summary>
        /// DeleteHonestyInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteHonestyInfoById(int id)
        {
            return honestyInfoService.DeleteHonestyInfoById(id);
        }

        /// <summary>
        /// 根据用户信息删除HonestyInfo
        /// </summary>
        /// <param name="moAdmin">用户信息</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteHonestyInfoByMo_AdminInfo(int moAdmin)
        {
            // This removes every integrity record of that moAdmin user in one call.
            return honestyInfoService.DeleteHonestyInfoByMo_AdminInfo(moAdmin);
        }
        #endregion

        #region 根据条件查询HonestyInfo info

        /// <summary>
        /// GetHonestyInfoById 根据条件查询实体HonestyInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>HonestyInfo实体</returns>
        public static HonestyInfo GetHonestyInfoById(int id)
        {
            // The result for a missing id is passed through unchanged.
            return honestyInfoService.GetHonestyInfoById(id);
        }

        /// <summary>
        /// GetHonestyInfoByMo_AdminInfo 根据条件查询实体HonestyInfo
        /// </summary>
        /// <param name="moAdmin">用户信息</param>
        /// <returns>IList HonestyInfo</returns>
        public static IList<HonestyInfo> GetHonestyInfoByMo_AdminInfo(int moAdmin)
        {
            return honestyInfoService.GetHonestyInfoByMo_AdminInfo(moAdmin);
        }
        #endregion

        #region 根据条件获取HonestyInfo 列表

        /// <summary>
        /// GetHonestyInfos 获取所有的记录
        /// </summary>
        /// <returns>IList HonestyInfo</returns>
        public static IList<HonestyInfo> GetHonestyInfos()
        {
            // This returns the whole table with no paging.
            return honestyInfoService.GetHonestyInfos();
        }

        /// <summary>
        /// GetHonestyInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList HonestyInfo</returns>
        public static IList<HonestyInfo> GetHonestyInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service assigns count; pageIndex is zero-based.
            return honestyInfoService.GetHonestyInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetHonestyInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="honestyInfoFields">排序</param>
        /// <returns>IList HonestyInfo</returns>
        public static IList<HonestyInfo> GetHonestyInfoBySorted(HonestyInfoFields honestyInfoFields)
        {
            return honestyInfoService.GetHonestyInfoBySorted(honestyInfoFields);
        }

        /// <summary>
        /// GetHonestyInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="honestyInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList HonestyInfo</returns>
        public static IList<HonestyInfo> GetHonestyInfoBySortedAndOrder(HonestyInfoFields honestyInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Ordering is done by the service.
            return honestyInfoService.GetHonestyInfoBySortedAndOrder(honestyInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
