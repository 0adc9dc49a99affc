/*
 * Exposes static add, update, delete and lookup calls for Talvanex_LeaseInfo records. Each call
 * forwards its arguments, in the same order, to one shared ITalvanex_LeaseInfoService and returns
 * its result. Records can be selected by id, or by province, city or publicize value, either for
 * deletion or as lists. This class adds no checks, so empty, null or out-of-range values reach the
 * service as they are.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using Factory;
namespace BLL
{
    /// <summary>
    /// Talvanex_LeaseInfo管理类
    /// </summary>
    public class Talvanex_LeaseInfoManager
    {
        #region 成员变量

        /// <summary>
        /// Must be declared before the service field, since static initializers run in textual
        /// order. If CreateFactory fails, the class cannot be used at all.
        /// </summary>
        private readonly static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Built once by the type initializer and shared by every method in the class.
        /// </summary>
        private readonly static ITalvanex_LeaseInfoService talvanex_LeaseInfoService = factory.CreateTalvanex_LeaseInfoService();

        #endregion
        #region Add

        /// <summary>
        /// 添加Cfcm_LeaseInfo
        /// </summary>
        /// <param name="talvanex_LeaseInfo">Talvanex_LeaseInfo</param>
        /// <returns>返回添加的Cfcm_LeaseInfo</returns>
        public static Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo)
        {
            // Takes and returns Model.Talvanex_LeaseInfo, even though the summary text above uses
            // a different type name.
            return talvanex_LeaseInfoService.AddTalvanex_LeaseInfo(talvanex_LeaseInfo);
        }

        /// <summary>
        /// 添加Cfcm_LeaseInfo
        /// </summary>
        /// <param name="branchName">分店名称</param>
        /// <param name="province">省信息</param>
        /// <param name="city">市信息</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="email">电子邮件</param>
        /// <param name="publicize">招商地址</param>
        /// <returns>返回添加的Cfcm_LeaseInfo</returns>
        public static Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(string branchName, int province, int city, string linkMen, string linkTel, string email, int publicize)
        {
            // Arguments go by position. province, city and publicize are all int, and linkMen,
            // linkTel and email are all string, so swapping two of the same type compiles silently
            // and stores values in the wrong columns. Keep this order exactly when calling or
            // changing the service signature.
            return talvanex_LeaseInfoService.AddTalvanex_LeaseInfo(branchName, province, city, linkMen, linkTel, email, publicize);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新Cfcm_LeaseInfo
        /// </summary>
        /// <param name="talvanex_LeaseInfo">Talvanex_LeaseInfo</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo)
        {
            return talvanex_LeaseInfoService.UpdateTalvanex_LeaseInfo(talvanex_LeaseInfo);
        }

        /// <summary>
        /// 更新Cfcm_LeaseInfo
        /// </summary>
        /// <param name="branchName">分店名称</param>
        /// <param name="province">省信息</param>
        /// <param name="city">市信息</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="email">电子邮件</param>
        /// <param name="publicize">招商地址</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateTalvanex_LeaseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string email, int publicize)
        {
            // Takes the same seven values in the same order as the Add overload, with id first to
            // choose the record being changed.
            return talvanex_LeaseInfoService.UpdateTalvanex_LeaseInfo(id, branchName, province, city, linkMen, linkTel, email, publicize);
        }
        #endregion

        #region Delete

        /// <summary>
        /// 删除Cfcm_LeaseInfo
        /// </summary>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int DeleteTalvanex_LeaseInfoById(int id)
        {
            return talvanex_LeaseInfoService.DeleteTalvanex_LeaseInfoById(id);
        }

        /// <summary>
        /// 删除Cfcm_LeaseInfo
        /// </summary>
        /// <param name="province">省信息</param>
        public static int DeleteTalvanex_LeaseInfoByProvinceInfo(int province)
        {
            // Selects by province value rather than by id, so how many rows are affected depends
            // on the service's match. The city and publicize variants below work the same way on
            // their own values.
            return talvanex_LeaseInfoService.DeleteTalvanex_LeaseInfoByProvinceInfo(province);
        }
        /// <summary>
        /// 删除Cfcm_LeaseInfo
        /// </summary>
        /// <param name="city">市信息</param>
        public static int DeleteTalvanex_LeaseInfoByCityInfo(int city)
        {
            return talvanex_LeaseInfoService.DeleteTalvanex_LeaseInfoByCityInfo(city);
        }
        /// <summary>
        /// 删除Cfcm_LeaseInfo
        /// </summary>
        /// <param name="publicize">招商地址</param>
        public static int DeleteTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize)
        {
            return talvanex_LeaseInfoService.DeleteTalvanex_LeaseInfoByTalvanex_PublicizeInfo(publicize);
        }

        #endregion

        #region GetModel

        /// <summary>
        /// 得到Cfcm_LeaseInfo
        /// </summary>
        public static Model.Talvanex_LeaseInfo GetTalvanex_LeaseInfoById(int id)
        {
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoById(id);
        }

        /// <summary>
        /// 得到Cfcm_LeaseInfo
        /// </summary>
        /// <param name="province">省信息</param>
        /// <returns>由Cfcm_LeaseInfo组成的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByProvinceInfo(int province)
        {
            // Returns a list, because several lease records can share one province value. The city
            // and publicize lookups below follow the same pattern.
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoByProvinceInfo(province);
        }
        /// <summary>
        /// 得到Cfcm_LeaseInfo
        /// </summary>
        /// <param name="city">市信息</param>
        /// <returns>由Cfcm_LeaseInfo组成的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByCityInfo(int city)
        {
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoByCityInfo(city);
        }
        /// <summary>
        /// 得到Cfcm_LeaseInfo
        /// </summary>
        /// <param name="publicize">招商地址</param>
        /// <returns>由Cfcm_LeaseInfo组成的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize)
        {
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoByTalvanex_PublicizeInfo(publicize);
        }
        #endregion

        #region GetModelList

        /// <summary>
        /// 得到Cfcm_LeaseInfo的泛型对象
        /// </summary>
        /// <returns>由Cfcm_LeaseInfo组成的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfos()
        {
            // Takes no filter, page or sort argument, and returns whatever full set the service
            // provides.
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfos();
        }

        /// <summary>
        /// 得到支持分页的Cfcm_LeaseInfo的泛型对象
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页容纳条数</param>
        /// <param name="count">输出记录总数</param>
        /// <returns>由Cfcm_LeaseInfo支持分页的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // For pageIndex 3 and pageSize 15, both values are passed on untouched. The count
            // total comes only from the service.
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// 得到排序的Cfcm_LeaseInfo的泛型对象
        /// </summary>
        /// <param name="talvanex_LeaseInfoFields">Talvanex_LeaseInfo排序字段</param>
        /// <returns>由Cfcm_LeaseInfo排序的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySorted(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields)
        {
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoBySorted(talvanex_LeaseInfoFields);
        }

        /// <summary>
        /// 得到排序的Cfcm_LeaseInfo的泛型对象
        /// </summary>
        /// <param name="talvanex_LeaseInfoFields">Talvanex_LeaseInfo排序字段</param>
        /// <param name="sortOrderEnum">排序顺序，升序/降序</param>
        /// <returns>由Cfcm_LeaseInfo排序的泛型对象</returns>
        public static IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySortedAndOrder(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Same as the sorted call above, plus a direction from SortOrderEnum passed on
            // unchanged.
            return talvanex_LeaseInfoService.GetTalvanex_LeaseInfoBySortedAndOrder(talvanex_LeaseInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
