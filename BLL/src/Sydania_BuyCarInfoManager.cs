using System;
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// Static facade for vehicle purchase requests. Its many overloads all forward directly to one
	/// shared data access service.
	/// </summary>
	public class Sydania_BuyCarInfoManager
	{
		/// <summary>
		/// This must be declared before the service field. Static field initializers execute in
		/// textual order, so the factory would otherwise still be null when the service line runs.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// The service is created once on first use of the type and shared by every caller.
		/// </summary>
		private static ISydania_BuyCarInfoService sydania_BuyCarInfoService = factory.CreateSydania_BuyCarInfoService();
        /// <summary>
        /// 添加Cyhy_BuyCarInfo实体对象
        /// </summary>
        /// <param name="sydania_BuyCarInfo">Sydania_BuyCarInfo实体</param>
        /// <returns>生成的Cyhy_BuyCarInfo实体</returns>
        public static Sydania_BuyCarInfo AddSydania_BuyCarInfo(Sydania_BuyCarInfo sydania_BuyCarInfo)
		{
			return sydania_BuyCarInfoService.AddSydania_BuyCarInfo(sydania_BuyCarInfo);
		}
		
		#region 添加Cyhy_BuyCarInfo实体对象
        /// <summary>
        /// 添加Cyhy_BuyCarInfo实体对象
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
		/// <param name="brand">品牌</param>
		/// <param name="series">车系</param>
		/// <param name="carType">车型</param>
		/// <param name="count">支队车辆总数(辆)</param>
        /// <param name="buyTime">预计购车时间</param>
		/// <param name="isCommon">常规（变更月）</param>
		/// <param name="isGroup">团购</param>
		/// <param name="isSpecial">特销</param>
		/// <param name="remark">备注</param>
		/// <param name="applyTime">申请时间</param>
		/// <param name="price">价格</param>
		/// <param name="gearbox">变速器</param>
		/// <param name="carShape">造型</param>
		/// <param name="size">尺寸</param>
		/// <param name="seatCount">座位数</param>
		/// <param name="displacement">排量</param>
        /// <param name="transact">职位</param>
        /// <returns>生成的Cyhy_BuyCarInfo实体</returns>
        public static Sydania_BuyCarInfo AddSydania_BuyCarInfo(int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact)
		{
			// The eighteen arguments must line up in the same order as the service signature.
			// Several are ints or strings next to each other, for example brand, series and count,
			// so a swapped argument still compiles. buyTime is a string and is not parsed. price
			// is a decimal, so it keeps exact currency digits.
			return sydania_BuyCarInfoService.AddSydania_BuyCarInfo(sydania, brand, series, carType, count, buyTime, isCommon, isGroup, isSpecial, remark, applyTime, price, gearbox, carShape, size, seatCount, displacement, transact);
		}
		#endregion

        /// <summary>
        /// 更新Cyhy_BuyCarInfo实体对象
        /// </summary>
        /// <param name="sydania_BuyCarInfo">Sydania_BuyCarInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSydania_BuyCarInfo(Sydania_BuyCarInfo sydania_BuyCarInfo)
		{
			return sydania_BuyCarInfoService.UpdateSydania_BuyCarInfo(sydania_BuyCarInfo);
		}
		
		#region 更新Cyhy_BuyCarInfo实体对象
        /// <summary>
        /// 更新Cyhy_BuyCarInfo实体对象
        /// </summary>
		/// <param name="id">购车统计表主键Id</param>
        /// <param name="sydania">平台用户主键Id</param>
		/// <param name="brand">品牌</param>
		/// <param name="series">车系</param>
		/// <param name="carType">车型</param>
		/// <param name="count">支队车辆总数(辆)</param>
        /// <param name="buyTime">预计购车时间</param>
		/// <param name="isCommon">常规（变更月）</param>
		/// <param name="isGroup">团购</param>
		/// <param name="isSpecial">特销</param>
		/// <param name="remark">备注</param>
		/// <param name="applyTime">申请时间</param>
		/// <param name="price">价格</param>
		/// <param name="gearbox">变速器</param>
		/// <param name="carShape">造型</param>
		/// <param name="size">尺寸</param>
		/// <param name="seatCount">座位数</param>
		/// <param name="displacement">排量</param>
        /// <param name="transact">职位</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSydania_BuyCarInfo(int id, int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact)
		{
			// This overwrites all nineteen columns from the arguments. Any field the caller does
			// not mean to change must be passed with its current value, or it is replaced.
			return sydania_BuyCarInfoService.UpdateSydania_BuyCarInfo(id, sydania, brand, series, carType, count, buyTime, isCommon, isGroup, isSpecial, remark, applyTime, price, gearbox, carShape, size, seatCount, displacement, transact);
		}
		#endregion

		#region 删除Cyhy_BuyCarInfo
        /// <summary>
        /// 删除Cyhy_BuyCarInfo表符合条件的行
        /// </summary>
		/// <param name="id">购车统计表主键Id</param>
        /// <returns>影响的行数</returns>
        public static int DeleteSydania_BuyCarInfoById(int id)
		{
			// This deletes one purchase request by its own key.
			return sydania_BuyCarInfoService.DeleteSydania_BuyCarInfoById(id);
		}

		#region 删除指定Cyhy_UserInfo的Cyhy_BuyCarInfo
        /// <summary>
        /// 删除指定Cyhy_UserInfo的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_BuyCarInfoBySydaniaUserInfo(int sydania)
		{
			// This deletes every purchase request for the given sydania user key. The returned count
			// can be larger than one.
			return sydania_BuyCarInfoService.DeleteSydania_BuyCarInfoBySydaniaUserInfo(sydania);
		}
		#endregion
		#region 删除指定Brand的Cyhy_BuyCarInfo
        /// <summary>
        /// 删除指定Brand的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="brand">品牌</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_BuyCarInfoByCarBrandInfo(int brand)
		{
			// This deletes every purchase request that references this brand key, across all
			// users.
			return sydania_BuyCarInfoService.DeleteSydania_BuyCarInfoByCarBrandInfo(brand);
		}
		#endregion
		#region 删除指定Series的Cyhy_BuyCarInfo
        /// <summary>
        /// 删除指定Series的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="series">车系</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_BuyCarInfoByCarSeriesInfo(int series)
		{
			// This deletes every purchase request that references this series key.
			return sydania_BuyCarInfoService.DeleteSydania_BuyCarInfoByCarSeriesInfo(series);
		}
		#endregion
		#region 删除指定Transact的Cyhy_BuyCarInfo
        /// <summary>
        /// 删除指定Transact的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="transact">职位</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_BuyCarInfoByTransactInfo(int transact)
		{
			// This deletes every purchase request with this transact value.
			return sydania_BuyCarInfoService.DeleteSydania_BuyCarInfoByTransactInfo(transact);
		}
		#endregion
		#endregion
		
		#region 查询Cyhy_BuyCarInfo实体对象
        /// <summary>
        /// 根据主键返回Cyhy_BuyCarInfo实体
        /// </summary>
		/// <param name="id">购车统计表主键Id</param>
        /// <returns>生成的Cyhy_BuyCarInfo实体</returns>
        public static Sydania_BuyCarInfo GetSydania_BuyCarInfoById(int id)
		{
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoById(id);
		}
		#endregion

		#region 获取指定Cyhy_UserInfo的Cyhy_BuyCarInfo
        /// <summary>
        /// 获取指定Cyhy_UserInfo的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySydaniaUserInfo(int sydania)
		{
			// This returns all purchase requests for the given sydania key.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoBySydaniaUserInfo(sydania);
		}
		#endregion
		#region 获取指定Brand的Cyhy_BuyCarInfo
        /// <summary>
        /// 获取指定Brand的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="brand">品牌</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarBrandInfo(int brand)
		{
			// This returns all requests that reference the given brand key.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoByCarBrandInfo(brand);
		}
		#endregion
		#region 获取指定Series的Cyhy_BuyCarInfo
        /// <summary>
        /// 获取指定Series的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="series">车系</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarSeriesInfo(int series)
		{
			// This returns all requests that reference the given series key.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoByCarSeriesInfo(series);
		}
		#endregion
		#region 获取指定Transact的Cyhy_BuyCarInfo
        /// <summary>
        /// 获取指定Transact的Cyhy_BuyCarInfo
        /// </summary>
        /// <param name="transact">职位</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoByTransactInfo(int transact)
		{
			// This returns all requests sharing the given transact value.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoByTransactInfo(transact);
		}
		#endregion
		#region 获取所有的Cyhy_BuyCarInfo实体对象
        /// <summary>
        /// 获取所有的Cyhy_BuyCarInfo实体对象
        /// </summary>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfos()
		{
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfos();
		}
		#endregion

		#region 从Cyhy_BuyCarInfo表中分页读取数据
        /// <summary>
        /// 从Cyhy_BuyCarInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// pageIndex precedes pageSize, and count receives the total from the service. It is an
			// out parameter and is unrelated to the purchase count field.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Cyhy_BuyCarInfo
        /// <summary>
        /// 按“排序字段”取得Cyhy_BuyCarInfo表里所有的数据
        /// </summary>
		/// <param name="sydania_BuyCarInfoFields">排序字段</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
		public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySorted(Sydania_BuyCarInfoFields sydania_BuyCarInfoFields)
		{
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoBySorted(sydania_BuyCarInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Cyhy_BuyCarInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Cyhy_BuyCarInfo表里所有的数据
        /// </summary>
		/// <param name="sydania_BuyCarInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Sydania_BuyCarInfo实体集合</returns>
        public static IList<Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySortedAndOrder(Sydania_BuyCarInfoFields sydania_BuyCarInfoFields, SortOrderEnum sortOrderEnum)
		{
			// The sort field and direction are forwarded as given. No default order is applied at
			// this layer.
			return sydania_BuyCarInfoService.GetSydania_BuyCarInfoBySortedAndOrder(sydania_BuyCarInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
