/*
 * Exposes static create, update, delete and query calls for parking-space offers holding a sydania
 * value, address, hire and sell prices, remark, transact value and image. Each call passes its
 * arguments unchanged to one service built through the factory layer and returns its result.
 * Besides the id calls, sydania and transact act as bulk delete and list filters, and prices are
 * not checked here, so the service receives them exactly as given.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 车友会员出售车位和出租车信息
    /// </summary>
    public  class Sydania_SellOrHireCarportInfoManager
    {
        /// <summary>
        /// This must stay above the service field, because static field initializers run in the
        /// order written and the next line uses this factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One service instance is shared across all calls. A failure while creating it leaves the
        /// class unusable, and later calls raise TypeInitializationException.
        /// </summary>
        private static ISydania_SellOrHireCarportInfoService sydania_SellOrHireCarportInfoService = factory.CreateSydania_SellOrHireCarportInfoService();    

        public static Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo(Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo)
        {
            return sydania_SellOrHireCarportInfoService.AddSydania_SellOrHireCarportInfo(sydania_SellOrHireCarportInfo);
        }
        /// <summary>
        /// hirePrice and sellPrice are adjacent decimals, so swapping them compiles. A zero or
        /// negative price also passes through untouched.
        /// </summary>
        public static Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo(int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img)
        {
            return sydania_SellOrHireCarportInfoService.AddSydania_SellOrHireCarportInfo(sydania, carportAddress, hirePrice, sellPrice, carportRemark, transact, img);
        }

        public static int UpdateSydania_SellOrHireCarportInfo(Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo)
        {
            return sydania_SellOrHireCarportInfoService.UpdateSydania_SellOrHireCarportInfo(sydania_SellOrHireCarportInfo);
        }
        /// <summary>
        /// id comes first to select the offer, and the remaining seven values follow the add
        /// overload's order.
        /// </summary>
        public static int UpdateSydania_SellOrHireCarportInfo(int id, int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img)
        {
            return sydania_SellOrHireCarportInfoService.UpdateSydania_SellOrHireCarportInfo(id, sydania, carportAddress, hirePrice, sellPrice, carportRemark, transact, img);
        }

        public static int DeleteSydania_SellOrHireCarportInfoById(int id)
        {
            // Returns the service's int unchanged, and an id that matches nothing raises no error
            // here.
            return sydania_SellOrHireCarportInfoService.DeleteSydania_SellOrHireCarportInfoById(id);
        }
        /// <summary>
        /// 根据车友会员删除
        /// </summary>
        /// <param name="sydania">车友会员</param>
        /// <returns></returns>
        public static int DeleteSydania_SellOrHireCarportInfoBySydaniaUserInfo(int sydania)
        {
            // Bulk delete that removes every offer linked to this sydania value.
            return sydania_SellOrHireCarportInfoService.DeleteSydania_SellOrHireCarportInfoBySydaniaUserInfo(sydania);
        }
        /// <summary>
        /// 根据交易别删除
        /// </summary>
        /// <param name="transact">交易别</param>
        /// <returns></returns>
        public static int DeleteSydania_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            // Also a bulk delete, which removes every offer for the given transact value
            // regardless of sydania.
            return sydania_SellOrHireCarportInfoService.DeleteSydania_SellOrHireCarportInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Sydania_SellOrHireCarportInfo GetSydania_SellOrHireCarportInfoById(int id)
        {
            // No null check is made, so the service's result for an unknown id is handed back as
            // is.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoById(id);
        }
        /// <summary>
        /// 根据车友会员得到对象集合
        /// </summary>
        /// <param name="sydania">车友会员</param>
        /// <returns></returns>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySydaniaUserInfo(int sydania)
        {
            // Returns a collection, because one sydania value may own several offers.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoBySydaniaUserInfo(sydania);
        }
        /// <summary>
        /// 根据交易别得到对象集合
        /// </summary>
        /// <param name="transact">交易别</param>
        /// <returns></returns>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            // Collects every offer with the given transact value, whichever sydania value it
            // belongs to.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfos()
        {
            // Returns all offers in one call, without paging.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfos();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count is assigned by the service and passed straight through. pageIndex and
            // pageSize are forwarded unchecked.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySorted(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields)
        {
            // Takes only the sort field and leaves the direction to the service.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoBySorted(sydania_SellOrHireCarportInfoFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySortedAndOrder(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Passes both the sort field and an explicit SortOrderEnum, so the caller decides the
            // direction.
            return sydania_SellOrHireCarportInfoService.GetSydania_SellOrHireCarportInfoBySortedAndOrder(sydania_SellOrHireCarportInfoFields, sortOrderEnum);
        }
    }
}
