using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Sydania_SellCarInfoManager 的摘要说明
    /// </summary>
    public class Sydania_SellCarInfoManager
    {
        #region private ISydania_SellCarInfoService sydania_SellCarInfoService = factory.CreateSydania_SellCarInfoService();
        /// <summary>
        /// This factory must stay declared above the service field below, because static
        /// initializers run in textual order and the service would otherwise be built from a null
        /// factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This one shared service instance serves all callers of this static class.
        /// </summary>
        private static ISydania_SellCarInfoService sydania_SellCarInfoService = factory.CreateSydania_SellCarInfoService();
        #endregion

        #region AddSydania_SellCarInfo 增加新的一条记录

        /// <summary>
        /// AddSydania_SellCarInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="sydania_SellCarInfo">sydania_SellCarInfo 实体</param>
        /// <returns>Sydania_SellCarInfo实体</returns>
        public static Sydania_SellCarInfo AddSydania_SellCarInfo(Sydania_SellCarInfo sydania_SellCarInfo)
        {
            // The entity is forwarded without validation, and the returned entity comes straight
            // from the service.
            return sydania_SellCarInfoService.AddSydania_SellCarInfo(sydania_SellCarInfo);
        }

        /// <summary>
        /// AddSydania_SellCarInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="sydania">参营户编号</param>
        /// <param name="brand">车辆品牌</param>
        /// <param name="series">车型系列</param>
        /// <param name="carType">车型类型 0新车，1二手车</param>
        /// <param name="usedYear">使用年限</param>
        /// <param name="usedHowLong">已开驶公里</param>
        /// <param name="price">原价</param>
        /// <param name="estimatedprice">享受折扣价格</param>
        /// <param name="transact">交易类型 0供应，1求购</param>
        /// <returns>Sydania_SellCarInfo实体</returns>
        public static Sydania_SellCarInfo AddSydania_SellCarInfo(int sydania, int brand, int series, string carType, string usedYear, string usedHowLong, decimal price, decimal estimatedprice, int transact)
        {
            // sydania, brand, series and transact are all ints, and carType, usedYear and usedHowLong
            // are all strings, so a reordered argument still compiles; keep the order in step with
            // the service signature.
            return sydania_SellCarInfoService.AddSydania_SellCarInfo(sydania, brand, series, carType, usedYear, usedHowLong, price, estimatedprice, transact);
        }
        #endregion

        #region UpdateSydania_SellCarInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateSydania_SellCarInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="sydania_SellCarInfo">sydania_SellCarInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateSydania_SellCarInfo(Sydania_SellCarInfo sydania_SellCarInfo)
        {
            // The service result is returned as is, and 0 means no row was updated.
            return sydania_SellCarInfoService.UpdateSydania_SellCarInfo(sydania_SellCarInfo);
        }

        /// <summary>
        /// UpdateSydania_SellCarInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="sydania">参营户编号</param>
        /// <param name="brand">车辆品牌</param>
        /// <param name="series">车型系列</param>
        /// <param name="carType">车型类型 0新车，1二手车</param>
        /// <param name="usedYear">使用年限</param>
        /// <param name="usedHowLong">已开驶公里</param>
        /// <param name="price">原价</param>
        /// <param name="estimatedprice">享受折扣价格</param>
        /// <param name="transact">交易类型 0供应，1求购</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateSydania_SellCarInfo(int id, int sydania, int brand, int series, string carType, string usedYear, string usedHowLong, decimal price, decimal estimatedprice, int transact)
        {
            // The id selects the row; all other values replace the stored ones in the same
            // positional order as the add.
            return sydania_SellCarInfoService.UpdateSydania_SellCarInfo(id, sydania, brand, series, carType, usedYear, usedHowLong, price, estimatedprice, transact);
        }

        #endregion

        #region 删除Cyhy_SellCarInfo DeleteSydania_SellCarInfo

        /// <summary>
        /// DeleteSydania_SellCarInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteSydania_SellCarInfoById(int id)
        {
            return sydania_SellCarInfoService.DeleteSydania_SellCarInfoById(id);
        }

        /// <summary>
        /// 根据参营户删除Cyhy_SellCarInfo
        /// </summary>
        /// <param name="sydania">参营户</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteSydania_SellCarInfoBySydaniaUserInfo(int sydania)
        {
            // This deletes every offer belonging to that sydania in one call.
            return sydania_SellCarInfoService.DeleteSydania_SellCarInfoBySydaniaUserInfo(sydania);
        }

        /// <summary>
        /// 根据车辆品牌删除Cyhy_SellCarInfo
        /// </summary>
        /// <param name="brand">车辆品牌</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteSydania_SellCarInfoByCarBrandInfo(int brand)
        {
            // This deletes all offers of a brand, which can remove records from many sydania owners
            // at once.
            return sydania_SellCarInfoService.DeleteSydania_SellCarInfoByCarBrandInfo(brand);
        }

        /// <summary>
        /// 根据车型系列删除Cyhy_SellCarInfo
        /// </summary>
        /// <param name="series">车型系列</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteSydania_SellCarInfoByCarSeriesInfo(int series)
        {
            // This deletes all offers in a series, with the same wide scope as the brand delete.
            return sydania_SellCarInfoService.DeleteSydania_SellCarInfoByCarSeriesInfo(series);
        }

        /// <summary>
        /// 根据交易类型删除Cyhy_SellCarInfo
        /// </summary>
        /// <param name="transact">交易类型</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteSydania_SellCarInfoByTransactInfo(int transact)
        {
            // The transact value is forwarded unchecked, so any int reaches the service.
            return sydania_SellCarInfoService.DeleteSydania_SellCarInfoByTransactInfo(transact);
        }
        #endregion

        #region 根据条件查询Cyhy_SellCarInfo info

        /// <summary>
        /// GetSydania_SellCarInfoById 根据条件查询实体Cyhy_SellCarInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Sydania_SellCarInfo实体</returns>
        public static Sydania_SellCarInfo GetSydania_SellCarInfoById(int id)
        {
            // The result for an unknown id is whatever the service returns; it is not checked
            // here.
            return sydania_SellCarInfoService.GetSydania_SellCarInfoById(id);
        }

        /// <summary>
        /// GetSydania_SellCarInfoBySydaniaUserInfo 根据条件查询实体Cyhy_SellCarInfo
        /// </summary>
        /// <param name="sydania">参营户</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydania_SellCarInfoService.GetSydania_SellCarInfoBySydaniaUserInfo(sydania);
        }

        /// <summary>
        /// GetSydania_SellCarInfoByCarBrandInfo 根据条件查询实体Cyhy_SellCarInfo
        /// </summary>
        /// <param name="brand">车辆品牌</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarBrandInfo(int brand)
        {
            return sydania_SellCarInfoService.GetSydania_SellCarInfoByCarBrandInfo(brand);
        }

        /// <summary>
        /// GetSydania_SellCarInfoByCarSeriesInfo 根据条件查询实体Cyhy_SellCarInfo
        /// </summary>
        /// <param name="series">车型系列</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarSeriesInfo(int series)
        {
            return sydania_SellCarInfoService.GetSydania_SellCarInfoByCarSeriesInfo(series);
        }

        /// <summary>
        /// GetSydania_SellCarInfoByTransactInfo 根据条件查询实体Cyhy_SellCarInfo
        /// </summary>
        /// <param name="transact">交易类型</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByTransactInfo(int transact)
        {
            return sydania_SellCarInfoService.GetSydania_SellCarInfoByTransactInfo(transact);
        }
        #endregion

        #region 根据条件获取Cyhy_SellCarInfo 列表

        /// <summary>
        /// GetSydania_SellCarInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfos()
        {
            // This fetches the whole set unpaged.
            return sydania_SellCarInfoService.GetSydania_SellCarInfos();
        }

        /// <summary>
        /// GetSydania_SellCarInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service fills count; pageIndex is zero-based, so the first page is 0.
            return sydania_SellCarInfoService.GetSydania_SellCarInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetSydania_SellCarInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="sydania_SellCarInfoFields">排序</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySorted(Sydania_SellCarInfoFields sydania_SellCarInfoFields)
        {
            return sydania_SellCarInfoService.GetSydania_SellCarInfoBySorted(sydania_SellCarInfoFields);
        }

        /// <summary>
        /// GetSydania_SellCarInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="sydania_SellCarInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Sydania_SellCarInfo</returns>
        public static IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySortedAndOrder(Sydania_SellCarInfoFields sydania_SellCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The field and the direction both pass straight through, with no default chosen here.
            return sydania_SellCarInfoService.GetSydania_SellCarInfoBySortedAndOrder(sydania_SellCarInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
