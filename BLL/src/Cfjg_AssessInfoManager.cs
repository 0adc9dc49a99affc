/*
 * Static pass-through for Cfjg_AssessInfo records, built on one ICfjg_AssessInfoService that
 * CommonFactory's factory creates on first use of the class. Each call forwards its arguments
 * unchanged and returns the service's result. Besides lookup by id, records can be read or removed
 * by the cfjg value, and lists come back whole, paged, or sorted by a chosen field.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Cfjg_AssessInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Must be set before the service field below; field initializers run top to bottom.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static ICfjg_AssessInfoService cfjg_AssessInfoService = factory.CreateCfjg_AssessInfoService();
		public static Cfjg_AssessInfo AddCfjg_AssessInfo(Cfjg_AssessInfo cfjg_AssessInfo)
		{
			return cfjg_AssessInfoService.AddCfjg_AssessInfo(cfjg_AssessInfo);
		}
		/// <summary>
		/// Unlike some other managers, replyTime here is a DateTime, so callers pass a parsed
		/// value; estimateContent is not checked for null or empty.
		/// </summary>
		public static Cfjg_AssessInfo AddCfjg_AssessInfo(int cfjg,string estimateContent,DateTime replyTime)
		{
			return cfjg_AssessInfoService.AddCfjg_AssessInfo(cfjg,estimateContent,replyTime);
		}
		public static int UpdateCfjg_AssessInfo(Cfjg_AssessInfo cfjg_AssessInfo)
		{
			return cfjg_AssessInfoService.UpdateCfjg_AssessInfo(cfjg_AssessInfo);
		}
		public static int UpdateCfjg_AssessInfo(int id, int cfjg, string estimateContent, DateTime replyTime)
		{
			return cfjg_AssessInfoService.UpdateCfjg_AssessInfo(id, cfjg, estimateContent, replyTime);
		}
		public static int DeleteCfjg_AssessInfoById(int id)
		{
			return cfjg_AssessInfoService.DeleteCfjg_AssessInfoById(id);
		}
		/// <summary>
		/// Can affect several rows, since the Get by cfjg for the same value returns a list; the
		/// count or status in the returned int is defined by the service.
		/// </summary>
		public static int DeleteCfjg_AssessInfoByCfjgUserInfo(int cfjg)
		{
			return cfjg_AssessInfoService.DeleteCfjg_AssessInfoByCfjgUserInfo(cfjg);
		}
		public static Cfjg_AssessInfo GetCfjg_AssessInfoById(int id)
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfoById(id);
		}
		/// <summary>
		/// What comes back when no record matches, an empty list or null, is decided by the
		/// service.
		/// </summary>
		public static IList<Cfjg_AssessInfo> GetCfjg_AssessInfoByCfjgUserInfo(int cfjg)
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfoByCfjgUserInfo(cfjg);
		}
		public static IList<Cfjg_AssessInfo> GetCfjg_AssessInfos()
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfos();
		}
		public static IList<Cfjg_AssessInfo> GetCfjg_AssessInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Cfjg_AssessInfo> GetCfjg_AssessInfoBySorted(Cfjg_AssessInfoFields cfjg_AssessInfoFields)
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfoBySorted(cfjg_AssessInfoFields);
		}
		public static IList<Cfjg_AssessInfo> GetCfjg_AssessInfoBySortedAndOrder(Cfjg_AssessInfoFields cfjg_AssessInfoFields,SortOrderEnum sortOrderEnum)
		{
			return cfjg_AssessInfoService.GetCfjg_AssessInfoBySortedAndOrder(cfjg_AssessInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
