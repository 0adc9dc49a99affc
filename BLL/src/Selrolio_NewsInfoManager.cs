/*
 * Gives the rest of the program static add, update, delete and read operations for
 * Selrolio_NewsInfo records, which carry a title, content, a DateTime and an int selrolio key.
 * Each method forwards its arguments to one ISelrolio_NewsInfoService, created through the factory
 * layer on first use of the class. Besides lookups by primary key, records can be fetched or
 * deleted by the selrolio value. The class adds no checks and returns the service's results
 * unchanged.
 */
using System;
using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class Selrolio_NewsInfoManager
    {
        /// <summary>
        /// This factory field must remain above the service field, because static initializers run
        /// in textual order.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This service is shared by every method and every caller. If creating it throws, every
        /// later member access fails with a TypeInitializationException.
        /// </summary>
        static ISelrolio_NewsInfoService selrolio_NewsInfoService = factory.CreateSelrolio_NewsInfoService();

        #region Add Start
        /// <summary>
        /// 插入Zlgs_NewsInfo信息
        /// </summary>
        /// <param name="selrolio_NewsInfo">Selrolio_NewsInfo实体类</param>
        public static Selrolio_NewsInfo AddSelrolio_NewsInfo(Selrolio_NewsInfo selrolio_NewsInfo)
        {
            // The caller receives the service's returned entity unchanged.
            return selrolio_NewsInfoService.AddSelrolio_NewsInfo(selrolio_NewsInfo);

        }
        /// <summary>
        /// 插入Zlgs_NewsInfo信息
        /// </summary>
        /// <param name="title">shu么</param>
        /// <param name="content">货神恶女</param>
        /// <param name="applyTime">发布时间</param>
        /// <param name="selrolio">发布租赁公司</param>
        public static Selrolio_NewsInfo AddSelrolio_NewsInfo(string title, string content, DateTime applyTime, int selrolio)
        {
            // applyTime is forwarded as given, with no time-zone or range adjustment in this
            // layer. A default DateTime reaches the service unaltered. selrolio is not checked
            // against any existing record.
            return selrolio_NewsInfoService.AddSelrolio_NewsInfo(title, content, applyTime, selrolio);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Zlgs_NewsInfo信息
        /// </summary>
        /// <param name="selrolio_NewsInfo">Selrolio_NewsInfo实体类</param>
        public static int UpdateSelrolio_NewsInfo(Selrolio_NewsInfo selrolio_NewsInfo)
        {
            // The entity's own key decides which row is updated. Nothing is set or checked here.
            return selrolio_NewsInfoService.UpdateSelrolio_NewsInfo(selrolio_NewsInfo);

        }
        /// <summary>
        /// 更新Zlgs_NewsInfo信息
        /// </summary>
        /// <param name="id">主键自动增长</param>
        /// <param name="title">shu么</param>
        /// <param name="content">货神恶女</param>
        /// <param name="applyTime">发布时间</param>
        /// <param name="selrolio">发布租赁公司</param>
        public static int UpdateSelrolio_NewsInfo(int id, string title, string content, DateTime applyTime, int selrolio)
        {
            // Every field is replaced, including applyTime. Callers wanting to keep the original
            // time must pass the stored value back in.
            return selrolio_NewsInfoService.UpdateSelrolio_NewsInfo(id, title, content, applyTime, selrolio);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Zlgs_NewsInfo表的记录
        /// </summary>
        /// <param name="id">主键自动增长</param>
        public static int DeleteSelrolio_NewsInfoById(int id)
        {
            // This removes a single record by primary key.
            return selrolio_NewsInfoService.DeleteSelrolio_NewsInfoById(id);
        }
        /// <summary>
        /// 删除与ZlgsUserInfo相关的Zlgs_NewsInfo表
        /// </summary>
        /// <param name="selrolio">发布租赁公司</param>
        public static int DeleteSelrolio_NewsInfoBySelrolioUserInfo(int selrolio)
        {
            // This deletes by selrolio rather than by primary key. The Get method below returns a
            // list for the same key, so this call is not limited to one row by anything in this
            // layer.
            return selrolio_NewsInfoService.DeleteSelrolio_NewsInfoBySelrolioUserInfo(selrolio);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Zlgs_NewsInfo记录
        /// </summary>
        /// <param name="id">主键自动增长</param>
        public static Selrolio_NewsInfo GetSelrolio_NewsInfoById(int id)
        {
            // An unknown id yields whatever the service returns for it.
            return selrolio_NewsInfoService.GetSelrolio_NewsInfoById(id);
        }
        /// <summary>
        /// 获取与ZlgsUserInfo相关的Zlgs_NewsInfo集合
        /// </summary>
        /// <param name="selrolio">发布租赁公司</param>
        public static IList<Selrolio_NewsInfo> GetSelrolio_NewsInfoBySelrolioUserInfo(int selrolio)
        {
            // Returns the service's list for this selrolio as is, whether or not it is empty.
            return selrolio_NewsInfoService.GetSelrolio_NewsInfoBySelrolioUserInfo(selrolio);
        }
        /// <summary>
        /// 获取Zlgs_NewsInfo集合
        /// </summary>
        public static IList<Selrolio_NewsInfo> GetSelrolio_NewsInfos()
        {
            return selrolio_NewsInfoService.GetSelrolio_NewsInfos();
        }
        /// <summary>
        /// 获取Zlgs_NewsInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Selrolio_NewsInfo> GetSelrolio_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The total arrives through count, assigned by the service. Page arguments are not
            // range-checked.
            return selrolio_NewsInfoService.GetSelrolio_NewsInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Zlgs_NewsInfo集合
        /// </summary>
        /// <param name="selrolio_NewsInfoFields">按zlgs_NewsInfoFields排序</param>
        public static IList<Selrolio_NewsInfo> GetSelrolio_NewsInfoBySorted(Selrolio_NewsInfoFields selrolio_NewsInfoFields)
        {
            return selrolio_NewsInfoService.GetSelrolio_NewsInfoBySorted(selrolio_NewsInfoFields);
        }
        /// <summary>
        /// 获取Zlgs_NewsInfo集合
        /// </summary>
        /// <param name="selrolio_NewsInfoFields">按zlgs_NewsInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Selrolio_NewsInfo> GetSelrolio_NewsInfoBySortedAndOrder(Selrolio_NewsInfoFields selrolio_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The field and direction go straight to the service, which performs the ordering.
            return selrolio_NewsInfoService.GetSelrolio_NewsInfoBySortedAndOrder(selrolio_NewsInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
