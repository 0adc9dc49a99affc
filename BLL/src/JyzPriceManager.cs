/*
 * Gives the rest of the program static add, update, delete and read operations for JyzPrice
 * records. Each record holds five decimal prices. Every method forwards its arguments to one
 * IJyzPriceService, which the factory layer creates the first time the class is used. All callers
 * share that service. Nothing here validates the prices or alters return values.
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
    public class JyzPriceManager
    {
        /// <summary>
        /// Declaration order matters. Static initializers run top to bottom, and the service field
        /// below calls into this factory.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This single service instance is used by every method. A failure while creating it
        /// surfaces as a TypeInitializationException.
        /// </summary>
        static IJyzPriceService jyzPriceService = factory.CreateJyzPriceService();

        #region Add Start
        /// <summary>
        /// 插入JyzPrice信息
        /// </summary>
        /// <param name="jyzPrice">JyzPrice实体类</param>
        public static JyzPrice AddJyzPrice(JyzPrice jyzPrice)
        {
            // The returned JyzPrice is the service's, passed back unchanged.
            return jyzPriceService.AddJyzPrice(jyzPrice);

        }
        /// <summary>
        /// 插入JyzPrice信息
        /// </summary>
        /// <param name="ninetyPrice">90#汽油</param>
        /// <param name="ninetyThreePrice">93#汽油</param>
        /// <param name="ninetySevenPrice">97#汽油</param>
        /// <param name="dieselPrice">柴油</param>
        /// <param name="naturalPrice">天然气</param>
        public static JyzPrice AddJyzPrice(decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice)
        {
            // All five prices are decimals, so the compiler cannot catch two of them swapped at a
            // call site; the order must be ninety, ninetyThree, ninetySeven, diesel, natural. Zero
            // or negative prices are not rejected here.
            return jyzPriceService.AddJyzPrice(ninetyPrice, ninetyThreePrice, ninetySevenPrice, dieselPrice, naturalPrice);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新JyzPrice信息
        /// </summary>
        /// <param name="jyzPrice">JyzPrice实体类</param>
        public static int UpdateJyzPrice(JyzPrice jyzPrice)
        {
            // The entity must already identify its row. This method does not look it up.
            return jyzPriceService.UpdateJyzPrice(jyzPrice);

        }
        /// <summary>
        /// 更新JyzPrice信息
        /// </summary>
        /// <param name="id">竞询表id</param>
        /// <param name="ninetyPrice">90#汽油</param>
        /// <param name="ninetyThreePrice">93#汽油</param>
        /// <param name="ninetySevenPrice">97#汽油</param>
        /// <param name="dieselPrice">柴油</param>
        /// <param name="naturalPrice">天然气</param>
        public static int UpdateJyzPrice(int id, decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice)
        {
            // The same order rule as for adding applies, after id. Each of the five prices is
            // overwritten with the value given, so all five must be supplied even if only one
            // changes.
            return jyzPriceService.UpdateJyzPrice(id, ninetyPrice, ninetyThreePrice, ninetySevenPrice, dieselPrice, naturalPrice);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个JyzPrice表的记录
        /// </summary>
        /// <param name="id">竞询表id</param>
        public static int DeleteJyzPriceById(int id)
        {
            // This deletes by primary key, and the service's int result is returned as is.
            return jyzPriceService.DeleteJyzPriceById(id);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个JyzPrice记录
        /// </summary>
        /// <param name="id">竞询表id</param>
        public static JyzPrice GetJyzPriceById(int id)
        {
            // A missing id yields whatever the service returns, with no null check in between.
            return jyzPriceService.GetJyzPriceById(id);
        }
        /// <summary>
        /// 获取JyzPrice集合
        /// </summary>
        public static IList<JyzPrice> GetJyzPrices()
        {
            return jyzPriceService.GetJyzPrices();
        }
        /// <summary>
        /// 获取JyzPrice集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<JyzPrice> GetJyzPriceByPages(int pageIndex, int pageSize, out int count)
        {
            // count receives the total through the forwarded out parameter. Page arguments reach
            // the service unchecked.
            return jyzPriceService.GetJyzPriceByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取JyzPrice集合
        /// </summary>
        /// <param name="jyzPriceFields">按jyzPriceFields排序</param>
        public static IList<JyzPrice> GetJyzPriceBySorted(JyzPriceFields jyzPriceFields)
        {
            return jyzPriceService.GetJyzPriceBySorted(jyzPriceFields);
        }
        /// <summary>
        /// 获取JyzPrice集合
        /// </summary>
        /// <param name="jyzPriceFields">按jyzPriceFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<JyzPrice> GetJyzPriceBySortedAndOrder(JyzPriceFields jyzPriceFields, SortOrderEnum sortOrderEnum)
        {
            // Both the field and the direction are handed to the service, which does the sorting.
            return jyzPriceService.GetJyzPriceBySortedAndOrder(jyzPriceFields, sortOrderEnum);
        }
        #endregion
    }
}
