/*
 * Gives static access to used-car records, which have 29 fields including five int keys (carBrand,
 * carSeries, province, city and usedBranch) and a decimal estimatedprice. Every method forwards to
 * one IUsedCarInfoService created on first use and shared process-wide. Besides the plain
 * operations, there are list methods filtered by province or city combined with reply time, car
 * shape or a price range. All filtering, sorting and limiting is done by the service, and this
 * layer only passes values through.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Factory;
using IDAL;
using Model;

namespace BLL
{
  /// <summary>
	/// UsedCarInfoManager 的摘要说明。
	/// 类名：UsedCarInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class UsedCarInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的IUsedCarInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This initializer reads factory, so it must stay below that field. Static initializers
		/// run in declaration order.
		/// </summary>
		private static IUsedCarInfoService usedCarInfoService=factory.CreateUsedCarInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入UsedCarInfo对象
		/// </summary>
		public static Model.UsedCarInfo AddUsedCarInfo(Model.UsedCarInfo usedCarInfo)
		{
			return usedCarInfoService.AddUsedCarInfo(usedCarInfo);	
		}
		
		/// <summary>
		/// 插入UsedCarInfo对象
		/// </summary>
		public static Model.UsedCarInfo AddUsedCarInfo(string carType ,string carShape ,int carBrand ,int carSeries ,string gearbox ,string size ,int seatCount ,string displacement ,string detailedParameter ,string introduce ,string logo ,decimal estimatedprice ,string usedYear ,string usedHowLong ,string drivers ,string branchName ,string linkMen ,string linkTel ,string newCarPrice ,string remark ,int province ,int city ,bool isAuditing ,string buyTime ,string carColor ,bool isCompleteProcedure ,bool isLicensePlate ,DateTime replyTime ,int usedBranch)
		{
			// The 29 arguments go across strictly by position. Many neighbours share a type, such
			// as carType and carShape, or province and city, so a swap compiles and stores values
			// in the wrong columns. Using the model-object overload avoids that risk.
			return usedCarInfoService.AddUsedCarInfo(carType ,carShape ,carBrand ,carSeries ,gearbox ,size ,seatCount ,displacement ,detailedParameter ,introduce ,logo ,estimatedprice ,usedYear ,usedHowLong ,drivers ,branchName ,linkMen ,linkTel ,newCarPrice ,remark ,province ,city ,isAuditing ,buyTime ,carColor ,isCompleteProcedure ,isLicensePlate ,replyTime ,usedBranch);	
		}

		/// <summary>
		/// 更新UsedCarInfo对象
		/// </summary>
		public static int UpdateUsedCarInfo(Model.UsedCarInfo usedCarInfo)
		{
			return usedCarInfoService.UpdateUsedCarInfo(usedCarInfo);
		}
		
		/// <summary>
		/// 更新UsedCarInfo对象
		/// </summary>
		public static int UpdateUsedCarInfo(int id , string carType ,string carShape ,int carBrand ,int carSeries ,string gearbox ,string size ,int seatCount ,string displacement ,string detailedParameter ,string introduce ,string logo ,decimal estimatedprice ,string usedYear ,string usedHowLong ,string drivers ,string branchName ,string linkMen ,string linkTel ,string newCarPrice ,string remark ,int province ,int city ,bool isAuditing ,string buyTime ,string carColor ,bool isCompleteProcedure ,bool isLicensePlate ,DateTime replyTime ,int usedBranch)
		{
			// The id leads and names the record to change; the 29 values that follow must keep the
			// insert overload's order.
			return usedCarInfoService.UpdateUsedCarInfo(id , carType ,carShape ,carBrand ,carSeries ,gearbox ,size ,seatCount ,displacement ,detailedParameter ,introduce ,logo ,estimatedprice ,usedYear ,usedHowLong ,drivers ,branchName ,linkMen ,linkTel ,newCarPrice ,remark ,province ,city ,isAuditing ,buyTime ,carColor ,isCompleteProcedure ,isLicensePlate ,replyTime ,usedBranch);
		}
		
		/// <summary>
		/// 根据对象Id删除一个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoById(int id)
		{
			return usedCarInfoService.DeleteUsedCarInfoById(id);
		}
		/// <summary>
		/// 根据对象UsedCarInfo中carBrand属性删除0-n个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoByCarBrandInfo(int carBrand)
		{
			// Each of the five delete-by-key methods removes every car that matches its one key.
			// One car can therefore be removed through any of its five keys.
			return usedCarInfoService.DeleteUsedCarInfoByCarBrandInfo(carBrand);
		}
		/// <summary>
		/// 根据对象UsedCarInfo中carSeries属性删除0-n个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoByCarSeriesInfo(int carSeries)
		{
			return usedCarInfoService.DeleteUsedCarInfoByCarSeriesInfo(carSeries);
		}
		/// <summary>
		/// 根据对象UsedCarInfo中province属性删除0-n个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoByProvinceInfo(int province)
		{
			return usedCarInfoService.DeleteUsedCarInfoByProvinceInfo(province);
		}
		/// <summary>
		/// 根据对象UsedCarInfo中city属性删除0-n个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoByCityInfo(int city)
		{
			// Deleting by city does not touch cars in other cities of the same province. Use the
			// province delete above for that.
			return usedCarInfoService.DeleteUsedCarInfoByCityInfo(city);
		}
		/// <summary>
		/// 根据对象UsedCarInfo中usedBranch属性删除0-n个UsedCarInfo对象
		/// </summary>
		public static int DeleteUsedCarInfoByUsedCarBranchInfo(int usedBranch)
		{
			// This removes every car for the given usedBranch, possibly none. The return value is
			// the service's.
			return usedCarInfoService.DeleteUsedCarInfoByUsedCarBranchInfo(usedBranch);
		}

		/// <summary>
		/// 根据对象Id，得到UsedCarInfo实例
		/// </summary>
		public static Model.UsedCarInfo GetUsedCarInfoById(int id)
		{
			// The behaviour for an unknown id is set by the service; no null check is made here.
			return usedCarInfoService.GetUsedCarInfoById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCarInfo中carBrand属性查询返回IList<UsedCarInfo>集合
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByCarBrandInfo(int carBrand)
		{
			return usedCarInfoService.GetUsedCarInfoByCarBrandInfo(carBrand);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCarInfo中carSeries属性查询返回IList<UsedCarInfo>集合
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByCarSeriesInfo(int carSeries)
		{
			return usedCarInfoService.GetUsedCarInfoByCarSeriesInfo(carSeries);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCarInfo中province属性查询返回IList<UsedCarInfo>集合
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByProvinceInfo(int province)
		{
			return usedCarInfoService.GetUsedCarInfoByProvinceInfo(province);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCarInfo中city属性查询返回IList<UsedCarInfo>集合
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByCityInfo(int city)
		{
			return usedCarInfoService.GetUsedCarInfoByCityInfo(city);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCarInfo中usedBranch属性查询返回IList<UsedCarInfo>集合
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByUsedCarBranchInfo(int usedBranch)
		{
			// This filters only on usedBranch; other keys are ignored.
			return usedCarInfoService.GetUsedCarInfoByUsedCarBranchInfo(usedBranch);
		}
		
		
		/// <summary>
		/// 得到全部UsedCarInfo实例
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfos()
		{
			return usedCarInfoService.GetUsedCarInfos();
		}

		/// <summary>
		/// 根据分页参数得到UsedCarInfo实例
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return usedCarInfoService.GetUsedCarInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到UsedCarInfo实例
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoBySorted(UsedCarInfoFields usedCarInfoFields)
		{
			return usedCarInfoService.GetUsedCarInfoBySorted(usedCarInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到UsedCarInfo实例
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoBySortedAndOrder(UsedCarInfoFields usedCarInfoFields,SortOrderEnum sortOrderEnum)
		{
			return usedCarInfoService.GetUsedCarInfoBySortedAndOrder(usedCarInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Only the province is passed. Any ordering by reply time and any limit on the list size
		/// come from the service, since nothing here sorts or trims.
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo(int province)
		{
			return usedCarInfoService.GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo(province);
		}
		/// <summary>
		/// This is the city counterpart of the province method above, and it forwards the city key
		/// alone.
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndCityInfo(int city)
		{
			return usedCarInfoService.GetUsedCarInfoTop10ByReplyTimeAndCityInfo(city);
		}
		
		/// <summary>
		/// carShape is forwarded as given, including null or empty, so how a missing shape is
		/// treated depends on the service.
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByProvinceInfoAndShapeNotAll(int province,string carShape)
		{
			return usedCarInfoService.GetUsedCarInfoByProvinceInfoAndShapeNotAll(province,carShape);
		}
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByCityInfoAndShapeNotAll(int city,string carShape)
		{
			return usedCarInfoService.GetUsedCarInfoByCityInfoAndShapeNotAll(city,carShape);
		}
		
		/// <summary>
		/// Here the prices come first and the province last, which is the reverse of the shape
		/// methods. minPrice is not checked against maxPrice, so a call with 50000 and 20000
		/// reaches the service with those exact values.
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByProvinceInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice,int province)
		{
			return usedCarInfoService.GetUsedCarInfoByProvinceInfoAndMoneyNotAll(minPrice, maxPrice,province);
		}
		/// <summary>
		/// The price bounds and city pass through unchanged, in the same order as the province
		/// version.
		/// </summary>
		public static IList<Model.UsedCarInfo> GetUsedCarInfoByCityInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice,int city)
		{
			return usedCarInfoService.GetUsedCarInfoByCityInfoAndMoneyNotAll(minPrice, maxPrice,city);
		}
		#endregion
	}
}
