/*
 * Static pass-through for Sydania_StudyCarUserInfo records. The class holds one
 * ISydania_StudyCarUserInfoService, made by CommonFactory's factory on first use, and every method
 * forwards its arguments to it and returns what it returns. Besides id, records can be read or
 * deleted by beltefen or by transact, and full, paged and sorted lists go to the same service.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Sydania_StudyCarUserInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Declared before the service field because that initializer calls it; C# runs static
		/// initializers top to bottom.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static ISydania_StudyCarUserInfoService sydania_StudyCarUserInfoService = factory.CreateSydania_StudyCarUserInfoService();
		public static Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(Sydania_StudyCarUserInfo sydania_StudyCarUserInfo)
		{
			return sydania_StudyCarUserInfoService.AddSydania_StudyCarUserInfo(sydania_StudyCarUserInfo);
		}
		/// <summary>
		/// name, linkTel, address and remark are four strings in a row, and beltefen and transact
		/// are two ints, so swapped arguments compile without error; registTime is a DateTime
		/// passed unchanged.
		/// </summary>
		public static Sydania_StudyCarUserInfo AddSydania_StudyCarUserInfo(string name,string linkTel,string address,string remark,int beltefen,int transact,DateTime registTime)
		{
			return sydania_StudyCarUserInfoService.AddSydania_StudyCarUserInfo(name,linkTel,address,remark,beltefen,transact,registTime);
		}
		public static int UpdateSydania_StudyCarUserInfo(Sydania_StudyCarUserInfo sydania_StudyCarUserInfo)
		{
			return sydania_StudyCarUserInfoService.UpdateSydania_StudyCarUserInfo(sydania_StudyCarUserInfo);
		}
		public static int UpdateSydania_StudyCarUserInfo(int id, string name, string linkTel, string address, string remark, int beltefen, int transact, DateTime registTime)
		{
			return sydania_StudyCarUserInfoService.UpdateSydania_StudyCarUserInfo(id, name, linkTel, address, remark, beltefen, transact, registTime);
		}
		public static int DeleteSydania_StudyCarUserInfoById(int id)
		{
			return sydania_StudyCarUserInfoService.DeleteSydania_StudyCarUserInfoById(id);
		}
		/// <summary>
		/// Several records may share one beltefen value, as the Get by beltefen returns a list, so
		/// this call may delete more than one.
		/// </summary>
		public static int DeleteSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen)
		{
			return sydania_StudyCarUserInfoService.DeleteSydania_StudyCarUserInfoByBeltefenUserInfo(beltefen);
		}
		/// <summary>
		/// Same pattern as the beltefen delete, keyed on transact; the int returned is the
		/// service's.
		/// </summary>
		public static int DeleteSydania_StudyCarUserInfoByTransactInfo(int transact)
		{
			return sydania_StudyCarUserInfoService.DeleteSydania_StudyCarUserInfoByTransactInfo(transact);
		}
		public static Sydania_StudyCarUserInfo GetSydania_StudyCarUserInfoById(int id)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoById(id);
		}
		/// <summary>
		/// No check is made on beltefen; a value with no match gets whatever the service returns
		/// for that case.
		/// </summary>
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByBeltefenUserInfo(int beltefen)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoByBeltefenUserInfo(beltefen);
		}
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByTransactInfo(int transact)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoByTransactInfo(transact);
		}
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfos()
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfos();
		}
		/// <summary>
		/// count is set by the service; pageIndex and pageSize are not checked, and the service
		/// decides the page base and what happens past the last page.
		/// </summary>
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySorted(Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoBySorted(sydania_StudyCarUserInfoFields);
		}
		public static IList<Sydania_StudyCarUserInfo> GetSydania_StudyCarUserInfoBySortedAndOrder(Sydania_StudyCarUserInfoFields sydania_StudyCarUserInfoFields,SortOrderEnum sortOrderEnum)
		{
			return sydania_StudyCarUserInfoService.GetSydania_StudyCarUserInfoBySortedAndOrder(sydania_StudyCarUserInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
