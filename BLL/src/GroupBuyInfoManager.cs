/*
 * Static pass-through for GroupBuyInfo records, each holding a title and content. One
 * IGroupBuyInfoService, made through CommonFactory's factory, is shared by all callers, and every
 * method forwards its arguments to it and returns its result without checks.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class GroupBuyInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Initialized ahead of the service field, which needs it; initializers run in textual
		/// order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static IGroupBuyInfoService groupBuyInfoService = factory.CreateGroupBuyInfoService();
		public static GroupBuyInfo AddGroupBuyInfo(GroupBuyInfo groupBuyInfo)
		{
			return groupBuyInfoService.AddGroupBuyInfo(groupBuyInfo);
		}
		/// <summary>
		/// title and content are passed as given, including null or empty values.
		/// </summary>
		public static GroupBuyInfo AddGroupBuyInfo(string title,string content)
		{
			return groupBuyInfoService.AddGroupBuyInfo(title,content);
		}
		public static int UpdateGroupBuyInfo(GroupBuyInfo groupBuyInfo)
		{
			return groupBuyInfoService.UpdateGroupBuyInfo(groupBuyInfo);
		}
		public static int UpdateGroupBuyInfo(int id, string title, string content)
		{
			return groupBuyInfoService.UpdateGroupBuyInfo(id, title, content);
		}
		public static int DeleteGroupBuyInfoById(int id)
		{
			return groupBuyInfoService.DeleteGroupBuyInfoById(id);
		}
		public static GroupBuyInfo GetGroupBuyInfoById(int id)
		{
			return groupBuyInfoService.GetGroupBuyInfoById(id);
		}
		public static IList<GroupBuyInfo> GetGroupBuyInfos()
		{
			return groupBuyInfoService.GetGroupBuyInfos();
		}
		/// <summary>
		/// count comes back through the out parameter from the service; this method adds nothing to
		/// the paging.
		/// </summary>
		public static IList<GroupBuyInfo> GetGroupBuyInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return groupBuyInfoService.GetGroupBuyInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<GroupBuyInfo> GetGroupBuyInfoBySorted(GroupBuyInfoFields groupBuyInfoFields)
		{
			return groupBuyInfoService.GetGroupBuyInfoBySorted(groupBuyInfoFields);
		}
		public static IList<GroupBuyInfo> GetGroupBuyInfoBySortedAndOrder(GroupBuyInfoFields groupBuyInfoFields,SortOrderEnum sortOrderEnum)
		{
			return groupBuyInfoService.GetGroupBuyInfoBySortedAndOrder(groupBuyInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
