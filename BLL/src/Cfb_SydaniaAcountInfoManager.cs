/*
 * Static pass-through for Cfb_SydaniaAcountInfo records. One ICfb_SydaniaAcountInfoService is
 * built once through CommonFactory's factory and shared by every caller in the process. Each
 * method forwards its arguments to that instance and returns its result untouched. Records can be
 * looked up or deleted by id or by the cfjg value, and the entity and field-list overloads reach
 * the same service.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Cfb_SydaniaAcountInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Initialized before the service field below, which depends on it; if creation throws
		/// here, the class stays unusable and every later call to it fails with a
		/// TypeInitializationException.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static ICfb_SydaniaAcountInfoService cfb_SydaniaAcountInfoService = factory.CreateCfb_SydaniaAcountInfoService();
		public static Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo)
		{
			return cfb_SydaniaAcountInfoService.AddCfb_SydaniaAcountInfo(cfb_SydaniaAcountInfo);
		}
		/// <summary>
		/// balance is a decimal and subTime a DateTime, and both pass through with no range, sign
		/// or default check; the returned object is whatever the service gives back.
		/// </summary>
		public static Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(int cfjg,string sydania_cfbLoginName,decimal balance,DateTime subTime)
		{
			return cfb_SydaniaAcountInfoService.AddCfb_SydaniaAcountInfo(cfjg,sydania_cfbLoginName,balance,subTime);
		}
		public static int UpdateCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo)
		{
			return cfb_SydaniaAcountInfoService.UpdateCfb_SydaniaAcountInfo(cfb_SydaniaAcountInfo);
		}
		public static int UpdateCfb_SydaniaAcountInfo(int id, int cfjg, string sydania_cfbLoginName, decimal balance, DateTime subTime)
		{
			return cfb_SydaniaAcountInfoService.UpdateCfb_SydaniaAcountInfo(id, cfjg, sydania_cfbLoginName, balance, subTime);
		}
		public static int DeleteCfb_SydaniaAcountInfoById(int id)
		{
			return cfb_SydaniaAcountInfoService.DeleteCfb_SydaniaAcountInfoById(id);
		}
		/// <summary>
		/// The matching Get by cfjg returns a list, so several records may share one cfjg value;
		/// this call hands that value to the service once, and its int result comes straight from
		/// the service.
		/// </summary>
		public static int DeleteCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg)
		{
			return cfb_SydaniaAcountInfoService.DeleteCfb_SydaniaAcountInfoByCfjgUserInfo(cfjg);
		}
		public static Cfb_SydaniaAcountInfo GetCfb_SydaniaAcountInfoById(int id)
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfoById(id);
		}
		public static IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg)
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfoByCfjgUserInfo(cfjg);
		}
		public static IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfos()
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfos();
		}
		/// <summary>
		/// count is filled by the service, not here; pageIndex and pageSize are not checked, so
		/// whether paging starts at zero or one is set by the service.
		/// </summary>
		public static IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySorted(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields)
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfoBySorted(cfb_SydaniaAcountInfoFields);
		}
		public static IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySortedAndOrder(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields,SortOrderEnum sortOrderEnum)
		{
			return cfb_SydaniaAcountInfoService.GetCfb_SydaniaAcountInfoBySortedAndOrder(cfb_SydaniaAcountInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
