using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// MediaFlackInfoManager 的摘要说明
    /// </summary>
    public class MediaFlackInfoManager
    {
        #region private IMediaFlackInfoService mediaFlackInfoService = factory.CreateMediaFlackInfoService();
        /// <summary>
        /// Static initializers run in the order they are written, so this factory must stay
        /// declared above the service field; moved below it, the factory would still be null when
        /// the service is created and the first use of the class would fail with a type
        /// initialization error.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One service instance is created when the type is first used and is then shared by every
        /// caller and thread for the life of the application domain.
        /// </summary>
        private static IMediaFlackInfoService mediaFlackInfoService = factory.CreateMediaFlackInfoService();
        #endregion

        #region AddMediaFlackInfo 增加新的一条记录

        /// <summary>
        /// AddMediaFlackInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="mediaFlackInfo">mediaFlackInfo 实体</param>
        /// <returns>MediaFlackInfo实体</returns>
        public static MediaFlackInfo AddMediaFlackInfo(MediaFlackInfo mediaFlackInfo)
        {
            // Nothing is checked here: a null entity or missing fields go straight to the service,
            // and whatever it returns is handed back unchanged.
            return mediaFlackInfoService.AddMediaFlackInfo(mediaFlackInfo);
        }

        /// <summary>
        /// AddMediaFlackInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="branchName">供求标题</param>
        /// <param name="address">收购地点</param>
        /// <param name="hasImg">是否有图片</param>
        /// <param name="hasVideo">是否有视频</param>
        /// <param name="hasContext">是否有文本</param>
        /// <param name="linkMen">联系方式</param>
        /// <param name="linkTel">手机</param>
        /// <param name="flackTime">收购时间</param>
        /// <param name="remark">其他描述</param>
        /// <param name="mo_Admin">发布人编号</param>
        /// <param name="transact">交易类型 0供应，1求购</param>
        /// <returns>MediaFlackInfo实体</returns>
        public static MediaFlackInfo AddMediaFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {
            // The arguments are forwarded in the same order as the signature; keep the two lists
            // matched when adding a field, since province, city, mo_Admin and transact are all
            // ints and a swap would still compile.
            return mediaFlackInfoService.AddMediaFlackInfo(branchName, province, city, address, hasImg, hasVideo, hasContext, linkMen, linkTel, flackTime, remark, mo_Admin, transact);
        }
        #endregion

        #region UpdateMediaFlackInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateMediaFlackInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="mediaFlackInfo">mediaFlackInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateMediaFlackInfo(MediaFlackInfo mediaFlackInfo)
        {
            // The count from the service is returned as is, so callers must read 0 as "no row
            // changed" rather than rely on an exception.
            return mediaFlackInfoService.UpdateMediaFlackInfo(mediaFlackInfo);
        }

        /// <summary>
        /// UpdateMediaFlackInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="branchName">供求标题</param>
        /// <param name="address">收购地点</param>
        /// <param name="hasImg">是否有图片</param>
        /// <param name="hasVideo">是否有视频</param>
        /// <param name="hasContext">是否有文本</param>
        /// <param name="linkMen">联系方式</param>
        /// <param name="linkTel">手机</param>
        /// <param name="flackTime">收购时间</param>
        /// <param name="remark">其他描述</param>
        /// <param name="mo_Admin">发布人编号</param>
        /// <param name="transact">交易类型 0供应，1求购</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateMediaFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {
            // The id picks the row to overwrite; the other arguments have the same order and the
            // same swap risk as the add overload.
            return mediaFlackInfoService.UpdateMediaFlackInfo(id, branchName, province, city, address, hasImg, hasVideo, hasContext, linkMen, linkTel, flackTime, remark, mo_Admin, transact);
        }

        #endregion

        #region 删除MediaFlackInfo DeleteMediaFlackInfo
        /// <summary>
        /// DeleteMediaFlackInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteMediaFlackInfoById(int id)
        {
            return mediaFlackInfoService.DeleteMediaFlackInfoById(id);
        }

        /// <summary>
        /// 根据省份删除MediaFlackInfo
        /// </summary>
        /// <param name="province">省份</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteMediaFlackInfoByProvinceInfo(int province)
        {
            // This is a bulk delete, so one call can remove every record in the province; the
            // return value comes straight from the service.
            return mediaFlackInfoService.DeleteMediaFlackInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 根据区域删除MediaFlackInfo
        /// </summary>
        /// <param name="city">区域</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteMediaFlackInfoByCityInfo(int city)
        {
            // This is a bulk delete by city, with the same scope as the province delete, so a
            // single call can clear many rows.
            return mediaFlackInfoService.DeleteMediaFlackInfoByCityInfo(city);
        }

        /// <summary>
        /// 根据发布人删除MediaFlackInfo
        /// </summary>
        /// <param name="mo_Admin">发布人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteMediaFlackInfoByMo_AdminInfo(int mo_Admin)
        {
            return mediaFlackInfoService.DeleteMediaFlackInfoByMo_AdminInfo(mo_Admin);
        }

        /// <summary>
        /// 根据交易类型删除MediaFlackInfo
        /// </summary>
        /// <param name="transact">交易类型</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteMediaFlackInfoByTransactInfo(int transact)
        {
            // The transact value is passed unchecked, so any int reaches the service, not only the
            // documented 0 and 1.
            return mediaFlackInfoService.DeleteMediaFlackInfoByTransactInfo(transact);
        }
        #endregion

        #region 根据条件查询MediaFlackInfo info

        /// <summary>
        /// GetMediaFlackInfoById 根据条件查询实体MediaFlackInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>MediaFlackInfo实体</returns>
        public static MediaFlackInfo GetMediaFlackInfoById(int id)
        {
            // Whatever the service gives for an unknown id, null or otherwise, is returned
            // unchanged, so callers must handle it.
            return mediaFlackInfoService.GetMediaFlackInfoById(id);
        }

        /// <summary>
        /// GetMediaFlackInfoByProvinceInfo 根据条件查询实体MediaFlackInfo
        /// </summary>
        /// <param name="province">省份</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoByProvinceInfo(int province)
        {
            return mediaFlackInfoService.GetMediaFlackInfoByProvinceInfo(province);
        }

        /// <summary>
        /// GetMediaFlackInfoByCityInfo 根据条件查询实体MediaFlackInfo
        /// </summary>
        /// <param name="city">区域</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoByCityInfo(int city)
        {
            return mediaFlackInfoService.GetMediaFlackInfoByCityInfo(city);
        }

        /// <summary>
        /// GetMediaFlackInfoByMo_AdminInfo 根据条件查询实体MediaFlackInfo
        /// </summary>
        /// <param name="mo_Admin">发布人</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoByMo_AdminInfo(int mo_Admin)
        {
            return mediaFlackInfoService.GetMediaFlackInfoByMo_AdminInfo(mo_Admin);
        }

        /// <summary>
        /// GetMediaFlackInfoByTransactInfo 根据条件查询实体MediaFlackInfo
        /// </summary>
        /// <param name="transact">交易类型</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoByTransactInfo(int transact)
        {
            return mediaFlackInfoService.GetMediaFlackInfoByTransactInfo(transact);
        }
        #endregion

        #region 根据条件获取MediaFlackInfo 列表

        /// <summary>
        /// GetMediaFlackInfos 获取所有的记录
        /// </summary>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfos()
        {
            // This returns every record with no paging, so its cost grows with the table.
            return mediaFlackInfoService.GetMediaFlackInfos();
        }

        /// <summary>
        /// GetMediaFlackInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter and is set only by the service; pageIndex starts at 0, so
            // the third page of 20 rows is pageIndex 2, pageSize 20.
            return mediaFlackInfoService.GetMediaFlackInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetMediaFlackInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="mediaFlackInfoFields">排序</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoBySorted(MediaFlackInfoFields mediaFlackInfoFields)
        {
            return mediaFlackInfoService.GetMediaFlackInfoBySorted(mediaFlackInfoFields);
        }

        /// <summary>
        /// GetMediaFlackInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="mediaFlackInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList MediaFlackInfo</returns>
        public static IList<MediaFlackInfo> GetMediaFlackInfoBySortedAndOrder(MediaFlackInfoFields mediaFlackInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Sort field and direction are passed on as is; this layer applies no default order.
            return mediaFlackInfoService.GetMediaFlackInfoBySortedAndOrder(mediaFlackInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
