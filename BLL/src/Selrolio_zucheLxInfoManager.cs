/*
 * Provides static add, update, delete and lookup calls for Selrolio_zucheLxInfo records. Each call
 * is passed straight to a single service instance that the factory layer creates when the type is
 * first touched. Callers get back whatever the service returns: an entity, an affected-row count,
 * a list, or a total through the out parameter. No other state is shared, and the calls need no
 * particular order, because every method works on its own arguments.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Selrolio_zucheLxInfo管理类
    /// </summary>
    public class Selrolio_zucheLxInfoManager
    {
        /// <summary>
        /// This field must stay declared before the service field. Static initializers execute top
        /// to bottom, and the service line below reads this value.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by all calls. If this initializer throws, the type never finishes initializing,
        /// and each later call into the class surfaces a TypeInitializationException.
        /// </summary>
        static ISelrolio_zucheLxInfoService selrolio_zucheLxInfoService = factory.CreateSelrolio_zucheLxInfoService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="selrolio_zucheLxInfo">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo)
        {
            return selrolio_zucheLxInfoService.AddSelrolio_zucheLxInfo(selrolio_zucheLxInfo);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="leixingName">车型名称</param>
        /// <returns>实体对象</returns>
        public static Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(string leixingName)
        {
            // Only the name is supplied; any other values of the new record are left to the
            // service.
            return selrolio_zucheLxInfoService.AddSelrolio_zucheLxInfo(leixingName);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="selrolio_zucheLxInfo">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo)
        {
            return selrolio_zucheLxInfoService.UpdateSelrolio_zucheLxInfo(selrolio_zucheLxInfo);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="leixingName">车型名称</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_zucheLxInfo( int id,string leixingName )
        {
            // The id selects which record the service updates, and leixingName is the only other
            // value sent. The returned row count comes from the service unchanged.
            return selrolio_zucheLxInfoService.UpdateSelrolio_zucheLxInfo( id,leixingName );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSelrolio_zucheLxInfoById(int id)
        {
            return selrolio_zucheLxInfoService.DeleteSelrolio_zucheLxInfoById(id);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Selrolio_zucheLxInfo GetSelrolio_zucheLxInfoById(int id)
        {
            return selrolio_zucheLxInfoService.GetSelrolio_zucheLxInfoById(id);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfos()
        {
            return selrolio_zucheLxInfoService.GetSelrolio_zucheLxInfos();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The total arrives through the out parameter, which C# guarantees is assigned
            // whenever the service call returns normally. Paging bounds are not validated at this
            // layer.
            return selrolio_zucheLxInfoService.GetSelrolio_zucheLxInfoByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySorted(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields)
        {
            return selrolio_zucheLxInfoService.GetSelrolio_zucheLxInfoBySorted(selrolio_zucheLxInfoFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySortedAndOrder(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields,SortOrderEnum sortOrderEnum)
        {
            // Passing the direction explicitly gives a fixed order, unlike the overload above,
            // which leaves the direction to the service.
            return selrolio_zucheLxInfoService.GetSelrolio_zucheLxInfoBySortedAndOrder(selrolio_zucheLxInfoFields,sortOrderEnum);
        }

    }
}
