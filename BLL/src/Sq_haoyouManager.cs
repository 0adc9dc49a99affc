/*
 * Offers static create, update, delete and query calls for pair records holding a cheyou value and
 * a haoyou value. Each call forwards its arguments unchanged to one service built through the
 * factory layer and returns its result. Only haoyou is offered as a bulk delete and list filter.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 好友（手机端备用，可以添加朋友之类。减少新增数据对服务器的压力）
    /// </summary>
    public  class Sq_haoyouManager
    {
        /// <summary>
        /// This must stay above the service field, because static initializers run in the order
        /// written and the next line reads this factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This is one shared service for all callers. If creating it fails, every later use of the
        /// class throws TypeInitializationException.
        /// </summary>
        private static ISq_haoyouService sq_haoyouService = factory.CreateSq_haoyouService();    

        public static Sq_haoyou AddSq_haoyou(Sq_haoyou sq_haoyou)
        {
            return sq_haoyouService.AddSq_haoyou(sq_haoyou);
        }
        /// <summary>
        /// cheyou and haoyou are both ints, so reversing them compiles and stores the pair the
        /// other way round.
        /// </summary>
        public static Sq_haoyou AddSq_haoyou(int cheyou, int haoyou)
        {
            return sq_haoyouService.AddSq_haoyou(cheyou, haoyou);
        }

        public static int UpdateSq_haoyou(Sq_haoyou sq_haoyou)
        {
            return sq_haoyouService.UpdateSq_haoyou(sq_haoyou);
        }
        /// <summary>
        /// id selects the record, and cheyou and haoyou follow in the same order as the add
        /// overload.
        /// </summary>
        public static int UpdateSq_haoyou(int id, int cheyou, int haoyou)
        {
            return sq_haoyouService.UpdateSq_haoyou(id, cheyou, haoyou);
        }

        public static int DeleteSq_haoyouById(int id)
        {
            return sq_haoyouService.DeleteSq_haoyouById(id);
        }
        /// <summary>
        /// 根据好友删除
        /// </summary>
        /// <param name="haoyou">好友</param>
        /// <returns></returns>
        public static int DeleteSq_haoyouByMo_AdminInfo(int haoyou)
        {
            // Forwards the haoyou value to the service method of the same name and returns its int
            // unchanged.
            return sq_haoyouService.DeleteSq_haoyouByMo_AdminInfo(haoyou);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Sq_haoyou GetSq_haoyouById(int id)
        {
            return sq_haoyouService.GetSq_haoyouById(id);
        }
        /// <summary>
        /// 根据好友得到对象集合
        /// </summary>
        /// <param name="haoyou">好友</param>
        /// <returns></returns>
        public static IList<Sq_haoyou> GetSq_haoyouByMo_AdminInfo(int haoyou)
        {
            // May return many records for one haoyou value.
            return sq_haoyouService.GetSq_haoyouByMo_AdminInfo(haoyou);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Sq_haoyou> GetSq_haoyous()
        {
            return sq_haoyouService.GetSq_haoyous();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Sq_haoyou> GetSq_haoyouByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count is assigned by the service and passed straight back to the caller.
            return sq_haoyouService.GetSq_haoyouByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sq_haoyou> GetSq_haoyouBySorted(Sq_haoyouFields sq_haoyouFields)
        {
            return sq_haoyouService.GetSq_haoyouBySorted(sq_haoyouFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Sq_haoyou> GetSq_haoyouBySortedAndOrder(Sq_haoyouFields sq_haoyouFields, SortOrderEnum sortOrderEnum)
        {
            return sq_haoyouService.GetSq_haoyouBySortedAndOrder(sq_haoyouFields, sortOrderEnum);
        }
    }
}
