using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class Beltefen_ExtendInfoManager
    {
        /// <summary>
        /// The factory has to be initialized first, because the next field depends on it.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One shared service instance is used by all callers.
        /// </summary>
        static IBeltefen_ExtendInfoService beltefen_ExtendInfoService = factory.CreateBeltefen_ExtendInfoService();

        #region Add Start
        /// <summary>
        /// 插入Jsxx_ExtendInfo信息
        /// </summary>
        /// <param name="beltefen_ExtendInfo">Beltefen_ExtendInfo实体类</param>
        public static Beltefen_ExtendInfo AddBeltefen_ExtendInfo(Beltefen_ExtendInfo beltefen_ExtendInfo)
        {
            // The entity is passed through without checks.
            return beltefen_ExtendInfoService.AddBeltefen_ExtendInfo(beltefen_ExtendInfo);

        }
        /// <summary>
        /// 插入Jsxx_ExtendInfo信息
        /// </summary>
        /// <param name="beltefen">卖车人id</param>
        /// <param name="hasCarCount">可提供车辆数量</param>
        /// <param name="scope">经营范围</param>
        /// <param name="remark">备注</param>
        /// <param name="transact">租赁事宜</param>
        public static Beltefen_ExtendInfo AddBeltefen_ExtendInfo(int beltefen, int hasCarCount, string scope, string remark, int transact)
        {
            // Both beltefen and transact are foreign-key ids. Neither is verified here, and
            // hasCarCount is not range-checked, so zero or negative values are passed on.
            return beltefen_ExtendInfoService.AddBeltefen_ExtendInfo(beltefen, hasCarCount, scope, remark, transact);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Jsxx_ExtendInfo信息
        /// </summary>
        /// <param name="beltefen_ExtendInfo">Beltefen_ExtendInfo实体类</param>
        public static int UpdateBeltefen_ExtendInfo(Beltefen_ExtendInfo beltefen_ExtendInfo)
        {
            // The service's int result is returned unchanged.
            return beltefen_ExtendInfoService.UpdateBeltefen_ExtendInfo(beltefen_ExtendInfo);

        }
        /// <summary>
        /// 更新Jsxx_ExtendInfo信息
        /// </summary>
        /// <param name="id">竞询扩展表id</param>
        /// <param name="beltefen">卖车人id</param>
        /// <param name="hasCarCount">可提供车辆数量</param>
        /// <param name="scope">经营范围</param>
        /// <param name="remark">备注</param>
        /// <param name="transact">租赁事宜</param>
        public static int UpdateBeltefen_ExtendInfo(int id, int beltefen, int hasCarCount, string scope, string remark, int transact)
        {
            // A full-row update: every column is replaced by the arguments.
            return beltefen_ExtendInfoService.UpdateBeltefen_ExtendInfo(id, beltefen, hasCarCount, scope, remark, transact);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Jsxx_ExtendInfo表的记录
        /// </summary>
        /// <param name="id">竞询扩展表id</param>
        public static int DeleteBeltefen_ExtendInfoById(int id)
        {
            // Deletes a single extension row by its key.
            return beltefen_ExtendInfoService.DeleteBeltefen_ExtendInfoById(id);
        }
        /// <summary>
        /// 删除与JsxxUserInfo相关的Jsxx_ExtendInfo表
        /// </summary>
        /// <param name="beltefen">卖车人id</param>
        public static int DeleteBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen)
        {
            // Deletes every extension row belonging to one seller.
            return beltefen_ExtendInfoService.DeleteBeltefen_ExtendInfoByBeltefenUserInfo(beltefen);
        }
        /// <summary>
        /// 删除与TransactInfo相关的Jsxx_ExtendInfo表
        /// </summary>
        /// <param name="transact">租赁事宜</param>
        public static int DeleteBeltefen_ExtendInfoByTransactInfo(int transact)
        {
            // Deletes every extension row linked to one transact id. It may affect many rows.
            return beltefen_ExtendInfoService.DeleteBeltefen_ExtendInfoByTransactInfo(transact);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Jsxx_ExtendInfo记录
        /// </summary>
        /// <param name="id">竞询扩展表id</param>
        public static Beltefen_ExtendInfo GetBeltefen_ExtendInfoById(int id)
        {
            // Handling of an unknown id is left to the service.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoById(id);
        }
        /// <summary>
        /// 获取与JsxxUserInfo相关的Jsxx_ExtendInfo集合
        /// </summary>
        /// <param name="beltefen">卖车人id</param>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen)
        {
            // Lists the extension rows for one seller.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoByBeltefenUserInfo(beltefen);
        }
        /// <summary>
        /// 获取与TransactInfo相关的Jsxx_ExtendInfo集合
        /// </summary>
        /// <param name="transact">租赁事宜</param>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByTransactInfo(int transact)
        {
            // Lists the extension rows for one transact id.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoByTransactInfo(transact);
        }
        /// <summary>
        /// 获取Jsxx_ExtendInfo集合
        /// </summary>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfos()
        {
            // Returns all rows with no limit.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfos();
        }
        /// <summary>
        /// 获取Jsxx_ExtendInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The count comes back through the out parameter from the service.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Jsxx_ExtendInfo集合
        /// </summary>
        /// <param name="beltefen_ExtendInfoFields">按jsxx_ExtendInfoFields排序</param>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySorted(Beltefen_ExtendInfoFields beltefen_ExtendInfoFields)
        {
            // The sort column is restricted to the enum.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoBySorted(beltefen_ExtendInfoFields);
        }
        /// <summary>
        /// 获取Jsxx_ExtendInfo集合
        /// </summary>
        /// <param name="beltefen_ExtendInfoFields">按jsxx_ExtendInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySortedAndOrder(Beltefen_ExtendInfoFields beltefen_ExtendInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Adds a sort direction chosen by the caller.
            return beltefen_ExtendInfoService.GetBeltefen_ExtendInfoBySortedAndOrder(beltefen_ExtendInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
