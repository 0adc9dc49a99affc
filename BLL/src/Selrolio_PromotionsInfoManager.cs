using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Selrolio_PromotionsInfo管理类
    /// </summary>
    public class Selrolio_PromotionsInfoManager
    {
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The service is static and shared, built once from the factory declared on the line
        /// above; that order is required.
        /// </summary>
        static ISelrolio_PromotionsInfoService selrolio_PromotionsInfoService = factory.CreateSelrolio_PromotionsInfoService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="selrolio_PromotionsInfo">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo)
        {
            // Delegates directly to the service with no validation at this layer.
            return selrolio_PromotionsInfoService.AddSelrolio_PromotionsInfo(selrolio_PromotionsInfo);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">发布时间</param>
        /// <param name="selrolio">主键Id(唯一约束)</param>
        /// <returns>实体对象</returns>
        public static Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(string title, string content, DateTime registTime, int selrolio)
        {
            // Parameter order is title, content, registTime, then selrolio. selrolio is the owning
            // SelrolioUserInfo key.
            return selrolio_PromotionsInfoService.AddSelrolio_PromotionsInfo(title, content, registTime, selrolio);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="selrolio_PromotionsInfo">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo)
        {
            return selrolio_PromotionsInfoService.UpdateSelrolio_PromotionsInfo(selrolio_PromotionsInfo);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">发布时间</param>
        /// <param name="selrolio">主键Id(唯一约束)</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_PromotionsInfo( int id,string title,string content,DateTime registTime,int selrolio )
        {
            // The id selects the promotion to update. The count returned is the number of rows
            // affected.
            return selrolio_PromotionsInfoService.UpdateSelrolio_PromotionsInfo( id,title,content,registTime,selrolio );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSelrolio_PromotionsInfoById(int id)
        {
            return selrolio_PromotionsInfoService.DeleteSelrolio_PromotionsInfoById(id);
        }

		/// <summary>
        /// 通过ZlgsUserInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="selrolio">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio)
        {
            // This physically deletes every promotion of the owner selrolio, so it is irreversible at
            // this layer. It returns 0 if the owner has none.
            return selrolio_PromotionsInfoService.DeleteSelrolio_PromotionsInfoBySelrolioUserInfo(selrolio);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Selrolio_PromotionsInfo GetSelrolio_PromotionsInfoById(int id)
        {
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfoById(id);
        }

		/// <summary>
        /// 通过ZlgsUserInfo外键获得实体对象
        /// </summary>
        /// <param name="selrolio">主键</param>
        /// <returns>实体对象</returns>
        public static IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio)
        {
            // One owner can have many promotions, hence a list is returned.
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfoBySelrolioUserInfo(selrolio);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfos()
        {
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfos();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is always set by the data layer to the full total, not to the size of this
            // page.
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfoByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySorted(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields)
        {
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfoBySorted(selrolio_PromotionsInfoFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySortedAndOrder(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields,SortOrderEnum sortOrderEnum)
        {
            // The field and the direction are forwarded unchanged.
            return selrolio_PromotionsInfoService.GetSelrolio_PromotionsInfoBySortedAndOrder(selrolio_PromotionsInfoFields,sortOrderEnum);
        }

    }
}
