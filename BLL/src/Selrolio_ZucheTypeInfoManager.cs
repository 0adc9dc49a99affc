/*
 * Gives the rest of the program static add, update, delete and read operations for
 * Selrolio_ZucheTypeInfo records. Each record links an int zucheType to an int selrolio. Every
 * method forwards to one ISelrolio_ZucheTypeInfoService, created through the factory layer on
 * first use of the class. Records can be read or deleted by primary key or by either linked key.
 * The class keeps no state besides the shared service and returns the service's results unchanged.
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
    public class Selrolio_ZucheTypeInfoManager
    {
        /// <summary>
        /// Static initializers run top to bottom, so the factory must be declared before the
        /// service that is built from it.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This instance is shared by every method. An exception while creating it turns every
        /// later call into a TypeInitializationException.
        /// </summary>
        static ISelrolio_ZucheTypeInfoService selrolio_ZucheTypeInfoService = factory.CreateSelrolio_ZucheTypeInfoService();

        #region Add Start
        /// <summary>
        /// 插入Zlgs_ZucheTypeInfo信息
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfo">Selrolio_ZucheTypeInfo实体类</param>
        public static Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo)
        {
            // The caller gets back the entity the service returns.
            return selrolio_ZucheTypeInfoService.AddSelrolio_ZucheTypeInfo(selrolio_ZucheTypeInfo);

        }
        /// <summary>
        /// 插入Zlgs_ZucheTypeInfo信息
        /// </summary>
        /// <param name="zucheType">对应的总租型表</param>
        /// <param name="selrolio">对应的租赁公司</param>
        public static Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(int zucheType, int selrolio)
        {
            // Both arguments are ints, so swapping zucheType and selrolio compiles silently and
            // stores a link the other way round. Neither value is checked against an existing row
            // here.
            return selrolio_ZucheTypeInfoService.AddSelrolio_ZucheTypeInfo(zucheType, selrolio);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Zlgs_ZucheTypeInfo信息
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfo">Selrolio_ZucheTypeInfo实体类</param>
        public static int UpdateSelrolio_ZucheTypeInfo(Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo)
        {
            // The entity's own key selects the row to update.
            return selrolio_ZucheTypeInfoService.UpdateSelrolio_ZucheTypeInfo(selrolio_ZucheTypeInfo);

        }
        /// <summary>
        /// 更新Zlgs_ZucheTypeInfo信息
        /// </summary>
        /// <param name="id">租赁公司租赁类型id</param>
        /// <param name="zucheType">对应的总租型表</param>
        /// <param name="selrolio">对应的租赁公司</param>
        public static int UpdateSelrolio_ZucheTypeInfo(int id, int zucheType, int selrolio)
        {
            // After id, the order is zucheType then selrolio. A swap is not detected at compile
            // time or in this layer.
            return selrolio_ZucheTypeInfoService.UpdateSelrolio_ZucheTypeInfo(id, zucheType, selrolio);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Zlgs_ZucheTypeInfo表的记录
        /// </summary>
        /// <param name="id">租赁公司租赁类型id</param>
        public static int DeleteSelrolio_ZucheTypeInfoById(int id)
        {
            // This removes one record by its primary key.
            return selrolio_ZucheTypeInfoService.DeleteSelrolio_ZucheTypeInfoById(id);
        }
        /// <summary>
        /// 删除与Zlgs_zucheLxInfo相关的Zlgs_ZucheTypeInfo表
        /// </summary>
        /// <param name="zucheType">对应的总租型表</param>
        public static int DeleteSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType)
        {
            // This deletes by the zucheType key. The matching Get below returns a list, so nothing
            // here limits the call to one row.
            return selrolio_ZucheTypeInfoService.DeleteSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(zucheType);
        }
        /// <summary>
        /// 删除与ZlgsUserInfo相关的Zlgs_ZucheTypeInfo表
        /// </summary>
        /// <param name="selrolio">对应的租赁公司</param>
        public static int DeleteSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio)
        {
            // This deletes by the selrolio key. It has the same list-shaped scope as the matching
            // Get below.
            return selrolio_ZucheTypeInfoService.DeleteSelrolio_ZucheTypeInfoBySelrolioUserInfo(selrolio);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Zlgs_ZucheTypeInfo记录
        /// </summary>
        /// <param name="id">租赁公司租赁类型id</param>
        public static Selrolio_ZucheTypeInfo GetSelrolio_ZucheTypeInfoById(int id)
        {
            // A missing id yields whatever the service returns, with no null check here.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoById(id);
        }
        /// <summary>
        /// 获取与Zlgs_zucheLxInfo相关的Zlgs_ZucheTypeInfo集合
        /// </summary>
        /// <param name="zucheType">对应的总租型表</param>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType)
        {
            // Returns the service's list for this zucheType unchanged, which may be empty.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(zucheType);
        }
        /// <summary>
        /// 获取与ZlgsUserInfo相关的Zlgs_ZucheTypeInfo集合
        /// </summary>
        /// <param name="selrolio">对应的租赁公司</param>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio)
        {
            // Returns the service's list for this selrolio unchanged.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoBySelrolioUserInfo(selrolio);
        }
        /// <summary>
        /// 获取Zlgs_ZucheTypeInfo集合
        /// </summary>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfos()
        {
            // Returns every record the service provides, with no paging. Large tables should go
            // through the paged method below.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfos();
        }
        /// <summary>
        /// 获取Zlgs_ZucheTypeInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled by the service through the forwarded out parameter. Page arguments
            // reach it unchecked.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Zlgs_ZucheTypeInfo集合
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfoFields">按zlgs_ZucheTypeInfoFields排序</param>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySorted(Selrolio_ZucheTypeInfoFields selrolio_ZucheTypeInfoFields)
        {
            // Only the sort field is passed. The direction is left to the service's default.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoBySorted(selrolio_ZucheTypeInfoFields);
        }
        /// <summary>
        /// 获取Zlgs_ZucheTypeInfo集合
        /// </summary>
        /// <param name="selrolio_ZucheTypeInfoFields">按zlgs_ZucheTypeInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySortedAndOrder(Selrolio_ZucheTypeInfoFields selrolio_ZucheTypeInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The field and direction are both handed to the service, which does the ordering.
            return selrolio_ZucheTypeInfoService.GetSelrolio_ZucheTypeInfoBySortedAndOrder(selrolio_ZucheTypeInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
