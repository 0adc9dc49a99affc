using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Talvanex_ClassicInfo管理类
    /// </summary>
    public class Talvanex_ClassicInfoManager
    {
        /// <summary>
        /// The class is initialized statically and lazily, on first use. The factory must be built
        /// before the service, because static initializers run in declaration order.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        static ITalvanex_ClassicInfoService talvanex_ClassicInfoService = factory.CreateTalvanex_ClassicInfoService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="talvanex_ClassicInfo">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Talvanex_ClassicInfo AddTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo)
        {
            // No checks are made at this layer. Whatever the service returns, or throws, goes
            // straight back to the caller.
            return talvanex_ClassicInfoService.AddTalvanex_ClassicInfo(talvanex_ClassicInfo);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">发布时间</param>
        /// <param name="picture">缩略图</param>
        /// <param name="talvanex">主键Id(唯一约束)</param>
        /// <returns>实体对象</returns>
        public static Talvanex_ClassicInfo AddTalvanex_ClassicInfo(string title, string content, DateTime registTime, string picture, int talvanex)
        {
            // Parameter order matters: title, content, registTime, picture, then the owner key
            // talvanex. Swapping the two strings would compile but store the wrong data.
            return talvanex_ClassicInfoService.AddTalvanex_ClassicInfo(title, content, registTime, picture, talvanex);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="talvanex_ClassicInfo">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo)
        {
            return talvanex_ClassicInfoService.UpdateTalvanex_ClassicInfo(talvanex_ClassicInfo);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="registTime">发布时间</param>
        /// <param name="picture">缩略图</param>
        /// <param name="talvanex">主键Id(唯一约束)</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTalvanex_ClassicInfo( int id,string title,string content,DateTime registTime,string picture,int talvanex )
        {
            // The id selects the row to update. The result is the number of affected rows, and 0
            // means nothing matched.
            return talvanex_ClassicInfoService.UpdateTalvanex_ClassicInfo( id,title,content,registTime,picture,talvanex );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteTalvanex_ClassicInfoById(int id)
        {
            return talvanex_ClassicInfoService.DeleteTalvanex_ClassicInfoById(id);
        }

		/// <summary>
        /// 通过CfcmUserInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="talvanex">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex)
        {
            // This physically deletes every classic-car entry belonging to the owner talvanex in one
            // go, so it is irreversible at this level.
            return talvanex_ClassicInfoService.DeleteTalvanex_ClassicInfoByTalvanexUserInfo(talvanex);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Talvanex_ClassicInfo GetTalvanex_ClassicInfoById(int id)
        {
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfoById(id);
        }

		/// <summary>
        /// 通过CfcmUserInfo外键获得实体对象
        /// </summary>
        /// <param name="talvanex">主键</param>
        /// <returns>实体对象</returns>
        public static IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex)
        {
            // An owner can have several entries, so this returns a list rather than a single
            // object.
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfoByTalvanexUserInfo(talvanex);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfos()
        {
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfos();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count always receives the total number of records from the data layer, independent
            // of the page size requested.
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfoByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySorted(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields)
        {
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfoBySorted(talvanex_ClassicInfoFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySortedAndOrder(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields,SortOrderEnum sortOrderEnum)
        {
            // The sort field and the direction come from the Model enums, and both are forwarded
            // as they are.
            return talvanex_ClassicInfoService.GetTalvanex_ClassicInfoBySortedAndOrder(talvanex_ClassicInfoFields,sortOrderEnum);
        }

    }
}
