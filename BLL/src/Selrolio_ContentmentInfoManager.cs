using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Static facade for rental-company satisfaction ratings. It holds four separate count fields
	/// per record.
	/// </summary>
	public class Selrolio_ContentmentInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Must stay before the service field, because that field is initialized from this factory
		/// and static fields initialize in textual order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static ISelrolio_ContentmentInfoService selrolio_ContentmentInfoService = factory.CreateSelrolio_ContentmentInfoService();
		public static Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(Selrolio_ContentmentInfo selrolio_ContentmentInfo)
		{
			return selrolio_ContentmentInfoService.AddSelrolio_ContentmentInfo(selrolio_ContentmentInfo);
		}
		/// <summary>
		/// The four rating counts and selrolio are all ints, passed in this order. Mixing them up at a
		/// call site compiles without error, and no range or sign check is made here.
		/// </summary>
		public static Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(int contentmentMuch,int contentment,int contentmentCommon,int contentmentNone,int selrolio)
		{
			return selrolio_ContentmentInfoService.AddSelrolio_ContentmentInfo(contentmentMuch,contentment,contentmentCommon,contentmentNone,selrolio);
		}
		public static int UpdateSelrolio_ContentmentInfo(Selrolio_ContentmentInfo selrolio_ContentmentInfo)
		{
			return selrolio_ContentmentInfoService.UpdateSelrolio_ContentmentInfo(selrolio_ContentmentInfo);
		}
		public static int UpdateSelrolio_ContentmentInfo(int id, int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int selrolio)
		{
			return selrolio_ContentmentInfoService.UpdateSelrolio_ContentmentInfo(id, contentmentMuch, contentment, contentmentCommon, contentmentNone, selrolio);
		}
		public static int DeleteSelrolio_ContentmentInfoById(int id)
		{
			return selrolio_ContentmentInfoService.DeleteSelrolio_ContentmentInfoById(id);
		}
		/// <summary>
		/// Deletes every rating row linked to this selrolio value in one call, so it can remove more
		/// than one record.
		/// </summary>
		public static int DeleteSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_ContentmentInfoService.DeleteSelrolio_ContentmentInfoBySelrolioUserInfo(selrolio);
		}
		public static Selrolio_ContentmentInfo GetSelrolio_ContentmentInfoById(int id)
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfoById(id);
		}
		/// <summary>
		/// Returns a list because several rating rows may share one selrolio value. The service decides
		/// what comes back when nothing matches.
		/// </summary>
		public static IList<Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfoBySelrolioUserInfo(selrolio);
		}
		public static IList<Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfos()
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfos();
		}
		public static IList<Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySorted(Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields)
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfoBySorted(selrolio_ContentmentInfoFields);
		}
		public static IList<Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySortedAndOrder(Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields,SortOrderEnum sortOrderEnum)
		{
			return selrolio_ContentmentInfoService.GetSelrolio_ContentmentInfoBySortedAndOrder(selrolio_ContentmentInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
