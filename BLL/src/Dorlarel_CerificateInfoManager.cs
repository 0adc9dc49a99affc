/*
 * Gives static create, update, delete and query calls for certificate records linked to a dorlarel
 * value with an image and a certificate name. Each call forwards its arguments unchanged to one
 * service created through the factory layer and returns what the service returns. The factory and
 * the service are the only shared state, initialized once in order before the class is first used.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 获奖证书信息（经过审核）
    /// </summary>
    public  class Dorlarel_CerificateInfoManager
    {
        /// <summary>
        /// Static initializers run in textual order, so this line must stay above the service field
        /// that reads it. Otherwise the service initializer would see a null factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Every method uses this one service instance. A throw during its creation makes the class
        /// unusable, and each later call raises TypeInitializationException.
        /// </summary>
        private static IDorlarel_CerificateInfoService dorlarel_CerificateInfoService = factory.CreateDorlarel_CerificateInfoService();    

        public static Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo)
        {
            return dorlarel_CerificateInfoService.AddDorlarel_CerificateInfo(dorlarel_CerificateInfo);
        }
        /// <summary>
        /// Unlike the add overloads of the other managers shown, this one takes an id from the
        /// caller and passes it to the service along with dorlarel, dorlarelImg and cerificateName.
        /// </summary>
        public static Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName)
        {
            return dorlarel_CerificateInfoService.AddDorlarel_CerificateInfo(id, dorlarel, dorlarelImg, cerificateName);
        }

        public static int UpdateDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo)
        {
            return dorlarel_CerificateInfoService.UpdateDorlarel_CerificateInfo(dorlarel_CerificateInfo);
        }
        /// <summary>
        /// This has exactly the same parameter list as the add overload above, so callers choose
        /// between inserting and updating only by which method they call.
        /// </summary>
        public static int UpdateDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName)
        {
            return dorlarel_CerificateInfoService.UpdateDorlarel_CerificateInfo(id, dorlarel, dorlarelImg, cerificateName);
        }

        public static int DeleteDorlarel_CerificateInfoById(int id)
        {
            // Returns the service's int untouched, and an id that matches nothing is not treated
            // as an error here.
            return dorlarel_CerificateInfoService.DeleteDorlarel_CerificateInfoById(id);
        }
        /// <summary>
        /// 根据会员删除
        /// </summary>
        /// <param name="dorlarel">会员</param>
        /// <returns></returns>
        public static int DeleteDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel)
        {
            // Bulk delete that affects every certificate linked to the given dorlarel value.
            return dorlarel_CerificateInfoService.DeleteDorlarel_CerificateInfoByDorlarel_UserInfo(dorlarel);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Dorlarel_CerificateInfo GetDorlarel_CerificateInfoById(int id)
        {
            // No null check is made, so the service's result for an unknown id reaches the caller
            // as is.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfoById(id);
        }
        /// <summary>
        /// 根据会员得到对象集合
        /// </summary>
        /// <param name="dorlarel">会员</param>
        /// <returns></returns>
        public static IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel)
        {
            // Returns a collection rather than a single object, because one dorlarel value may have
            // many certificates.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfoByDorlarel_UserInfo(dorlarel);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfos()
        {
            // Loads every certificate in one call. The paged method below is the alternative when
            // the table is large.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfos();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is set by the service through the out parameter, which is passed straight
            // through. pageIndex and pageSize are not range-checked here.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySorted(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields)
        {
            // Only the sort field is given, and the direction is left to the service.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfoBySorted(dorlarel_CerificateInfoFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySortedAndOrder(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Passes an explicit SortOrderEnum together with the field, so the caller controls the
            // direction.
            return dorlarel_CerificateInfoService.GetDorlarel_CerificateInfoBySortedAndOrder(dorlarel_CerificateInfoFields, sortOrderEnum);
        }
    }
}
