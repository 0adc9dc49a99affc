/*
 * Static pass-through between callers and the data service for Bxgs_LoreInfo records. A factory
 * from CommonFactory builds one IBxgs_LoreInfoService, and every public method hands its arguments
 * unchanged to that shared instance and returns its result. Nothing is checked, cached or
 * converted here, so null entities, unknown ids and odd page values reach the service exactly as
 * given.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Bxgs_LoreInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Static field initializers run in textual order, so this field must stay above the
		/// service field that uses it; moved below, it would still be null there and the first use
		/// of the class would fail with a TypeInitializationException.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static IBxgs_LoreInfoService bxgs_LoreInfoService = factory.CreateBxgs_LoreInfoService();
		public static Bxgs_LoreInfo AddBxgs_LoreInfo(Bxgs_LoreInfo bxgs_LoreInfo)
		{
			return bxgs_LoreInfoService.AddBxgs_LoreInfo(bxgs_LoreInfo);
		}
		/// <summary>
		/// replyTime is a string here, not a DateTime, and is handed on as is; any parsing or
		/// format rule is left to the service.
		/// </summary>
		public static Bxgs_LoreInfo AddBxgs_LoreInfo(string title,string content,string replyTime)
		{
			return bxgs_LoreInfoService.AddBxgs_LoreInfo(title,content,replyTime);
		}
		public static int UpdateBxgs_LoreInfo(Bxgs_LoreInfo bxgs_LoreInfo)
		{
			return bxgs_LoreInfoService.UpdateBxgs_LoreInfo(bxgs_LoreInfo);
		}
		public static int UpdateBxgs_LoreInfo(int id, string title, string content, string replyTime)
		{
			return bxgs_LoreInfoService.UpdateBxgs_LoreInfo(id, title, content, replyTime);
		}
		public static int DeleteBxgs_LoreInfoById(int id)
		{
			return bxgs_LoreInfoService.DeleteBxgs_LoreInfoById(id);
		}
		public static Bxgs_LoreInfo GetBxgs_LoreInfoById(int id)
		{
			return bxgs_LoreInfoService.GetBxgs_LoreInfoById(id);
		}
		public static IList<Bxgs_LoreInfo> GetBxgs_LoreInfos()
		{
			return bxgs_LoreInfoService.GetBxgs_LoreInfos();
		}
		public static IList<Bxgs_LoreInfo> GetBxgs_LoreInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return bxgs_LoreInfoService.GetBxgs_LoreInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Bxgs_LoreInfo> GetBxgs_LoreInfoBySorted(Bxgs_LoreInfoFields bxgs_LoreInfoFields)
		{
			return bxgs_LoreInfoService.GetBxgs_LoreInfoBySorted(bxgs_LoreInfoFields);
		}
		public static IList<Bxgs_LoreInfo> GetBxgs_LoreInfoBySortedAndOrder(Bxgs_LoreInfoFields bxgs_LoreInfoFields,SortOrderEnum sortOrderEnum)
		{
			return bxgs_LoreInfoService.GetBxgs_LoreInfoBySortedAndOrder(bxgs_LoreInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
