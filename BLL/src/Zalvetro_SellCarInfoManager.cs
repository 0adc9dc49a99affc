using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Zalvetro_SellCarInfoManager 的摘要说明
    /// </summary>
    public class Zalvetro_SellCarInfoManager
    {
        #region private IZalvetro_SellCarInfoService zalvetro_SellCarInfoService = factory.CreateZalvetro_SellCarInfoService();
        /// <summary>
        /// This must be declared before the service field, because static initializers run in order
        /// and the next line uses it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This one instance is shared by all callers of the class.
        /// </summary>
        private static IZalvetro_SellCarInfoService zalvetro_SellCarInfoService = factory.CreateZalvetro_SellCarInfoService();
        #endregion

        #region AddZalvetro_SellCarInfo 增加新的一条记录

        /// <summary>
        /// AddZalvetro_SellCarInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="zalvetro_SellCarInfo">zalvetro_SellCarInfo 实体</param>
        /// <returns>Zalvetro_SellCarInfo实体</returns>
        public static Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(Zalvetro_SellCarInfo zalvetro_SellCarInfo)
        {
            // The entity is forwarded with no validation.
            return zalvetro_SellCarInfoService.AddZalvetro_SellCarInfo(zalvetro_SellCarInfo);
        }

        /// <summary>
        /// AddZalvetro_SellCarInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="car">车辆编号</param>
        /// <param name="zalvetro">汽车流通企业编号</param>
        /// <param name="yourPrice">报价</param>
        /// <param name="remark">备注</param>
        /// <returns>Zalvetro_SellCarInfo实体</returns>
        public static Zalvetro_SellCarInfo AddZalvetro_SellCarInfo(int car, int zalvetro, decimal yourPrice, string remark)
        {
            // car and zalvetro are both ints, so a swap compiles and links the offer to the wrong
            // record.
            return zalvetro_SellCarInfoService.AddZalvetro_SellCarInfo(car, zalvetro, yourPrice, remark);
        }
        #endregion

        #region UpdateZalvetro_SellCarInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateZalvetro_SellCarInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="zalvetro_SellCarInfo">zalvetro_SellCarInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateZalvetro_SellCarInfo(Zalvetro_SellCarInfo zalvetro_SellCarInfo)
        {
            // The result comes straight from the service, and 0 means no update.
            return zalvetro_SellCarInfoService.UpdateZalvetro_SellCarInfo(zalvetro_SellCarInfo);
        }

        /// <summary>
        /// UpdateZalvetro_SellCarInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="car">车辆编号</param>
        /// <param name="zalvetro">汽车流通企业编号</param>
        /// <param name="yourPrice">报价</param>
        /// <param name="remark">备注</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateZalvetro_SellCarInfo(int id, int car, int zalvetro, decimal yourPrice, string remark)
        {
            // The id selects the offer; the other values replace the stored ones in positional
            // order.
            return zalvetro_SellCarInfoService.UpdateZalvetro_SellCarInfo(id, car, zalvetro, yourPrice, remark);
        }

        #endregion

        #region 删除Cscc_SellCarInfo DeleteZalvetro_SellCarInfo

        /// <summary>
        /// DeleteZalvetro_SellCarInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteZalvetro_SellCarInfoById(int id)
        {
            return zalvetro_SellCarInfoService.DeleteZalvetro_SellCarInfoById(id);
        }

        /// <summary>
        /// 根据车辆删除Cscc_SellCarInfo
        /// </summary>
        /// <param name="car">车辆</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car)
        {
            // This deletes every offer for that car, across all zalvetro users.
            return zalvetro_SellCarInfoService.DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo(car);
        }

        /// <summary>
        /// 根据汽车流通企业删除Cscc_SellCarInfo
        /// </summary>
        /// <param name="zalvetro">汽车流通企业</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro)
        {
            // This deletes every offer made by that zalvetro user.
            return zalvetro_SellCarInfoService.DeleteZalvetro_SellCarInfoByZalvetroUserInfo(zalvetro);
        }
        #endregion

        #region 根据条件查询Cscc_SellCarInfo info

        /// <summary>
        /// GetZalvetro_SellCarInfoById 根据条件查询实体Cscc_SellCarInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Zalvetro_SellCarInfo实体</returns>
        public static Zalvetro_SellCarInfo GetZalvetro_SellCarInfoById(int id)
        {
            // The result for an unknown id is returned unchanged.
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoById(id);
        }

        /// <summary>
        /// GetZalvetro_SellCarInfoByZalvetro_NewCarInfo 根据条件查询实体Cscc_SellCarInfo
        /// </summary>
        /// <param name="car">车辆</param>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetro_NewCarInfo(int car)
        {
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoByZalvetro_NewCarInfo(car);
        }

        /// <summary>
        /// GetZalvetro_SellCarInfoByZalvetroUserInfo 根据条件查询实体Cscc_SellCarInfo
        /// </summary>
        /// <param name="zalvetro">汽车流通企业</param>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByZalvetroUserInfo(int zalvetro)
        {
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoByZalvetroUserInfo(zalvetro);
        }
        #endregion

        #region 根据条件获取Cscc_SellCarInfo 列表

        /// <summary>
        /// GetZalvetro_SellCarInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfos()
        {
            // This returns all offers, unpaged.
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfos();
        }

        /// <summary>
        /// GetZalvetro_SellCarInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is set by the service, and pageIndex starts at 0.
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetZalvetro_SellCarInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="zalvetro_SellCarInfoFields">排序</param>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySorted(Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields)
        {
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoBySorted(zalvetro_SellCarInfoFields);
        }

        /// <summary>
        /// GetZalvetro_SellCarInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="zalvetro_SellCarInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Zalvetro_SellCarInfo</returns>
        public static IList<Zalvetro_SellCarInfo> GetZalvetro_SellCarInfoBySortedAndOrder(Zalvetro_SellCarInfoFields zalvetro_SellCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The sort field and direction pass straight through to the service.
            return zalvetro_SellCarInfoService.GetZalvetro_SellCarInfoBySortedAndOrder(zalvetro_SellCarInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
