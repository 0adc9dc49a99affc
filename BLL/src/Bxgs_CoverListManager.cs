/*
 * Offers static create, update, delete and query calls for Bxgs_CoverList records, and forwards
 * each call unchanged to one service object built by the factory layer. The class keeps no state
 * of its own beyond two static fields, which are set once when the type is first used. Every
 * method then hands its arguments to that same service instance and returns the service's result,
 * or its out value, exactly as received.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Bxgs_CoverListInfo管理类
    /// </summary>
    public class Bxgs_CoverListManager
    {
        /// <summary>
        /// Static field initializers run in textual order, so this field must stay above the
        /// service field; if it were moved below, the next initializer would call a member on a
        /// null factory and the type would fail to load.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One instance serves every caller for the life of the type. If creating it throws during
        /// type initialization, every later use of this class throws TypeInitializationException.
        /// </summary>
        static IBxgs_CoverListService bxgs_CoverListService = factory.CreateBxgs_CoverListService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="bxgs_CoverList">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Bxgs_CoverList AddBxgs_CoverList(Bxgs_CoverList bxgs_CoverList)
        {
            return bxgs_CoverListService.AddBxgs_CoverList(bxgs_CoverList);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="city">指定城市</param>
        /// <param name="carNum">车数量</param>
        /// <returns>实体对象</returns>
        public static Bxgs_CoverList AddBxgs_CoverList(string city, string carNum)
        {
            // Both arguments are strings, so a call that swaps city and carNum still compiles but
            // hands the values to the service in the wrong positions.
            return bxgs_CoverListService.AddBxgs_CoverList(city, carNum);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="bxgs_CoverList">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateBxgs_CoverList(Bxgs_CoverList bxgs_CoverList)
        {
            return bxgs_CoverListService.UpdateBxgs_CoverList(bxgs_CoverList);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="city">指定城市</param>
        /// <param name="carNum">车数量</param>
        /// <returns>受影响行数</returns>
        public static int UpdateBxgs_CoverList( int id,string city,string carNum )
        {
            // The id comes first and picks the record. The city and carNum string pair has the
            // same swap hazard as in the add overload.
            return bxgs_CoverListService.UpdateBxgs_CoverList( id,city,carNum );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteBxgs_CoverListById(int id)
        {
            return bxgs_CoverListService.DeleteBxgs_CoverListById(id);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Bxgs_CoverList GetBxgs_CoverListById(int id)
        {
            return bxgs_CoverListService.GetBxgs_CoverListById(id);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Bxgs_CoverList> GetBxgs_CoverLists()
        {
            return bxgs_CoverListService.GetBxgs_CoverLists();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Bxgs_CoverList> GetBxgs_CoverListByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter that the service assigns and this method passes straight
            // back; pageIndex and pageSize reach the service with no range check here.
            return bxgs_CoverListService.GetBxgs_CoverListByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Bxgs_CoverList> GetBxgs_CoverListBySorted(Bxgs_CoverListFields bxgs_CoverListFields)
        {
            // No sort direction is passed, so the order is whatever the service uses by default;
            // call the next method to choose ascending or descending.
            return bxgs_CoverListService.GetBxgs_CoverListBySorted(bxgs_CoverListFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Bxgs_CoverList> GetBxgs_CoverListBySortedAndOrder(Bxgs_CoverListFields bxgs_CoverListFields,SortOrderEnum sortOrderEnum)
        {
            return bxgs_CoverListService.GetBxgs_CoverListBySortedAndOrder(bxgs_CoverListFields,sortOrderEnum);
        }

    }
}
