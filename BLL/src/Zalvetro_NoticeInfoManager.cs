/*
 * Exposes Zalvetro_NoticeInfo operations as static methods, each a direct call to a data-access
 * service created once from the factory during type initialization. The surface mirrors the news
 * manager: add and update overloads taking either a model or loose fields, single and bulk
 * deletes, and fetches by id, by zalvetro, in pages or sorted. Inputs, results and exceptions pass
 * through without any checking here.
 */
using System;
using System.Collections.Generic;
namespace BLL
{
	public class Zalvetro_NoticeInfoManager
	{
	
	    #region Zalvetro_NoticeInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Depends on factory being initialized first; moving it below this line leaves it null
        /// when this initializer runs.
        /// </summary>
        private static IDAL.IZalvetro_NoticeInfoService zalvetro_NoticeInfoService = factory.CreateZalvetro_NoticeInfoService();
        
		public static Model.Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(Model.Zalvetro_NoticeInfo zalvetro_NoticeInfo)
		{
			return zalvetro_NoticeInfoService.AddZalvetro_NoticeInfo(zalvetro_NoticeInfo);
		}
		
		public static Model.Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(string title, string content, DateTime replyTime, int zalvetro)
		{
			// replyTime is forwarded as given; this layer sets no default time.
			return zalvetro_NoticeInfoService.AddZalvetro_NoticeInfo(title, content, replyTime, zalvetro);
		}
		
		public static int UpdateZalvetro_NoticeInfo(Model.Zalvetro_NoticeInfo zalvetro_NoticeInfo)
		{
			return zalvetro_NoticeInfoService.UpdateZalvetro_NoticeInfo(zalvetro_NoticeInfo);
		}
		
		public static int UpdateZalvetro_NoticeInfo(int id, string title, string content, DateTime replyTime, int zalvetro)
		{
			// id leads, then the adder's fields in the same order.
			return zalvetro_NoticeInfoService.UpdateZalvetro_NoticeInfo(id, title, content, replyTime, zalvetro);
		}
		
		public static int DeleteZalvetro_NoticeInfoById(int id)
		{
			return zalvetro_NoticeInfoService.DeleteZalvetro_NoticeInfoById(id);
		}
		
		/// <summary>
		/// Removes every notice linked to this zalvetro value, not a single row.
		/// </summary>
		public static int DeleteZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro)
		{
			return zalvetro_NoticeInfoService.DeleteZalvetro_NoticeInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static Model.Zalvetro_NoticeInfo GetZalvetro_NoticeInfoById(int id)
		{
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfoById(id);
		}
		
		public static IList<Model.Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro)
		{
			// Same zalvetro key as the bulk delete above, returned as a list.
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static IList<Model.Zalvetro_NoticeInfo> GetZalvetro_NoticeInfos()
		{
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfos();
		}
		
		public static IList<Model.Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value the service assigns; pageIndex and pageSize are not checked
			// here.
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySorted(Model.Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields)
		{
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfoBySorted(zalvetro_NoticeInfoFields);
		}
		
		public static IList<Model.Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySortedAndOrder(Model.Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			return zalvetro_NoticeInfoService.GetZalvetro_NoticeInfoBySortedAndOrder(zalvetro_NoticeInfoFields, sortOrderEnum);
		}
		
		#endregion Zalvetro_NoticeInfo
		
	}
}
