/*
 * Maps each static call about Zalvetro_NewsInfo records onto the same-named method of a
 * data-access service obtained from the factory during type initialization. Single-row add,
 * update, delete and fetch sit beside list, paged, sorted and per-zalvetro queries, plus a bulk
 * delete by zalvetro. No state besides the service reference is kept, and no argument is checked.
 */
using System;
using System.Collections.Generic;
namespace BLL
{
	public class Zalvetro_NewsInfoManager
	{
	
	    #region Zalvetro_NewsInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Keep factory declared above this field; static initializers run in textual order.
        /// </summary>
        private static IDAL.IZalvetro_NewsInfoService zalvetro_NewsInfoService = factory.CreateZalvetro_NewsInfoService();
        
		public static Model.Zalvetro_NewsInfo AddZalvetro_NewsInfo(Model.Zalvetro_NewsInfo zalvetro_NewsInfo)
		{
			return zalvetro_NewsInfoService.AddZalvetro_NewsInfo(zalvetro_NewsInfo);
		}
		
		public static Model.Zalvetro_NewsInfo AddZalvetro_NewsInfo(string title, string content, DateTime replyTime, int zalvetro)
		{
			// title and content are adjacent strings, so a call with them swapped still compiles
			// and reaches the service as given.
			return zalvetro_NewsInfoService.AddZalvetro_NewsInfo(title, content, replyTime, zalvetro);
		}
		
		public static int UpdateZalvetro_NewsInfo(Model.Zalvetro_NewsInfo zalvetro_NewsInfo)
		{
			return zalvetro_NewsInfoService.UpdateZalvetro_NewsInfo(zalvetro_NewsInfo);
		}
		
		public static int UpdateZalvetro_NewsInfo(int id, string title, string content, DateTime replyTime, int zalvetro)
		{
			// The id is prepended; the remaining arguments keep the adder's order.
			return zalvetro_NewsInfoService.UpdateZalvetro_NewsInfo(id, title, content, replyTime, zalvetro);
		}
		
		public static int DeleteZalvetro_NewsInfoById(int id)
		{
			return zalvetro_NewsInfoService.DeleteZalvetro_NewsInfoById(id);
		}
		
		/// <summary>
		/// Deletes all news rows for this zalvetro value in one call.
		/// </summary>
		public static int DeleteZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro)
		{
			return zalvetro_NewsInfoService.DeleteZalvetro_NewsInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static Model.Zalvetro_NewsInfo GetZalvetro_NewsInfoById(int id)
		{
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfoById(id);
		}
		
		public static IList<Model.Zalvetro_NewsInfo> GetZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro)
		{
			// Returns the news list for one zalvetro value, the same key
			// DeleteZalvetro_NewsInfoByZalvetroUserInfo takes.
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static IList<Model.Zalvetro_NewsInfo> GetZalvetro_NewsInfos()
		{
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfos();
		}
		
		public static IList<Model.Zalvetro_NewsInfo> GetZalvetro_NewsInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is written by the service; page bounds are not checked in this layer.
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySorted(Model.Zalvetro_NewsInfoFields zalvetro_NewsInfoFields)
		{
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfoBySorted(zalvetro_NewsInfoFields);
		}
		
		public static IList<Model.Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySortedAndOrder(Model.Zalvetro_NewsInfoFields zalvetro_NewsInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// sortOrderEnum is the only difference from the sorted overload above.
			return zalvetro_NewsInfoService.GetZalvetro_NewsInfoBySortedAndOrder(zalvetro_NewsInfoFields, sortOrderEnum);
		}
		
		#endregion Zalvetro_NewsInfo
		
	}
}
