/*
 * Provides static create, update, delete and query calls for parking-space request records holding
 * a sydania value, address, count, hire and buy flags, remark and transact value. Every call
 * forwards its arguments unchanged to one service made through the factory layer and returns its
 * result. Besides the id calls, sydania and transact serve as the bulk delete and list filters,
 * and all filtering, paging and sorting happens in the service.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 车友会员车位需求
    /// </summary>
    public  class Sydania_NeedCarportInfoManager
    {
        /// <summary>
        /// Static initializers run top to bottom, so this factory has to be assigned before the
        /// service field below reads it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// All callers share this one service instance. An exception while creating it makes every
        /// later call on the class throw TypeInitializationException.
        /// </summary>
        private static ISydania_NeedCarportInfoService sydania_NeedCarportInfoService = factory.CreateSydania_NeedCarportInfoService();    

        public static Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(Sydania_NeedCarportInfo sydania_NeedCarportInfo)
        {
            return sydania_NeedCarportInfoService.AddSydania_NeedCarportInfo(sydania_NeedCarportInfo);
        }
        /// <summary>
        /// needCount is a plain int, and isHire and isBuy are independent flags. A negative count,
        /// or both flags true or both false, is forwarded as given because nothing here checks
        /// them.
        /// </summary>
        public static Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact)
        {
            return sydania_NeedCarportInfoService.AddSydania_NeedCarportInfo(sydania, needAddress, needCount, isHire, isBuy, needRemark, transact);
        }

        public static int UpdateSydania_NeedCarportInfo(Sydania_NeedCarportInfo sydania_NeedCarportInfo)
        {
            return sydania_NeedCarportInfoService.UpdateSydania_NeedCarportInfo(sydania_NeedCarportInfo);
        }
        /// <summary>
        /// Takes the same seven values as the add overload, after the id that picks the record.
        /// </summary>
        public static int UpdateSydania_NeedCarportInfo(int id, int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact)
        {
            return sydania_NeedCarportInfoService.UpdateSydania_NeedCarportInfo(id, sydania, needAddress, needCount, isHire, isBuy, needRemark, transact);
        }

        public static int DeleteSydania_NeedCarportInfoById(int id)
        {
            // The int from the service is passed back unchanged, so a missing id is not treated as
            // an error here.
            return sydania_NeedCarportInfoService.DeleteSydania_NeedCarportInfoById(id);
        }
        /// <summary>
        /// 根据车友会员删除
        /// </summary>
        /// <param name="sydania">车友会员</param>
        /// <returns></returns>
        public static int DeleteSydania_NeedCarportInfoBySydaniaUserInfo(int sydania)
        {
            // Bulk delete that affects every request tied to this sydania value.
            return sydania_NeedCarportInfoService.DeleteSydania_NeedCarportInfoBySydaniaUserInfo(sydania);
        }
        /// <summary>
        /// 根据交易别删除
        /// </summary>
        /// <param name="transact">交易别</param>
        /// <returns></returns>
        public static int DeleteSydania_NeedCarportInfoByTransactInfo(int transact)
        {
            // Bulk delete that affects every request with the given transact value, across all
            // sydania values.
            return sydania_NeedCarportInfoService.DeleteSydania_NeedCarportInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Sydania_NeedCarportInfo GetSydania_NeedCarportInfoById(int id)
        {
            // No null check is made, so whatever the service returns for an unknown id goes
            // straight back to the caller.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoById(id);
        }
        /// <summary>
        /// 根据车友会员得到对象集合
        /// </summary>
        /// <param name="sydania">车友会员</param>
        /// <returns></returns>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySydaniaUserInfo(int sydania)
        {
            // May return many rows for one sydania value.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoBySydaniaUserInfo(sydania);
        }
        /// <summary>
        /// 根据交易别得到对象集合
        /// </summary>
        /// <param name="transact">交易别</param>
        /// <returns></returns>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByTransactInfo(int transact)
        {
            // Returns every request sharing one transact value, across all sydania values.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfos()
        {
            // Loads all requests in one call, while the paged method below limits each call to one
            // page.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfos();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled by the service through the out parameter. pageIndex and pageSize
            // pass through without any range check.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySorted(Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields)
        {
            // Only the sort field is supplied, so the direction is whatever the service chooses.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoBySorted(sydania_NeedCarportInfoFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySortedAndOrder(Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Adds an explicit SortOrderEnum, letting the caller choose the direction that the
            // service applies.
            return sydania_NeedCarportInfoService.GetSydania_NeedCarportInfoBySortedAndOrder(sydania_NeedCarportInfoFields, sortOrderEnum);
        }
    }
}
